#!/usr/bin/env bash
# Starts the program on this machine, as root: MariaDB (stubs/SqlServer/mariadb.sh), the build, the
# DTS web-service stand-in on 127.0.0.1:8089 with its data in /tmp/DTS-server (if it is not
# running), then the program with MONO_IOMAP=all on the current DISPLAY.
set -e
cd "$(dirname "$0")"
[ -n "$DISPLAY" ] || { echo "DISPLAY is not set (e.g. Xvfb :99 & export DISPLAY=:99)" >&2; exit 2; }
bash stubs/SqlServer/mariadb.sh
dotnet build DTS.sln -nologo -v q
if ! (exec 3<>/dev/tcp/127.0.0.1/8089) 2>/dev/null; then
  mkdir -p /tmp/DTS-server && cp -n stubs/DtsServer/data/server.xml /tmp/DTS-server/
  nohup mono stubs/DtsServer/bin/Debug/net48/DtsServer.exe 8089 /tmp/DTS-server >/tmp/DTS-server.log 2>&1 &
  for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/8089) 2>/dev/null && break; sleep 1; done
fi
cd 003_CylavikDTSUI/bin/Debug/net48
MONO_IOMAP=all exec mono Cylavik.DTS.UI.exe
