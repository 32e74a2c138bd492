#!/usr/bin/env bash
# The test command: installs what is missing, starts PostgreSQL, the local SMTP server and the holiday calendar
# stand-in, builds, and runs the tests on a fresh test database under Xvfb. VELREVEX_TEST_DB and VELREVEX_SMTP_PORT
# name another database and port (the calendar stand-in listens on that port + 1000).
source "$(dirname "$0")/common.sh"
db=${VELREVEX_TEST_DB:-velrevex_test}
export VELREVEX_SMTP_PORT=${VELREVEX_SMTP_PORT:-2526}
export VELREVEX_MAILDIR=${VELREVEX_MAILDIR:-/tmp/velrevex-mail-$VELREVEX_SMTP_PORT}
takvim_port=$((VELREVEX_SMTP_PORT + 1000))
export VELREVEX_GOOGLEAPI=http://127.0.0.1:$takvim_port
install_missing
start_db "$db"
su postgres -c "dropdb --force $db && createdb -O velrevex $db"  # fresh: after the start, so a stopped server's database goes too
start_smtp "$VELREVEX_SMTP_PORT" "$VELREVEX_MAILDIR"
start_takvim "$takvim_port"
build
export VELREVEX_DB="Host=localhost;Port=5432;Database=$db;Username=velrevex;Password=velrevex"
out=$(mktemp)
set +e
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  "$root/tests/Velrevex.Crm.Tests/bin/Release/net48/Velrevex.Crm.Tests.dll" -parallel none "$@" | tee "$out"
rc=${PIPESTATUS[0]}
set -e
# The closing line in the plain form: N passed, N failed.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$out" |
  awk '{ print "tests: " $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit $rc
