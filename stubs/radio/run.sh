#!/bin/sh
# Starts the stand-in radio beside the CPS and then the CPS itself with the pty
# shim preloaded; stops the stand-in when the CPS exits. Build first (cd src &&
# dotnet build), which puts radio and libptyshim.so beside CPS_A6.exe.
# Usage: stubs/radio/run.sh [program-dir]   (default src/bin/Debug/net48)
# The radio answers on ./COM1 there and keeps its memory in ./radio.img.
cd "${1:-$(dirname "$0")/../../src/bin/Debug/net48}" || exit 1
./radio COM1 radio.img &
radio=$!
if [ -n "$DISPLAY" ]; then
    LD_PRELOAD="$PWD/libptyshim.so" mono CPS_A6.exe
else
    LD_PRELOAD="$PWD/libptyshim.so" xvfb-run -a -s "-screen 0 1280x1024x24" mono CPS_A6.exe
fi
kill $radio
