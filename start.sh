#!/bin/bash
# 构建并启动站点，Ctrl+C 停止：./start.sh [站点目录] [端口]（默认本目录、8080）
cd "$(dirname "$0")"
[ -n "$NO_BUILD" ] || dotnet build -nologo -v q Program.csproj || exit 1
SITE=$(realpath "${1:-.}") PORT=${2:-8080} RUN=$(mktemp -d)
chmod 755 "$RUN"
[ -f "$SITE/App_Data/data.db" ] || sqlite3 "$SITE/App_Data/data.db" < "$SITE/App_Data/schema.sql"
cat > "$RUN/nginx.conf" <<CONF
daemon off; pid $RUN/nginx.pid; error_log $RUN/error.log;
events {}
http { client_body_temp_path $RUN/body; fastcgi_temp_path $RUN/fcgi; access_log off; client_max_body_size 10m;
  server { listen 127.0.0.1:$PORT; root $SITE;
    location / { include /etc/nginx/fastcgi_params; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO ""; fastcgi_pass 127.0.0.1:$((PORT + 1000)); } } }
CONF
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1000)) & F=$!
nginx -e "$RUN/error.log" -c "$RUN/nginx.conf" & N=$!
trap 'kill $F $N; rm -rf "$RUN"' EXIT
trap exit INT TERM
echo "http://127.0.0.1:$PORT/"
wait
