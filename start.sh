#!/bin/bash
# ./start.sh [folder] [port]: serves the site (src, 8080); another folder gets a fresh copy.
set -e
cd "$(dirname "$0")"
dotnet build src -v q
[ -d src/node_modules ] || npm i --prefix src --no-save jquery-validation-unobtrusive
site=$(realpath -m ${1:-src}) port=${2:-8080} run=$(mktemp -d)
[ $site = $PWD/src ] || { rm -rf $site; cp -r src $site; rm -f $site/App_Data/*.db; }
db=$site/App_Data/BloodBank.db
[ -f $db ] || sqlite3 $db < src/App_Data/schema.sql
echo "daemon off; pid pid; events {} http { server { listen 127.0.0.1:$port; root $site; location / {
  include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO \"\"; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
  fastcgi_pass 127.0.0.1:$((port + 1)); } } }" > $run/conf
fastcgi-mono-server4 /applications=/:$site /socket=tcp:127.0.0.1:$((port + 1)) &
nginx -p $run -c conf &
trap 'kill $(jobs -p)' EXIT
wait
