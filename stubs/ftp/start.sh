#!/usr/bin/env bash
# Starts a real FTP server (Debian's python3-pyftpdlib) in the foreground on 127.0.0.1:PORT with one user
# who may list, read and delete in DIRECTORY (no TLS). Serves the FTP servers of the settings and the
# files of the DTCO terminal stand-in.
# Start: stubs/ftp/start.sh PORT USER PASSWORD DIRECTORY
set -eu
exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$1" -u "$2" -P "$3" -d "$4" -w
