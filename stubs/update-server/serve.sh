#!/bin/sh
# Stand-in for the update server: zips package/ into update.zip (the UpdateFile of AutoUpdate.xml)
# and serves this folder over HTTP on 127.0.0.1:8610 only, the Url of the updater's App.config.
cd "$(dirname "$0")"
rm -f update.zip
(cd package && python3 -m zipfile -c ../update.zip *)
exec python3 -m http.server 8610 --bind 127.0.0.1
