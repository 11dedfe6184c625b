#!/usr/bin/env bash
# Starts ActiveTool on the current display, with the statistics stand-in on 127.0.0.1.
set -e
cd "$(dirname "$0")"
[ -f src/bin/Debug/net48/ActiveTool.exe ] || dotnet build src
port=${STATS_PORT:-8765}
python3 stubs/statistics_server.py "$port" &
trap "kill $!" EXIT
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all TEMP=${TEMP:-/tmp}
mono src/bin/Debug/net48/ActiveTool.exe
