#!/usr/bin/env bash
# Starts PellaLio: builds if needed, starts the SQL Server stand-in on 127.0.0.1 in the background, points the
# settings file at it, then runs the program under Mono (under xvfb-run when there is no DISPLAY).
set -e
cd "$(dirname "$0")"
dotnet build PellaLio.sln -nologo -v q > /dev/null
out=src/bin/Debug/net48
data="${PELLALIO_DATA:-$HOME/.pellalio-data}"
mkdir -p "$data"
log=$(mktemp)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll --port 0 --data "$data" --schema db/schema.sql > "$log" &
server=$!
trap 'kill $server 2>/dev/null; rm -f "$log"' EXIT
until port=$(grep -oP 'listening on 127\.0\.0\.1:\K\d+' "$log"); do
    kill -0 $server 2>/dev/null || { echo "SQL Server stand-in did not start" >&2; exit 1; }
    sleep 0.2
done
sed -i -E "s/127\.0\.0\.1,[0-9]+/127.0.0.1,$port/" "$out/PellaLio.ini"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono "$out/PellaLio.exe"
else
    xvfb-run -a mono "$out/PellaLio.exe"
fi
