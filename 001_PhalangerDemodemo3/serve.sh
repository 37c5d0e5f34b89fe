#!/usr/bin/env bash
# Serves the page on http://127.0.0.1:8001/ with Debian's mono-fastcgi-server4 behind nginx-light;
# stops both when it is stopped (Ctrl+C).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:"$here" /socket=tcp:127.0.0.1:9001 &
nginx -p "$here" -c nginx.conf -e stderr -g 'daemon off;' &
wait -n
