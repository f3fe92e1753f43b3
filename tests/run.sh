#!/usr/bin/env bash
# Builds everything and runs the tests: a virtual display with a window manager (so the form can
# be the active window, as on a desktop), and the pty shim preloaded for Mono's serial port.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim.so"
xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox >/dev/null 2>&1 & sleep 1; dotnet test tests "$@"' run "$@"
