#!/usr/bin/env bash
# Stand-in for SQL Server: stops the stand-in and the scratch PostgreSQL that start.sh started, by their pids.
dir=${SYNEREL_PG_DIR:-/tmp/syneRel-pg}
for name in standin postgres; do
  f="$dir/$name.pid"; [ -f "$f" ] || continue
  pid=$(cat "$f")
  if kill -0 "$pid" 2>/dev/null; then
    if [ $name = postgres ]; then kill -INT "$pid"; else kill "$pid"; fi
    for _ in $(seq 1 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
  fi
  rm -f "$f"
done
