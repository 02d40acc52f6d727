#!/bin/bash
# Starts the application on 127.0.0.1: PostgreSQL (when needed), fastcgi-mono-server4 with the
# site and nginx in front of it. Usage: ./start.sh   (PORT=8080 ./start.sh for another port)
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
PORT="${PORT:-80}"
FCGI_PORT="${FCGI_PORT:-9000}"
RUN="$ROOT/run"
mkdir -p "$RUN"
[ -f "$ROOT/site/bin/GeneXusPrograms.dll" ] || "$ROOT/build.sh"
"$ROOT/database.sh"
"$ROOT/stop.sh" >/dev/null 2>&1 || true
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
  include /etc/nginx/mime.types;
  access_log $RUN/nginx-access.log;
  client_body_temp_path $RUN/client_temp;
  fastcgi_temp_path $RUN/fastcgi_temp;
  proxy_temp_path $RUN/proxy_temp;
  uwsgi_temp_path $RUN/uwsgi_temp;
  scgi_temp_path $RUN/scgi_temp;
  client_max_body_size 100m;
  server {
    listen 127.0.0.1:$PORT;
    root $ROOT/site;
    location ~ ^/(bin|web\.config) { return 404; }
    location / { try_files \$uri @mono; }
    location ~* \.asmx\$ { try_files /nonexistent @mono; }
    location @mono {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_read_timeout 900;
    }
  }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$ROOT/site" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nohup nginx -c "$RUN/nginx.conf" > "$RUN/nginx.log" 2>&1 &
echo $! > "$RUN/nginx.pidfile"
for i in $(seq 1 60); do
  if curl -sf -o /dev/null -X POST "http://127.0.0.1:$PORT/rest/resttestsvc/"; then break; fi
  sleep 1
done
echo "http://127.0.0.1:$PORT/"
