#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server: starts PostgreSQL (own cluster, 127.0.0.1 only) and the TDS server
# in the background, waits until both answer, then loads the shipped T-SQL schema files
# (sql/<db>.<part>.sql and stubs/sql/<db>.sql, each into database <db>; a file is loaded again only when it changed).
# Idempotent: what already runs is left running.
# Settings (environment): TDS_PORT (14330), TDS_PG_PORT (54330), TDS_PG_DATA (/tmp/tds_pg),
# TDS_BIN (/tmp/tds_server), TDS_USER / TDS_PASSWORD (sa / sa).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
export TDS_PORT="${TDS_PORT:-14330}"
pgport="${TDS_PG_PORT:-54330}"
data="${TDS_PG_DATA:-/tmp/tds_pg}"
bin="${TDS_BIN:-/tmp/tds_server}"
export TDS_PG="${TDS_PG:-Host=127.0.0.1;Port=$pgport;Username=postgres;Database=tds;Pooling=false;Include Error Detail=true}"
pgbin="$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)"
exec 9>"/tmp/tds_run.lock"; flock 9   # one run.sh at a time
as_pg() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/bash -c "$*"; else bash -c "$*"; fi; }

# PostgreSQL
if ! "$pgbin/pg_isready" -q -h 127.0.0.1 -p "$pgport"; then
  if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data"; [ "$(id -u)" = 0 ] && chown postgres "$data"
    as_pg "'$pgbin/initdb' -D '$data' -U postgres --auth=trust -E UTF8 >/dev/null"
  fi
  as_pg "'$pgbin/pg_ctl' -D '$data' -l '$data/log' -w -o \"-p $pgport -c listen_addresses=127.0.0.1 -c max_connections=300 -k /tmp\" start >/dev/null" 9>&-
fi
for _ in $(seq 60); do "$pgbin/pg_isready" -q -h 127.0.0.1 -p "$pgport" && break; sleep 0.5; done
"$pgbin/psql" -h 127.0.0.1 -p "$pgport" -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname='tds'" | grep -q 1 \
  || "$pgbin/createdb" -h 127.0.0.1 -p "$pgport" -U postgres tds

# the TDS server: built when a source is newer than the build
if [ ! -f "$bin/TdsServer.dll" ] || [ -n "$(find "$here" -maxdepth 1 -newer "$bin/TdsServer.dll" \( -name '*.cs' -o -name '*.sql' -o -name '*.csproj' \))" ]; then
  dotnet build "$here/TdsServer.csproj" -c Release -o "$bin" -v q -nologo >/dev/null
  touch "$bin/TdsServer.dll"
  pid="$(cat "$bin/server.pid" 2>/dev/null || true)"
  if [ -n "$pid" ] && grep -q TdsServer "/proc/$pid/cmdline" 2>/dev/null; then kill "$pid"; sleep 0.5; fi
fi
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$TDS_PORT") 2>/dev/null; }
if ! answers; then
  nohup dotnet "$bin/TdsServer.dll" >>"$bin/server.log" 2>&1 9>&- &
  echo $! >"$bin/server.pid"
  for _ in $(seq 100); do answers && break; sleep 0.2; done
  answers || { echo "TdsServer did not start, see $bin/server.log" >&2; exit 1; }
fi

# schema files: sql/<db>.<part>.sql, shipped by the parts, in the parts' order (001 to 009: a later part's file
# builds on an earlier one's; a part not listed comes after them), then the stand-ins' stubs/sql/<db>.sql.
# When any file of a database (or the server) changed, that database is made anew from all its files.
parts=(AllegroDescriptionEditorEnums emoContext lormeVan Welvavo erpapi emo allegroapi calbetro)
shopt -s nullglob
psql_tds() { "$pgbin/psql" -h 127.0.0.1 -p "$pgport" -U postgres -d tds -qtAc "$1"; }
db_files() {   # the files of database $1, in load order
  local p f; local -A listed=()
  for p in "${parts[@]}"; do f="$root/sql/$1.$p.sql"; [ -f "$f" ] && { echo "$f"; listed[$f]=1; }; done
  for f in "$root"/sql/"$1".*.sql; do [ -n "${listed[$f]:-}" ] || echo "$f"; done
  for f in "$root"/*/sql/"$1".sql; do echo "$f"; done
}
for db in $(for f in "$root"/sql/*.sql "$root"/*/sql/*.sql; do b="$(basename "$f" .sql)"; echo "${b%%.*}"; done | sort -u); do
  mapfile -t files < <(db_files "$db")
  hash="$(cat "${files[@]}" "$here"/*.cs "$here"/bootstrap.sql | sha1sum | cut -c1-40)"   # made anew when the server changed too
  [ "$(psql_tds "SELECT hash FROM public.tds_loaded WHERE file='$db'")" = "$hash" ] && continue
  psql_tds "DROP SCHEMA IF EXISTS \"$(echo "$db" | tr A-Z a-z)\" CASCADE; DELETE FROM public.tds_procs WHERE db = lower('$db')" 2>/dev/null
  for f in "${files[@]}"; do
    dotnet "$bin/TdsServer.dll" --load "$db" "$f" || echo "run.sh: ${f#$root/} loaded with errors (above)" >&2
  done
  psql_tds "INSERT INTO public.tds_loaded VALUES ('$db', '$hash') ON CONFLICT (file) DO UPDATE SET hash = excluded.hash"
done
