#!/usr/bin/env bash
# Stand-in for SQL Server: creates a scratch PostgreSQL cluster, loads Database/*.sql in name order and starts
# the TDS stand-in (127.0.0.1:1433) in the background. Pids and logs go to $SYNEREL_PG_DIR (default /tmp/syneRel-pg).
# Settings: SYNEREL_PG_DIR, SYNEREL_PG_PORT (default 54329), TDS_PORT (default 1433), TDS_USER, TDS_PASSWORD.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd); root=$(cd "$here/../.." && pwd)
dir=${SYNEREL_PG_DIR:-/tmp/syneRel-pg}; pgport=${SYNEREL_PG_PORT:-54329}; port=${TDS_PORT:-1433}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
"$here/stop.sh" || true
trap 'st=$?; [ $st = 0 ] || "$here/stop.sh"' EXIT
rm -rf "$dir"; mkdir -p "$dir"
as_pg() { "$@"; }
if [ "$(id -u)" = 0 ]; then
  pguser=postgres; id "$pguser" >/dev/null 2>&1 || pguser=nobody
  chown "$pguser" "$dir"; as_pg() { runuser -u "$pguser" -- "$@"; }
fi
as_pg "$bin/initdb" -D "$dir/data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >"$dir/initdb.log"
as_pg "$bin/pg_ctl" -D "$dir/data" -l "$dir/postgres.log" -w -o "-p $pgport -k $dir -c listen_addresses=127.0.0.1" start >/dev/null
head -1 "$dir/data/postmaster.pid" >"$dir/postgres.pid"
psql=(psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$pgport" -U postgres)
"${psql[@]}" -d postgres -c "CREATE DATABASE synerel"
for f in "$root"/Database/*.sql; do
  [ -e "$f" ] || continue
  "${psql[@]}" -d synerel -f "$f" || { echo "start.sh: loading $f failed" >&2; exit 1; }
done
dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q >"$dir/build.log" || { cat "$dir/build.log" >&2; exit 1; }
TDS_PG="Host=127.0.0.1;Port=$pgport;Username=postgres;Database=synerel" \
  nohup dotnet "$here/bin/Release/net10.0/SqlServer.StandIn.dll" "$port" >"$dir/standin.log" 2>&1 &
echo $! >"$dir/standin.pid"
for _ in $(seq 1 120); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "SQL Server stand-in on 127.0.0.1:$port (log: $dir/standin.log)"; exit 0; fi
  kill -0 "$(cat "$dir/standin.pid")" 2>/dev/null || break
  sleep 0.5
done
echo "start.sh: the stand-in did not start:" >&2; cat "$dir/standin.log" >&2; exit 1
