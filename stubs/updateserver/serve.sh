#!/bin/bash
# Stand-in for the update server read by UpdateCheck (resource urlVersionInfo =
# http://localhost:8765/version.txt). Serves version.txt (line 1: remote version, line 2: download link),
# changelog.txt and ItemsUpdate.exe (compiled from ItemsUpdate.cs) on 127.0.0.1:8765 with Python's
# http.server, from a copy in ${TMPDIR:-/tmp}/drametro-updateserver. Runs in the foreground:
#   bash stubs/updateserver/serve.sh [version]
# A version given (e.g. 1.0.0, the program's own) replaces line 1 of the served version.txt.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root="${TMPDIR:-/tmp}/drametro-updateserver"
mkdir -p "$root"
cp "$here/version.txt" "$here/changelog.txt" "$root/"
if [ -n "$1" ]; then
    sed -i "1s/.*/$1/" "$root/version.txt"
fi
mcs -nologo "$here/ItemsUpdate.cs" -out:"$root/ItemsUpdate.exe"
exec python3 -m http.server 8765 --bind 127.0.0.1 --directory "$root"
