#!/usr/bin/env bash
# Starts the program on 127.0.0.1: installs the Debian packages it needs, builds, starts PostgreSQL
# and applies db/schema.sql, then serves web/ through fastcgi-mono-server4 behind nginx and prints
# the URL. PORT (8080) picks the port. With DENIED_PORT set it also serves a second instance of the
# same build on that port, whose web.config leaves FacturaElectronicaGeneral out of the
# authorized programs. Everything runs from .run/; scripts/stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD
RUN=$ROOT/.run
PORT=${PORT:-8080}
mkdir -p "$RUN"

missing=""
for package in mono-devel mono-fastcgi-server4 nginx-light postgresql; do
  dpkg -s "$package" > /dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update > "$RUN/apt.log" 2>&1
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing >> "$RUN/apt.log" 2>&1
fi

dotnet build src/FacturaElectronica.csproj > "$RUN/build.log" 2>&1 || { cat "$RUN/build.log"; exit 1; }

cluster=$(pg_lsclusters -h | head -n 1)
if [ "$(echo "$cluster" | awk '{print $4}')" != online ]; then
  pg_ctlcluster $(echo "$cluster" | awk '{print $1, $2}') start
  touch "$RUN/postgresql.started"
fi
if [ -z "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'facturacion'\"")" ]; then
  su postgres -c "psql -q -c \"CREATE ROLE facturacion LOGIN PASSWORD 'facturacion'\""
  su postgres -c "createdb -O facturacion facturacion"
fi
export PGPASSWORD=facturacion
PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -U facturacion -d facturacion -q -f db/schema.sql

# instance NAME PORT FASTCGI_PORT: copies web/ to .run/NAME and serves it on PORT.
instance() {
  local dir=$RUN/$1
  rm -rf "$dir"
  cp -r web "$dir"
  [ "$1" != denied ] || sed -i 's|key="AuthorizedPrograms" value="[^"]*"|key="AuthorizedPrograms" value=""|' "$dir/web.config"
  setsid fastcgi-mono-server4 /applications=/:"$dir"/ /socket=tcp:127.0.0.1:"$3" > "$RUN/$1-fastcgi.log" 2>&1 < /dev/null &
  echo $! > "$RUN/$1-fastcgi.pid"
  cat > "$RUN/$1-nginx.conf" <<CONF
worker_processes 1;
pid $RUN/$1-nginx.pid;
error_log $RUN/$1-nginx-error.log;
events { worker_connections 64; }
http {
  include /etc/nginx/mime.types;
  access_log $RUN/$1-nginx-access.log;
  server {
    listen 127.0.0.1:$2;
    # The files that cursors write are served by nginx itself, not passed through to Mono.
    location /blobs/ {
      root $dir;
    }
    location / {
      root $dir;
      fastcgi_pass 127.0.0.1:$3;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
  nginx -c "$RUN/$1-nginx.conf"
  for _ in $(seq 120); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$2/notauthorized.aspx")" = 200 ] && return 0
    sleep 1
  done
  echo "The $1 instance did not answer on port $2; see $RUN/$1-fastcgi.log" >&2
  return 1
}

instance main "$PORT" 9000
[ -z "${DENIED_PORT:-}" ] || instance denied "$DENIED_PORT" 9001
echo "http://127.0.0.1:$PORT/facturaelectronicageneral.aspx"
