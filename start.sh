#!/usr/bin/env bash
# Builds the application and serves it at http://127.0.0.1:$PORT/TTWebCSVS.J2EE/ until it is
# stopped (Ctrl-C): fastcgi-mono-server4 runs the application, nginx passes requests to it.
#   PORT          the port nginx listens on, 8080 by default
#   FASTCGI_PORT  the port between nginx and Mono, PORT + 1 by default
#   WEBROOT       the web root to serve, web/ by default
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-$((PORT + 1))}
WEBROOT=$(realpath "${WEBROOT:-web}")
./build.sh

run=$(mktemp -d)
ln -s "$WEBROOT" "$run/TTWebCSVS.J2EE"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
	access_log off;
	client_body_temp_path $run/body;
	fastcgi_temp_path $run/fastcgi;
	proxy_temp_path $run/proxy;
	uwsgi_temp_path $run/uwsgi;
	scgi_temp_path $run/scgi;
	server {
		listen 127.0.0.1:$PORT;
		root $run;
		location /TTWebCSVS.J2EE/ {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/TTWebCSVS.J2EE:"$WEBROOT" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
mono_pid=$!
nginx -c "$run/nginx.conf" -g 'daemon off;' &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "serving http://127.0.0.1:$PORT/TTWebCSVS.J2EE/Default.aspx"
wait
