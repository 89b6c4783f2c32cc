#!/bin/bash
# Builds and starts the services (Mono is installed from Debian where it is missing). An argument
# overrides the port (Web.config's ServicePort, 8080).
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete
fi
dotnet build Host.csproj -c Release -nologo -v q
exec mono bin/Release/net48/WebSiteAdminTool.Host.exe "$@"
