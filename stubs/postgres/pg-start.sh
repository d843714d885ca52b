#!/usr/bin/env bash
# Stand-in for the SQL Server databases of the BPM core service (Dravotra, CUDB) and of 015
# (ZENTAVIO, CUDB, TXP): starts a throwaway PostgreSQL 15 cluster (Debian's postgresql package) on
# 127.0.0.1 and loads the schema scripts that ship with the main code.
#
# Databases come from folders: every folder `<part>/sql/<database>/` of the project creates the
# database `<database>` (lower case) and every `*.sql` in it is applied, all folders of one database
# in the order of their file names. E.g. 006_ZentavioBaBpmData/sql/dravotra (the 13 DbSets of
# DravotraContext) and 001_ZentavioBaBpmModelEdmx/sql/cudb (IDSync_Master). Another part adds a
# database (or tables to one) by adding such a folder.
#
# Port: $PGPORT, default 55432; when it is busy the next free one is taken. The connection
# settings are printed as shell exports (use `eval "$(bash stubs/postgres/pg-start.sh)"`) and
# written to $PGWORK/pg.env. Data lives in $PGWORK (default /tmp/zentavio-pg), wiped on each start.
# Stop: `bash stubs/postgres/pg-start.sh stop`. As root, the server runs as the `postgres` user.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/../.." && pwd)"
PGBIN="${PGBIN:-$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)}"
PGWORK="${PGWORK:-/tmp/zentavio-pg}"
PGDATA="$PGWORK/data"

as_owner() {
  if [ "$(id -u)" = "0" ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

if [ "${1:-}" = "stop" ]; then
  [ -f "$PGDATA/postmaster.pid" ] && as_owner "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >&2
  exit 0
fi

# A cluster left running from an earlier start is stopped before its folder is wiped.
if [ -f "$PGDATA/postmaster.pid" ]; then
  as_owner "$PGBIN/pg_ctl" -D "$PGDATA" -m immediate -w stop >/dev/null 2>&1 || true
fi
rm -rf "$PGWORK"
mkdir -p "$PGWORK"
if [ "$(id -u)" = "0" ]; then chown postgres: "$PGWORK"; fi

port_busy() {
  (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null
}
port="${PGPORT:-55432}"
while port_busy "$port"; do port=$((port + 1)); done

as_owner "$PGBIN/initdb" -D "$PGDATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
as_owner "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGWORK/server.log" -w \
  -o "-c listen_addresses=127.0.0.1 -p $port -k $PGWORK -c max_connections=200" start >/dev/null

psql_run() {
  "$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U postgres "$@"
}

# Each database folder name, then its scripts, in file-name order over all parts.
# (tests/ holds none: no test creates its own tables.)
mapfile -t dirs < <(find "$ROOT" \( -path "$ROOT/tests" -o -path "$ROOT/.git" -o -name bin -o -name obj \
  -o -name node_modules \) -prune -o -type d -path '*/sql/*' -print | grep -E '/sql/[^/]+$' | sort)
declare -A seen=()
for dir in "${dirs[@]}"; do
  db="$(basename "$dir" | tr '[:upper:]' '[:lower:]')"
  if [ -z "${seen[$db]:-}" ]; then
    psql_run -d postgres -c "CREATE DATABASE \"$db\"" >/dev/null
    seen[$db]=1
  fi
done
for db in "${!seen[@]}"; do
  for dir in "${dirs[@]}"; do
    [ "$(basename "$dir" | tr '[:upper:]' '[:lower:]')" = "$db" ] || continue
    for f in "$dir"/*.sql; do [ -e "$f" ] && echo "$(basename "$f")|$f"; done
  done | sort | cut -d'|' -f2 | while read -r f; do
    psql_run -d "$db" -f "$f" >/dev/null
    echo "pg-start: $db <- ${f#$ROOT/}" >&2
  done
done

cat >"$PGWORK/pg.env" <<EOF
export PGHOST=127.0.0.1
export PGPORT=$port
export PGUSER=postgres
EOF
echo "pg-start: PostgreSQL on 127.0.0.1:$port, databases: ${!seen[*]} (user postgres, trust)" >&2
cat "$PGWORK/pg.env"
