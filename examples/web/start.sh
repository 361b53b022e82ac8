#!/usr/bin/env bash
# Serves the VpeWebControl example after ./build.sh: assembles the site in bin/web/ (Default.aspx,
# web.config, bin/ with the assemblies and the native stand-ins, App_Data/), starts
# fastcgi-mono-server4 and nginx on free ports of 127.0.0.1, prints the address and runs until
# stopped (Ctrl+C); then it stops both.
set -euo pipefail
cd "$(dirname "$0")/../.."
site=$PWD/bin/web
rm -rf "$site"
mkdir -p "$site/bin" "$site/App_Data"
cp examples/web/Default.aspx examples/web/web.config "$site/"
cp bin/ValbeLix.VpeWebEnhanced/*.dll bin/ValbeLix.VpeWebEnhanced/*.dll.config bin/native/*.dll bin/native/*.drv "$site/bin/"

port() { python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])'; }
web=$(port)
fcgi=$(port)
tmp=$(mktemp -d)
cat > "$tmp/nginx.conf" <<CONF
daemon off;
pid $tmp/nginx.pid;
error_log $tmp/error.log;
events {}
http {
	access_log off;
	client_body_temp_path $tmp/body;
	fastcgi_temp_path $tmp/fastcgi;
	proxy_temp_path $tmp/proxy;
	uwsgi_temp_path $tmp/uwsgi;
	scgi_temp_path $tmp/scgi;
	server {
		listen 127.0.0.1:$web;
		root $site;
		index Default.aspx;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$fcgi;
		}
	}
}
CONF

fastcgi-mono-server4 /applications=/:"$site"/ /socket=tcp:127.0.0.1:$fcgi &
fpid=$!
nginx -p "$tmp" -e "$tmp/error.log" -c "$tmp/nginx.conf" &
npid=$!
trap 'kill $fpid $npid 2>/dev/null; wait; rm -rf "$tmp"' EXIT
trap 'exit 0' INT TERM
# wait until the FastCGI server listens (state 0A in the kernel's socket table)
until grep -q "0100007F:$(printf %04X $fcgi) 00000000:0000 0A" /proc/net/tcp; do sleep 0.2; done
echo "VpeWebControl example: http://127.0.0.1:$web/Default.aspx?t=Hello"
wait -n $fpid $npid
