# Shared by the start and test scripts: installs what a new machine lacks, starts PostgreSQL with the
# program's role and database, and builds.
set -euo pipefail
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
export DEBIAN_FRONTEND=noninteractive MONO_IOMAP=all

install_missing() {
  local need=""
  for p in mono-devel libgdiplus xvfb xauth postgresql python3-aiosmtpd; do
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

# listening PORT: something accepts connections on 127.0.0.1:PORT.
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# start_on_port PORT CMD...: unless something listens on PORT already, CMD in the background (output discarded), then
# up to 5 s for it to listen.
start_on_port() {
  local port=$1
  shift
  if ! listening "$port"; then
    nohup "$@" >/dev/null 2>&1 &
    for _ in $(seq 50); do listening "$port" && break; sleep 0.1; done
  fi
}

# start_smtp PORT DIR: a local SMTP server (Debian's aiosmtpd) on PORT that keeps each mail it receives in the
# Maildir DIR; it is the server the program's e-mail goes to.
start_smtp() {
  local port=$1 dir=$2
  mkdir -p "$dir/new" "$dir/cur" "$dir/tmp"  # a Maildir: aiosmtpd makes its folders only when it makes the directory
  start_on_port "$port" /usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$port" -c aiosmtpd.handlers.Mailbox "$dir"
}

# start_takvim PORT: the stand-in for the holiday calendar web API (stubs/Takvim/takvim.py) on PORT.
start_takvim() {
  local port=$1
  start_on_port "$port" /usr/bin/python3 "$root/stubs/Takvim/takvim.py" "$port"
}

build() {
  dotnet build "$root/Velrevex.Crm.slnx" -c Release -nologo -v q -clp:ErrorsOnly
}
