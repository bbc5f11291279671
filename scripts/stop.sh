#!/usr/bin/env bash
# Stops what scripts/start.sh started: nginx, fastcgi-mono-server4, the build servers and, if it
# started it, PostgreSQL.
cd "$(dirname "$0")/.."
RUN=$PWD/.run
for conf in "$RUN"/*-nginx.conf; do
  [ -f "$conf" ] && nginx -c "$conf" -s quit 2> /dev/null
done
for pid in "$RUN"/*-fastcgi.pid; do
  [ -f "$pid" ] && kill -- -"$(cat "$pid")" 2> /dev/null
  rm -f "$pid"
done
if [ -f "$RUN/postgresql.started" ]; then
  pg_ctlcluster $(pg_lsclusters -h | head -n 1 | awk '{print $1, $2}') stop
  rm -f "$RUN/postgresql.started"
fi
dotnet build-server shutdown > /dev/null 2>&1
exit 0
