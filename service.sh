#!/usr/bin/env bash
# Starts or stops the Invoice001 service: MariaDB, the SQL Server stand-in, the Mono ASP.NET host and nginx.
# Usage: bash service.sh start | stop
set -eu
cd "$(dirname "$0")"
run=$PWD/.run
export LANG=C LC_ALL=C
case "${1:-}" in
start)
    mkdir -p "$run/tmp"
    dotnet build -nologo -v q src/Invoice001/Invoice001.csproj
    service mariadb start
    mariadb -e "CREATE DATABASE IF NOT EXISTS invoice001;
        CREATE USER IF NOT EXISTS 'invoice'@'localhost' IDENTIFIED BY 'invoice';
        GRANT ALL ON invoice001.* TO 'invoice'@'localhost';"
    mariadb invoice001 < src/Invoice001/App_Data/Invoice.sql
    /usr/bin/python3 stubs/tds_server.py > "$run/tds.log" 2>&1 & echo $! > "$run/tds.pid"
    fastcgi-mono-server4 /applications=/:"$PWD/src/Invoice001" /socket=tcp:127.0.0.1:9000 > "$run/mono.log" 2>&1 & echo $! > "$run/mono.pid"
    nginx -p "$run/" -c "$PWD/conf/nginx.conf"
    for i in $(seq 60); do
        curl -sf -o /dev/null http://127.0.0.1:8080/Invoice.svc && { echo "serving http://127.0.0.1:8080/Invoice.svc"; exit 0; }
        sleep 1
    done
    echo "the service did not answer; see $run/*.log" >&2; exit 1 ;;
stop)
    nginx -p "$run/" -c "$PWD/conf/nginx.conf" -s stop 2>/dev/null || true
    for p in mono tds; do [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null; rm -f "$run/$p.pid"; done
    service mariadb stop ;;
*)
    echo "usage: bash service.sh start | stop" >&2; exit 2 ;;
esac
