#!/usr/bin/env bash
# Builds every project and runs all tests under Xvfb with a fresh HOME (so a fresh registry store).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Alvavik.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export HOME=$(mktemp -d) MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain "$@"
