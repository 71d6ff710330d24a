#!/bin/bash
# Builds the program and its tests, then runs every test under Mono and Xvfb, with the pty shim
# preloaded so that Mono's SerialPort works on the inverter stand-in's pseudo-terminals.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/pty_shim.so stubs/pty_shim.c -ldl
dotnet build tests/BD600_Communicator_Full.Tests.csproj -nologo -v q
pakiety=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
cd tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 2560x1440x24" env LD_PRELOAD="$OLDPWD/stubs/pty_shim.so" \
  mono "$pakiety/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" BD600_Communicator_Full.Tests.dll -noshadow "$@" \
  | tee /dev/stderr | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' \
  | while read -r total errors failed skipped; do
      printf "\n"; echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
    done
exit "${PIPESTATUS[0]}"
