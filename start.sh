#!/usr/bin/env bash
# Builds and starts the program with its services (services.sh); stops them when it closes.
# A DISPLAY already set is kept; without one the program shows on Xvfb.
cd "$(dirname "$0")" && . ./services.sh || exit 1
dotnet build src/SSMWM.csproj || exit 1
own_display=$DISPLAY
trap services_stop EXIT
services_start || exit 1
DISPLAY=${own_display:-$DISPLAY} mono src/bin/Debug/net48/SSMWM.exe "$@"
