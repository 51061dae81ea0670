#!/usr/bin/env bash
# The Discover site's two commands (see README.md):
#   ./site.sh start   build, set up the database when it is missing, serve http://localhost:8080/Discover/Index.aspx until stopped
#   ./site.sh test    build, recreate the database with the tests' data, start the site, run tests/, stop
set -e
cd "$(dirname "$0")"
root=$PWD run=/tmp/discover-site
load() { mysql --default-character-set=utf8mb4 discover < "$1"; }

database() {
  service mariadb start > /dev/null
  if [ "$1" = recreate ]; then mysql -e "drop database if exists discover"; fi
  if ! mysql -e "use discover" 2> /dev/null; then
    mysql -e "create database discover character set utf8mb4; create user if not exists discover@localhost identified by 'discover';
      grant all on discover.* to discover@localhost"
    load db/schema.sql
  fi
}

serve() {
  mkdir -p $run
  cat > $run/nginx.conf <<EOF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
  access_log off;
  server {
    listen 8080;
    root $root/src;
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
EOF
  fastcgi-mono-server4 /applications=/:$root/src /socket=tcp:127.0.0.1:9000 > $run/mono.log 2>&1 &
  mono=$!
  nginx -c $run/nginx.conf
  trap "kill $mono; nginx -c $run/nginx.conf -s stop 2> /dev/null" EXIT
  trap exit INT TERM
}

dotnet build QuasaLia -nologo -v q
case "$1" in
start)
  database; serve
  echo "Serving http://localhost:8080/Discover/Index.aspx until stopped (Ctrl-C)"
  wait $mono ;;
test)
  database recreate; load tests/data.sql; serve
  for i in $(seq 180); do curl -sf -o /dev/null http://localhost:8080/Discover/ProjectNotFound.aspx && break; sleep 1; done
  set +e; dotnet test tests; exit $? ;;
*) echo "usage: $0 start|test"; exit 2 ;;
esac
