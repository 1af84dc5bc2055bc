#!/usr/bin/env bash
# Starts the local PostgreSQL of the host stand-in (data in .pgdata/ of the checkout, 127.0.0.1:5433)
# and, when the database is new, creates it from stubs/host.sql and src/rt_schema.sql.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
data="$root/.pgdata"
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
if [ ! -f "$data/PG_VERSION" ]; then
  mkdir -p "$data"
  [ "$(id -u)" = 0 ] && chown postgres "$data"
  as_pg "$bin/initdb" -D "$data" -U postgres --auth=trust >/dev/null
fi
if ! as_pg "$bin/pg_ctl" -D "$data" status >/dev/null; then
  as_pg "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p 5433 -k $data" start >/dev/null
fi
psql=("$bin/psql" -h 127.0.0.1 -p 5433 -U postgres -v ON_ERROR_STOP=1 -q)
if [ -z "$("${psql[@]}" -tAc "select 1 from pg_database where datname = 'quavorix'")" ]; then
  "${psql[@]}" -c "create database quavorix"
  "${psql[@]}" -d quavorix -f "$root/stubs/host.sql" -f "$root/src/rt_schema.sql"
fi
echo "database quavorix on 127.0.0.1:5433"
