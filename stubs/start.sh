#!/usr/bin/env bash
# Starts DRAVIZA as a user runs it, with its stand-ins: builds everything, makes the Windows
# registry keys in Mono's store, starts the MIS server stand-in on 127.0.0.1:8090 with the user and
# password of the data file, and stops it again when DRAVIZA ends. Needs an X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build DRAVIZA.sln
bash stubs/windows-registry.sh
app=src/bin/Debug/net48
IFS='|' read -r user password < <(sqlite3 "$app/jalnevik.mdb" "select text_3, text_4 from all_around_value where inner_id=100014")
mono stubs/MisServer/bin/Debug/net48/MisServer.exe 8090 "$user" "$password" &
mis=$!
trap 'kill $mis' EXIT
mono "$app/DRAVIZA.exe"
