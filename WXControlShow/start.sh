#!/usr/bin/env bash
# Builds WXControlShow and serves it at http://127.0.0.1:${PORT:-8080}/Index.aspx:
# Debian's fastcgi-mono-server4 runs the site on 127.0.0.1:PORT+1 and nginx answers HTTP on 127.0.0.1:PORT.
# Stays in the foreground; stopping it stops both servers.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fcgi_port=$((port + 1))

dotnet build "$here/WXControlShow.csproj"

run=$(mktemp -d)
sed -e "s|@PORT@|$port|; s|@FCGI_PORT@|$fcgi_port|; s|@ROOT@|$here/src|" "$here/nginx.conf" > "$run/nginx.conf"

trap 'kill $pids 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$here/src/" /socket=tcp:127.0.0.1:$fcgi_port &
pids=$!
nginx -p "$run" -c "$run/nginx.conf" &
pids="$pids $!"
echo "WXControlShow: http://127.0.0.1:$port/Index.aspx"
wait -n
