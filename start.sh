#!/bin/sh
dotnet build src || exit 1
fastcgi-mono-server4 /applications=/:src/ /socket=tcp:127.0.0.1:9000 &
nginx -p . -c nginx.conf
