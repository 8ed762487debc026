#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs every test under Xvfb and Mono with
# the pty shim loaded. Ends with a line "N passed, N failed". Usage: bash tests/run.sh
set -o pipefail
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl || exit 1
dotnet build tests/PerRadDoseManageSys.Tests.csproj -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
log=$(mktemp)
LD_PRELOAD=$PWD/stubs/ptyshim.so MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/PerRadDoseManageSys.Tests.dll -parallel none 2>&1 | tee "$log"
status=$?
total=$(grep -o 'Total: [0-9]*' "$log" | tail -1 | grep -o '[0-9]*')
failed=$(grep -o 'Failed: [0-9]*' "$log" | tail -1 | grep -o '[0-9]*')
errors=$(grep -o 'Errors: [0-9]*' "$log" | tail -1 | grep -o '[0-9]*')
rm -f "$log"
echo "$(( ${total:-0} - ${failed:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ "$status" -eq 0 ] && [ -n "$total" ]
