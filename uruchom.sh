#!/bin/bash
# Starts the program as a user would: builds it, starts the inverter stand-in on the link COM1 in
# the folder the program starts in, and runs the program under Mono (under Xvfb when no DISPLAY).
set -e
cd "$(dirname "$0")"
repo=$PWD
gcc -shared -fPIC -o stubs/pty_shim.so stubs/pty_shim.c -ldl
dotnet build src/BD600_Communicator_Full.csproj -nologo -v q
cd src/bin/Debug/net48
# Mono's runtime under the program's name, so the process is called as on Windows (Installer1).
cp -f "$(readlink -f "$(command -v mono)")" BD600_Communicator_Full
python3 "$repo/stubs/falownik_bd600.py" --adres 1 --port COM1 > /dev/null &
standin=$!
trap 'kill $standin 2> /dev/null' EXIT
while [ ! -e COM1 ]; do sleep 0.1; done
program=(env LD_PRELOAD="$repo/stubs/pty_shim.so" ./BD600_Communicator_Full BD600_Communicator_Full.exe)
if [ -n "$DISPLAY" ]; then "${program[@]}"; else xvfb-run -a -s "-screen 0 2560x1440x24" "${program[@]}"; fi
