#!/bin/sh
# Builds and starts the scheduler with its stand-ins from stubs/: the printer, the help viewer and,
# for a new database, the client records.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src/Scheduler.csproj" -nologo -v q
sh "$root/stubs/printer.sh"
cd "$root/src/bin/Debug/net48"
[ -f Scheduler.mdb ] || cat Scheduler.sql "$root/stubs/Clients.sql" | sqlite3 Scheduler.mdb
MONO_HELP_VIEWER="$root/stubs/helpviewer.sh" exec mono Scheduler.exe "$@"
