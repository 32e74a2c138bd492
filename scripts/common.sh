# Shared by the start and test scripts: installs what a new machine lacks, starts PostgreSQL with the
# program's role and database, and builds.
set -euo pipefail
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
export DEBIAN_FRONTEND=noninteractive MONO_IOMAP=all

install_missing() {
  local need=""
  for p in mono-devel libgdiplus xvfb xauth postgresql; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
  done
  if [ -n "$need" ]; then
    apt-get update -qq
    apt-get install -y -qq $need >/dev/null
  fi
}

# start_db NAME: a local cluster running, role velrevex and database NAME present.
start_db() {
  local db=$1 ver
  ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
  if ! pg_lsclusters -h | grep -q online; then
    pg_lsclusters -h | grep -q . || pg_createcluster "$ver" main >/dev/null
    pg_ctlcluster "$ver" main start
  fi
  su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname='velrevex'\"" | grep -q 1 ||
    su postgres -c "psql -qc \"create role velrevex login password 'velrevex'\""
  su postgres -c "psql -qtAc \"select 1 from pg_database where datname='$db'\"" | grep -q 1 ||
    su postgres -c "createdb -O velrevex $db"
}

build() {
  dotnet build "$root/Velrevex.Crm.slnx" -c Release -nologo -v q -clp:ErrorsOnly
}
