#!/usr/bin/env bash
# Builds Medicus and its tests, then runs the tests under Mono and Xvfb against the
# PostgreSQL database that setup.sh made (each test reloads the schema).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/medicus.Tests -nologo -v q
preload=$(sh stubs/Modem/preload.sh)
cd tests/medicus.Tests/bin/Debug
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
LD_PRELOAD="$preload" MONO_IOMAP=all LANG=fr_MA.UTF-8 xvfb-run -a mono "$runner" medicus.Tests.dll -parallel none "$@"
