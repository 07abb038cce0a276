# Sourced by test.sh and start.sh: services_start starts what the program needs (MariaDB on
# 127.0.0.1:3313 with src/server_schema.sql, Xvfb, the licence server stand-in) and exports
# DISPLAY, http_proxy, MONO_IOMAP and COREDLL_TIME_FILE; services_stop stops them. State lives in .run/ (ignored).
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
RUN=$ROOT/.run

wait_for() { # $1 = what is awaited, then a command that succeeds once it has happened
  local what=$1 i; shift
  for i in $(seq 300); do "$@" >/dev/null 2>&1 && return 0; sleep 0.1; done
  echo "services: timed out waiting for $what" >&2; return 1
}

services_start() {
  rm -rf "$RUN" && mkdir -p "$RUN" || return 1
  local asroot=; [ "$(id -u)" = 0 ] && asroot=--user=root
  # MariaDB: a fresh datadir each time, its own socket, the database and users the code names.
  mariadb-install-db --no-defaults --datadir="$RUN/mysql" $asroot --auth-root-authentication-method=normal \
    --skip-test-db >"$RUN/mysql-install.log" 2>&1 || { cat "$RUN/mysql-install.log" >&2; return 1; }
  mariadbd --no-defaults --datadir="$RUN/mysql" $asroot --port=3313 --bind-address=127.0.0.1 \
    --socket="$RUN/mysql.sock" --pid-file="$RUN/mysql.pid" --skip-name-resolve \
    --log-error="$RUN/mysql.err" 2>>"$RUN/mysql.err" &
  echo $! >"$RUN/mariadbd.pid"
  wait_for MariaDB mariadb-admin --socket="$RUN/mysql.sock" -uroot ping || { cat "$RUN/mysql.err" >&2; return 1; }
  mariadb --socket="$RUN/mysql.sock" -uroot <<'SQL' || return 1
CREATE DATABASE ssr;
CREATE USER 'ssr'@'localhost' IDENTIFIED BY '<MYSQL_PASSWORD>';
CREATE USER 'ssr'@'%' IDENTIFIED BY '<MYSQL_PASSWORD>';
GRANT ALL ON ssr.* TO 'ssr'@'localhost', 'ssr'@'%';
SQL
  mariadb --socket="$RUN/mysql.sock" -uroot ssr <"$ROOT/src/server_schema.sql" || return 1

  # Xvfb on a display number it finds free itself.
  Xvfb -displayfd 3 -screen 0 1024x768x24 -nolisten tcp 3>"$RUN/display" 2>"$RUN/xvfb.log" &
  echo $! >"$RUN/xvfb.pid"
  wait_for Xvfb test -s "$RUN/display" || return 1
  export DISPLAY=:$(cat "$RUN/display")

  # The licence server stand-in on a free port, reached through http_proxy.
  python3 "$ROOT/stubs/licence_server.py" "$RUN/licence.port" 2>"$RUN/licence.log" &
  echo $! >"$RUN/licence.pid"
  wait_for "licence server" test -s "$RUN/licence.port" || return 1
  export http_proxy=http://127.0.0.1:$(cat "$RUN/licence.port")
  export MONO_IOMAP=all
  # The coredll stand-in records the time the program sets here instead of changing the clock.
  export COREDLL_TIME_FILE=$RUN/clock.txt
  # No sound card here: the alert sounds go to ALSA's null device (else each leaves a thread spinning).
  printf 'pcm.!default { type null }\nctl.!default { type null }\n' >"$RUN/asound.conf"
  export ALSA_CONFIG_PATH=$RUN/asound.conf
}

services_stop() {
  local f pid
  for f in licence xvfb mariadbd; do
    [ -f "$RUN/$f.pid" ] || continue
    pid=$(cat "$RUN/$f.pid") && rm -f "$RUN/$f.pid"
    kill "$pid" 2>/dev/null && wait_for "$f to stop" eval "! kill -0 $pid"
  done
  return 0
}
