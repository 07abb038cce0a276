#!/usr/bin/env bash
# Builds, starts the services the tests need (services.sh), runs the tests, stops the services.
cd "$(dirname "$0")" && . ./services.sh || exit 1
dotnet build tests/SSMWM.Tests.csproj || exit 1
trap services_stop EXIT
services_start || exit 1
dotnet test tests/SSMWM.Tests.csproj --no-build "$@"
