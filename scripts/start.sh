#!/usr/bin/env bash
# Starts the program: installs what is missing, starts PostgreSQL, creates the database if missing,
# starts the local SMTP server and the holiday calendar stand-in, builds, and runs under Mono (under xvfb-run
# when there is no display).
source "$(dirname "$0")/common.sh"
install_missing
start_db velrevex
start_smtp 2525 /tmp/velrevex-mail
start_takvim 2580
build
exe="$root/src/bin/Release/net48/Velrevex.Crm.exe"
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
