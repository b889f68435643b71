#!/bin/bash
# Starts, stops and checks one service for ServiceControllerLinux:
#   youvi-service.sh <folder> <dll> <start|stop|restart|status>
# A service is a program of this repository: $YOUVI_INSTALL_DIR/<folder>/<dll> (installed layout, where its logs/ folder
# is found too) or else $YOUVI_INSTALL_DIR/<folder>/bin/<config>/net10.0/<dll>, run with dotnet from its folder;
# "mariadb" is the local MariaDB. Success: nothing on stderr, or a line starting "INFO:".
folder="$1"; dll="$2"; cmd="$3"
root="${YOUVI_INSTALL_DIR:-/opt/youvi}"
run="${YOUVI_RUN_DIR:-/tmp/youvi-services}"
mkdir -p "$run"
pidfile="$run/$folder.pid"

running() { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }

if [ "$dll" = "GALNOTO.ServiceManager.Service.dll" ]; then
  # The service manager calls this script itself, so it is running.
  [ "$cmd" = "status" ] || echo "INFO: the service manager is not started or stopped by itself" >&2
  exit 0
fi

if [ "$dll" = "mariadb" ]; then
  case "$cmd" in
    status) mysqladmin -h127.0.0.1 -uroot -p"${YOUVI_DB_PASSWORD:-}" ping >/dev/null 2>&1 || echo "inactive" >&2 ;;
    start|restart) mysqladmin -h127.0.0.1 -uroot -p"${YOUVI_DB_PASSWORD:-}" ping >/dev/null 2>&1 \
                     || bash "$root/.ci/start-mariadb" >/dev/null 2>&1 || echo "mariadb did not start" >&2 ;;
    stop) mysqladmin -h127.0.0.1 -uroot -p"${YOUVI_DB_PASSWORD:-}" shutdown >/dev/null 2>&1 || echo "mariadb did not stop" >&2 ;;
  esac
  exit 0
fi

stop() {
  running || return 0
  pid="$(cat "$pidfile")"
  kill "$pid" 2>/dev/null
  for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
  kill -9 "$pid" 2>/dev/null
  rm -f "$pidfile"
}

start() {
  if running; then echo "INFO: $folder is already running" >&2; return; fi
  path="$(ls -t "$root/$folder/$dll" "$root/$folder"/bin/*/net10.0/"$dll" 2>/dev/null | head -n 1)"
  if [ -z "$path" ]; then echo "$dll not found under $root/$folder/bin (build it first)" >&2; return; fi
  cd "$(dirname "$path")" || return
  setsid dotnet "$dll" </dev/null >"$run/$folder.log" 2>&1 &
  echo $! >"$pidfile"
}

case "$cmd" in
  status) running || echo "inactive" >&2 ;;
  start) start ;;
  stop) stop ;;
  restart) stop; start ;;
  *) echo "unknown command $cmd" >&2 ;;
esac
exit 0
