#!/bin/bash
# Stops what start.sh started (nginx and fastcgi-mono-server4); PostgreSQL is left running.
RUN="$(cd "$(dirname "$0")" && pwd)/run"
for f in nginx.pidfile fastcgi.pid; do
  [ -f "$RUN/$f" ] && kill "$(cat "$RUN/$f")" 2>/dev/null
  rm -f "$RUN/$f"
done
exit 0
