#!/usr/bin/env bash
# Installs what is missing, builds Vehicle Manager and starts it (under the current DISPLAY, or Xvfb when there is none).
set -e
cd "$(dirname "$0")"
. ./env.sh
dotnet build VehicleManager.csproj -nologo -v:q
cd bin/Debug
if [ -n "$DISPLAY" ]; then exec mono VehicleManager.exe "$@"; else exec xvfb-run -a mono VehicleManager.exe "$@"; fi
