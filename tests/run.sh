#!/usr/bin/env bash
# Builds every project and runs all tests under Xvfb with a fresh HOME and MONO_REGISTRY_PATH (fresh
# HKCU and HKLM/HKCR registry stores).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Alvavik.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export HOME=$(mktemp -d) MONO_REGISTRY_PATH=$(mktemp -d) MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain "$@" | tee "$HOME/tests.log"
# The summary again as the plain closing line: "N passed, N failed".
awk -F'[:,]' '/Total:/ { t = $2; e = $4; f = $6; s = $8 } END { print t-e-f-s " passed, " e+f " failed, " s " skipped" }' "$HOME/tests.log"
