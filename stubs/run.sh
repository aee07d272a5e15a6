#!/bin/bash
# Starts the relay stand-in server (stubs/RelayServer) on a loopback port, points the built program
# at it through the two application settings in its .config, runs the program, and stops the
# server when the program ends. Build first (see README.md).
# Usage: stubs/run.sh [--port 8085] [--version 1.1.000] [--changelog "text"]
set -euo pipefail
cd "$(dirname "$0")/.."

PORT=8085
for ((i = 1; i <= $#; i++)); do
    if [ "${!i}" = "--port" ]; then j=$((i + 1)); PORT="${!j}"; fi
done

BIN=src/bin/Debug/net48
mono stubs/RelayServer/bin/Debug/net48/RelayServer.exe --port "$PORT" "$@" &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT

perl -0pi -e "s#(name=\"ServiceBaseUri\".*?<value>)[^<]*#\${1}http://127.0.0.1:$PORT/_ah/api/ctspendpoint/v1/#s; s#(name=\"UpdateBaseUri\".*?<value>)[^<]*#\${1}http://127.0.0.1:$PORT/#s" "$BIN/CopyToSmartphone.exe.config"

mono "$BIN/CopyToSmartphone.exe"
