#!/bin/bash
# ./run.sh test: installs what is missing, loads the database, builds and runs the tests.
# ./run.sh start: loads the database, builds and serves src/ on http://127.0.0.1:8080/.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
DB=${DB:-jallemex}
if ! command -v mono mariadbd fastcgi-mono-server4 nginx >/dev/null; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete mono-fastcgi-server4 nginx-light mariadb-server
fi
mkdir -p .run
if ! mariadb-admin -h127.0.0.1 -uroot ping >/dev/null 2>&1; then
  [ -d .run/db ] || mariadb-install-db --user=root --datadir="$ROOT/.run/db" >/dev/null
  mariadbd --user=root --datadir="$ROOT/.run/db" --socket="$ROOT/.run/db.sock" --bind-address=127.0.0.1 --port=3306 \
    --skip-grant-tables >.run/db.log 2>&1 &
  for i in $(seq 30); do mariadb-admin -h127.0.0.1 -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
[ -f .run/fastcgi.pid ] && kill $(cat .run/fastcgi.pid) 2>/dev/null || true
nginx -p "$ROOT" -c nginx.conf -s stop 2>/dev/null || true
mariadb -h127.0.0.1 -uroot -e "DROP DATABASE IF EXISTS $DB; CREATE DATABASE $DB CHARACTER SET utf8mb4;"
cat database/*.sql | mariadb -h127.0.0.1 -uroot "$DB"
if [ "$1" = test ]; then
  dotnet test tests/JalleMex.Tests.csproj
else
  dotnet build src/JalleMex.csproj
  fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:9000 >.run/fastcgi.log 2>&1 &
  echo $! >.run/fastcgi.pid
  nginx -p "$ROOT" -c nginx.conf
  echo "serving http://127.0.0.1:8080/"
fi
