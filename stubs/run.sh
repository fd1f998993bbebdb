#!/usr/bin/env bash
# Runs a command beside the stand-ins that the program reaches: the Amazon service stand-in
# (stubs/amazon/server.py, reached through http_proxy) and a local FTP server (Debian's
# python3-pyftpdlib). Both stop when the command ends.
# Usage: bash stubs/run.sh COMMAND...
set -u
here=$(cd "$(dirname "$0")" && pwd)
export AMAZON_STUB_PORT=${AMAZON_STUB_PORT:-8089} FTP_PORT=${FTP_PORT:-2121}
export FTP_USER=${FTP_USER:-rss} FTP_PASSWORD=${FTP_PASSWORD:-rsspass} FTP_DIR=${FTP_DIR:-/tmp/rsswinapp-ftp}
mkdir -p "$FTP_DIR"
/usr/bin/python3 "$here/amazon/server.py" "$AMAZON_STUB_PORT" & amazon=$!
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$FTP_PORT" -w -d "$FTP_DIR" -u "$FTP_USER" -P "$FTP_PASSWORD" 2>/dev/null & ftp=$!
trap 'kill $amazon $ftp 2>/dev/null' EXIT
sleep 1
http_proxy=http://127.0.0.1:$AMAZON_STUB_PORT MONO_IOMAP=all "$@"
