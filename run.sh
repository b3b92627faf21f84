#!/usr/bin/env bash
# Starts CyvaVio under Mono with the stand-ins from stubs/: builds if needed, starts the
# licence-server stand-in on 127.0.0.1, points the LicenseServer and SettingsMgr settings at
# the stand-ins, runs CyvaVio and stops the licence server when CyvaVio exits.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
port="${CYVAVIO_LICENSE_PORT:-18080}"
out=bin-run

dotnet build -v q -nologo stubs/SettingsMgr/calbezaSettingsMgr.csproj -o "$out" >/dev/null
dotnet build -v q -nologo stubs/LicenseServer/LicenseServer.csproj -o "$out" >/dev/null

log=$(mktemp)
mono "$out/LicenseServer.exe" "$port" >"$log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; rm -f "$log"' EXIT
until grep -q listening "$log"; do
    kill -0 $server 2>/dev/null || { cat "$log" >&2; exit 1; }
    sleep 0.2
done

mono "$out/calbezaSettingsMgr.exe" --app 4 LicenseServer "http://127.0.0.1:$port/v1/license"
mono "$out/calbezaSettingsMgr.exe" --app 4 SettingsMgr "$PWD/$out/calbezaSettingsMgr.exe"
mono "$out/CyvaVio.exe"
