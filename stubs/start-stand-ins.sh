#!/usr/bin/env bash
# Starts the stand-ins the program and the tests talk to, when they are not already answering:
#  - MariaDB for the cloud API stand-in (127.0.0.1:3306, root/root, data under $ECARD_DB_DIR);
#  - the cloud API stand-in (stubs/CloudApi, 127.0.0.1:5080), built beforehand by `dotnet build`;
# and builds the wininet stand-in (stubs/WinInet/bin/libwinInet.so) that the settings page loads.
set -euo pipefail
cd "$(dirname "$0")/.."
DB=${ECARD_DB_DIR:-/tmp/ecard-cloud-db}
API=stubs/CloudApi/bin/Debug/net48/CloudApi.exe

if [ ! -e stubs/WinInet/bin/libwinInet.so ] || [ stubs/WinInet/wininet.c -nt stubs/WinInet/bin/libwinInet.so ]; then
  mkdir -p stubs/WinInet/bin && gcc -shared -fPIC -o stubs/WinInet/bin/libwinInet.so stubs/WinInet/wininet.c
fi

if ! mysqladmin -h127.0.0.1 -P3306 -uroot -proot ping >/dev/null 2>&1; then
  [ -d "$DB/mysql" ] || mariadb-install-db --user=root --datadir="$DB" --auth-root-authentication-method=normal --skip-test-db >/dev/null
  (setsid mariadbd --user=root --datadir="$DB" --port=3306 --bind-address=127.0.0.1 --socket="$DB/mysqld.sock" \
     --pid-file="$DB/mysqld.pid" >"$DB.log" 2>&1 &)
  for i in $(seq 120); do mysqladmin --socket="$DB/mysqld.sock" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
  mariadb --socket="$DB/mysqld.sock" -uroot -e "SET PASSWORD FOR 'root'@'localhost' = PASSWORD('root'); SET PASSWORD FOR 'root'@'127.0.0.1' = PASSWORD('root');" 2>/dev/null || true
fi

if ! curl -s -d x=1 http://127.0.0.1:5080/Upgrade/CheckNetRoute | grep -q IsSuccess; then
  (setsid mono "$API" -port 5080 \
     -db "Server=127.0.0.1;Port=3306;Database=ecard_cloud;User Id=root;Password=root;Charset=utf8mb4;" >/tmp/ecard-cloudapi.log 2>&1 &)
  for i in $(seq 120); do curl -s -d x=1 http://127.0.0.1:5080/Upgrade/CheckNetRoute | grep -q IsSuccess && break; sleep 0.5; done
fi
curl -s -d x=1 http://127.0.0.1:5080/Upgrade/CheckNetRoute | grep -q IsSuccess || { echo "cloud API stand-in did not start (see /tmp/ecard-cloudapi.log)"; exit 1; }
