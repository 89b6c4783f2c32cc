#!/bin/bash
# Builds the server and its tests, then runs the tests under Mono (installed from Debian where
# it is missing).
set -e
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete
fi
dotnet build tests/Tests.csproj -c Release -nologo -v q
cd tests/bin/Release/net48
PACKAGES="$(dotnet nuget locals global-packages --list | sed "s/^global-packages: //")"
mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll "$@"
