#!/bin/bash
# Stands in for the terminal's host: builds the solution, gathers the display, the LCD_Store library,
# Host.exe and host-data.txt in run/ at the repo root, and starts Host.exe there (under xvfb-run
# when there is no $DISPLAY). Standard input goes through to Host.exe; arguments too (the port).
set -e
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
RUN="$ROOT/run"

# dotnet build must not eat the commands piped in for Host.exe.
if ! dotnet build "$ROOT/LCD_Display.slnx" -c Release -nologo -v q </dev/null >/tmp/host-build.$$.log 2>&1; then
  cat /tmp/host-build.$$.log >&2
  rm -f /tmp/host-build.$$.log
  echo "start.sh: the build failed" >&2
  exit 1
fi
rm -f /tmp/host-build.$$.log

mkdir -p "$RUN"
# LCD_Display.dll, LCD_Store.dll, the other dlls and the culture folders (es-MX).
cp -r "$ROOT/LCD_Display/bin/Release/net48/." "$RUN/"
cp "$ROOT"/stubs/Host/bin/Release/net48/Host.exe* "$ROOT"/stubs/Host/bin/Release/net48/Host.pdb "$ROOT/stubs/Host/host-data.txt" "$RUN/"

cd "$RUN"
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Host.exe "$@"
fi
exec mono Host.exe "$@"
