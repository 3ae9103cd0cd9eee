#!/bin/sh
# Stand-in for the help viewer: Mono hands it the help file (MONO_HELP_VIEWER), and it shows that
# plain text in a window.
exec xmessage -title "Scheduler Help" -file "$1"
