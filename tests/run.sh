#!/bin/bash
# Builds the program and its tests and runs the tests on a virtual display;
# the last line says "N passed, N failed".
cd "$(dirname "$0")/.."
dotnet build tests/APMSafe.Tests/APMSafe.Tests.csproj -nologo -v q && dotnet build examples/DialogCaller/DialogCaller.csproj -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# a home folder of their own: the user's settings, safes and certificates stay untouched
out=$(HOME=$(mktemp -d) timeout 1200 xvfb-run -a mono "$runner" tests/APMSafe.Tests/bin/Debug/net48/APMSafe.Tests.dll -parallel none 2>&1)
echo "$out"
set -- $(echo "$out" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' | tail -1)
if [ $# -ne 4 ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$(($2 + $3))
echo "$(($1 - failed - $4)) passed, $failed failed, $4 skipped"
[ "$failed" -eq 0 ] && [ "$1" -gt 0 ]
