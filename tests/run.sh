#!/usr/bin/env bash
# Builds the solution and runs every test under Mono, with a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build BrivaDor.sln -nologo -v q
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -1)
cd tests/bin/Debug/net48
LANG=es_ES.UTF-8 MONO_IOMAP=all xvfb-run -a mono "$runner" Tests.dll "$@"
