#!/usr/bin/env bash
# Builds RENTERO and the module stand-in, starts the stand-in on a pty linked as COM5 in the
# program's working folder (build/app), then starts the program with the pty shim preloaded.
# Arguments are passed to the module stand-in (see stubs/Module/Program.cs), e.g. --chip 26K80.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/Module -o build/module -nologo -v q
dotnet build src -o build/app -nologo -v q
gcc -shared -fPIC -o build/ptyshim.so stubs/ptyshim.c -ldl
mkdir -p "$HOME/Desktop"   # where Mono's file dialogs start
cd build/app
rm -f COM5
socat pty,raw,echo=0,link=COM5 EXEC:"mono ../module/ModuleStandIn.exe $*" &
module=$!
trap 'kill $module 2>/dev/null' EXIT
while [ ! -e COM5 ]; do sleep 0.1; done
LD_PRELOAD="$PWD/../ptyshim.so" MONO_IOMAP=all mono RENTERO.exe
