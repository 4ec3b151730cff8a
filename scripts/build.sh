#!/usr/bin/env bash
# Builds the native stand-in, the managed stand-ins, ClientManager.exe and its tests into out/.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/winapi/build.sh
for p in stubs/*/*.csproj tests/ClientManager.Tests/ClientManager.Tests.csproj; do
  dotnet build "$p" -nologo -v q -clp:NoSummary -clp:ErrorsOnly
done
