#!/usr/bin/env bash
# Starts the program against the dosimeter stand-in: builds both and the pty shim, joins them with a
# socat pty pair, points the program's COM at its end, and ends what it started when the program closes.
# Usage: bash start.sh [RECORDS.csv]   (needs an X display, e.g. xvfb-run -a bash start.sh)
set -e
cd "$(dirname "$0")"
records=$(realpath "${1:-stubs/DoseMeter/records.csv}")
dotnet build src/PerRadDoseManageSys.csproj -nologo -v q
dotnet build stubs/DoseMeter/DoseMeter.csproj -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
run=$(mktemp -d)
socat pty,raw,echo=0,link="$run/pc" pty,raw,echo=0,link="$run/meter" &
pids=$!
trap 'kill $pids 2>/dev/null; rm -rf "$run"' EXIT
while [ ! -e "$run/meter" ]; do sleep 0.1; done
export LD_PRELOAD=$PWD/stubs/ptyshim.so MONO_IOMAP=all
mono stubs/DoseMeter/bin/Debug/net48/DoseMeter.exe "$run/meter" "$records" &
pids="$pids $!"
app=src/bin/Debug/net48
sed -i "s|key=\"COM\" value=\"[^\"]*\"|key=\"COM\" value=\"$run/pc\"|" $app/PerRadDoseManageSys.exe.config
mono $app/PerRadDoseManageSys.exe
