#!/usr/bin/env bash
# Builds the program and runs its tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
SERVICES_RESET=1 source ./services.sh
export DOTNET_CLI_UI_LANGUAGE=en DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet test tests/MergeOrder.Tests.csproj "$@"
