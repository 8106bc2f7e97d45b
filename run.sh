#!/usr/bin/env bash
# ./run.sh test   builds everything, starts MariaDB, the SQL Server stand-in (stubs/) and the service, runs the tests
# ./run.sh start  starts the same, then the service in the foreground (Ctrl+C stops it)
# ./run.sh up     starts them all in the background and returns (keeps the database; for trying jobs by hand)
# ./run.sh stop   stops the stand-in and the service that an earlier run left behind
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
RUN=$ROOT/.run                      # logs and pid files
SERVICE_URL=http://127.0.0.1:8733/  # base address of host/App.config
TDS_PORT=14333                      # Port of stubs/TdsListener/appsettings.json
DB_CONNECTION="Server=127.0.0.1;Port=3306;User ID=zalrefen;Password=zalrefen;Database=Zalrefen"
mkdir -p "$RUN"

install_missing() {
    local packages=()
    command -v mono >/dev/null || packages+=(mono-complete)
    command -v mariadbd >/dev/null || [ -x /usr/sbin/mariadbd ] || packages+=(mariadb-server)
    command -v curl >/dev/null || packages+=(curl)
    if [ ${#packages[@]} -gt 0 ]; then
        echo "Installing ${packages[*]}"
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${packages[@]}" >/dev/null
    fi
}

stop_started() {
    for name in service listener; do
        if [ -f "$RUN/$name.pid" ]; then
            kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
            rm -f "$RUN/$name.pid"
        fi
    done
    # and any copy that an earlier, overlapping run left holding the ports
    pkill -f "^mono fenroVel.Host.exe" 2>/dev/null || true
    pkill -f "^dotnet bin/Debug/net10.0/TdsListener.dll" 2>/dev/null || true
    sleep 0.5
}

wait_for() {  # wait_for WHAT COMMAND...
    local what=$1; shift
    for _ in $(seq 1 120); do
        if "$@" >/dev/null 2>&1; then return 0; fi
        sleep 0.5
    done
    echo "$what did not come up; see $RUN" >&2
    return 1
}

start_mariadb() {
    if ! mariadb-admin ping >/dev/null 2>&1; then
        service mariadb start >/dev/null 2>&1 || (mysqld_safe >"$RUN/mariadb.log" 2>&1 &)
        wait_for MariaDB mariadb-admin ping
    fi
}

create_database() {
    mariadb <<'SQL'
DROP DATABASE IF EXISTS Zalrefen;
CREATE DATABASE Zalrefen CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'zalrefen'@'127.0.0.1' IDENTIFIED BY 'zalrefen';
CREATE USER IF NOT EXISTS 'zalrefen'@'localhost' IDENTIFIED BY 'zalrefen';
GRANT ALL PRIVILEGES ON Zalrefen.* TO 'zalrefen'@'127.0.0.1';
GRANT ALL PRIVILEGES ON Zalrefen.* TO 'zalrefen'@'localhost';
SQL
    for file in stubs/sql/*.sql; do
        mariadb Zalrefen < "$file"
    done
}

build() {
    dotnet build host/fenroVel.Host.csproj -nologo -v q
    dotnet build stubs/TdsListener/TdsListener.csproj -nologo -v q
}

start_listener() {
    (cd stubs/TdsListener && exec dotnet bin/Debug/net10.0/TdsListener.dll >"$RUN/listener.log" 2>&1) &
    echo $! > "$RUN/listener.pid"
    wait_for "The SQL Server stand-in" bash -c "exec 3<>/dev/tcp/127.0.0.1/$TDS_PORT"
}

start_service_background() {
    (cd host/bin/Debug/net48 && exec mono fenroVel.Host.exe >"$RUN/service.log" 2>&1) &
    echo $! > "$RUN/service.pid"
    wait_for "The service" curl -s -o /dev/null "${SERVICE_URL}getPlaces/0"
}

case "${1:-}" in
    test)
        install_missing
        stop_started
        build
        start_mariadb
        create_database
        start_listener
        start_service_background
        trap stop_started EXIT
        FENROVEL_URL=$SERVICE_URL ZALREFEN_DB=$DB_CONNECTION \
            dotnet test tests/fenroVel.Tests/fenroVel.Tests.csproj -nologo "${@:2}"
        ;;
    start)
        install_missing
        stop_started
        build
        start_mariadb
        mariadb -e "USE Zalrefen" 2>/dev/null || create_database   # keeps the rows of an earlier start
        start_listener
        trap stop_started EXIT
        cd host/bin/Debug/net48
        mono fenroVel.Host.exe
        ;;
    up)
        install_missing
        stop_started
        build
        start_mariadb
        mariadb -e "USE Zalrefen" 2>/dev/null || create_database
        start_listener
        start_service_background
        echo "Service at $SERVICE_URL; logs in $RUN"
        ;;
    stop)
        stop_started
        ;;
    *)
        echo "usage: ./run.sh test|start|up|stop" >&2
        exit 2
        ;;
esac
