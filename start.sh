#!/bin/bash
# Serves the built site at http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")"
nginx -p "$PWD/" -c nginx.conf
MONO_IOMAP=all exec fastcgi-mono-server4 /applications=/:"$PWD/src/dorbevo" /socket=tcp:127.0.0.1:9000
