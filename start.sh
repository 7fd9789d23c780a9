#!/bin/bash
# Arranca la Librería Virtual en http://127.0.0.1:PUERTO/ (8080 si no se indica):
# fastcgi-mono-server4 en PUERTO+1 y nginx delante. Crea la base de datos si falta.
# Uso: ./start.sh [PUERTO] [CARPETA_WEB]
set -e
cd "$(dirname "$0")"
puerto=${1:-8080}
web=$(cd "${2:-LibreriaVirtual}" && pwd)
fastcgi=$((puerto + 1))

if [ ! -f "$web/App_Data/LibreriaVirtual.db" ]; then
    sqlite3 "$web/App_Data/LibreriaVirtual.db" < "$web/App_Data/LibreriaVirtual.sql"
fi

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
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
        listen 127.0.0.1:$puerto;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME $web\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fastcgi;
        }
    }
}
CONF

parar() {
    kill $(jobs -p) 2>/dev/null || true
    wait
    rm -rf "$run"
}
trap parar EXIT
trap 'exit 0' INT TERM

(cd "$web" && exec fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:$fastcgi) &
nginx -c "$run/nginx.conf" -p "$run" &
echo "Librería Virtual en http://127.0.0.1:$puerto/"
# Si uno de los dos termina, se para también el otro
wait -n
