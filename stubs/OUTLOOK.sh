#!/bin/sh
# Stand-in for Microsoft Outlook (OUTLOOK.EXE), which can't be had here: a plain process whose name
# is OUTLOOK and that does nothing but wait. InspectorX looks for it with
# Process.GetProcessesByName("OUTLOOK") (the performance report and the "Outlook is running" checks).
# Usage: sh stubs/OUTLOOK.sh [seconds]   (default: until killed)
dir=$(mktemp -d)
cp "$(command -v sleep)" "$dir/OUTLOOK"
exec "$dir/OUTLOOK" "${1:-infinity}"
