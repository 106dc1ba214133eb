#!/usr/bin/env bash
# Builds the program and starts it under Mono (on Xvfb where there is no screen).
set -euo pipefail
cd "$(dirname "$0")"
source ./services.sh
dotnet build src/MergeOrder.csproj -nologo -v q
cd src/bin/Debug/net48
exec mono MergeOrder.exe
