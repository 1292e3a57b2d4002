#!/bin/bash
# Starts the site on its host, fastcgi-mono-server4 behind nginx, at http://127.0.0.1:$PORT/ (8080 unless set),
# creating the database from its schema when it is missing. SITE, PORT and FCGI pick another copy and ports.
cd "$(dirname "$0")"
SITE=$(realpath ${SITE:-src/StudentDemo}) PORT=${PORT:-8080} FCGI=${FCGI:-9000} RUN=/tmp/studentdemo-$PORT
[ -f $SITE/App_Data/student.db ] || sqlite3 $SITE/App_Data/student.db < $SITE/App_Data/student.sql
mkdir -p $RUN
cat > $RUN/nginx.conf <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        rewrite ^/$ /Home;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$FCGI;
        }
    }
}
CONF
nginx -c $RUN/nginx.conf &
trap "kill $!" EXIT
fastcgi-mono-server4 /applications=/:$SITE /socket=tcp:127.0.0.1:$FCGI
