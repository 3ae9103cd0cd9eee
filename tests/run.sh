#!/bin/sh
# Builds and runs the tests on a virtual display with a window manager, after starting the printer
# stand-in.
set -e
cd "$(dirname "$0")/.."
sh stubs/printer.sh
exec xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox >/dev/null 2>&1 & sleep 1; timeout 1800 dotnet test tests/Scheduler.Tests.csproj'
