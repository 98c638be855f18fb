#!/usr/bin/env bash
# Builds the tests, starts the service, loads the test rows, runs the tests against it and stops the service.
set -eu
cd "$(dirname "$0")/../.."
dotnet build -nologo -v q tests/Invoice001.Tests/Invoice001.Tests.csproj
bash service.sh start
trap 'bash service.sh stop' EXIT
mariadb invoice001 < tests/Invoice001.Tests/InvoiceData.sql
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
LANG=C mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/Invoice001.Tests/bin/Debug/net48/Invoice001.Tests.dll
