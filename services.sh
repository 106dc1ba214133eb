#!/usr/bin/env bash
# Starts what the program and its tests need on this machine: an X display (Xvfb) when there is none,
# PostgreSQL, and the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:14330 with the ERP's tables and
# the staging schema sql/BusImport.sql, and the BUSService stand-in (stubs/BusService) on 127.0.0.1:8733. Sourced by run-tests.sh (which passes --reset: fresh schemas)
# and start.sh (which keeps what is there).
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
export LANG=it_IT.UTF-8 MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    sleep 1
  fi
fi

pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
su postgres -c "psql -qtAc \"ALTER USER postgres PASSWORD 'mergeorder'\"" >/dev/null
su postgres -c "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname = 'mergeorder'\"" | grep -q 1 || su postgres -c "createdb mergeorder"

pkill -f "stubs/SqlServer/bin" 2>/dev/null || true
for i in $(seq 1 20); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null || break; sleep 0.5; done
dotnet build "$here/stubs/SqlServer/SqlServer.csproj" -nologo -v q >/dev/null
mkdir -p "$here/tmp"
nohup dotnet "$here/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" ${SERVICES_RESET:+--reset} \
  --load LORDERA="$here/stubs/SqlServer/Lordera.sql" --load BusImport="$here/sql/BusImport.sql" > "$here/tmp/sqlserver.log" 2>&1 &
for i in $(seq 1 60); do
  (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break
  sleep 0.5
done

pkill -f "stubs/BusService/bin" 2>/dev/null || true
dotnet build "$here/stubs/BusService/BusService.csproj" -nologo -v q >/dev/null
nohup dotnet "$here/stubs/BusService/bin/Debug/net10.0/BusService.dll" > "$here/tmp/busservice.log" 2>&1 &
for i in $(seq 1 60); do
  (exec 3<>/dev/tcp/127.0.0.1/8733) 2>/dev/null && break
  sleep 0.5
done
