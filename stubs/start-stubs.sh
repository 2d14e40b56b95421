#!/bin/bash
# Starts the stand-ins the console needs, in the background: the stand-in for the thin-client
# management server (stubs/ADMServer, built first if needed) and its FTP service
# (stubs/ftp-server.py) serving the server's file folder, and the A810 device's HTTP API
# (stubs/A810Device, the seed's A810 client). "start-stubs.sh stop" stops them.
# Environment: ADM_PORT (8635), ADM_FTP_PORT (21), ADM_WORK (/tmp/admserver-$ADM_PORT: file
# folder, log database, logs and pid files), ADM_A810 (127.0.0.2:80, the A810 client's address).
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
PORT="${ADM_PORT:-8635}"
FTP_PORT="${ADM_FTP_PORT:-21}"
WORK="${ADM_WORK:-/tmp/admserver-$PORT}"
A810="${ADM_A810:-127.0.0.2:80}"
DLL="$HERE/ADMServer/bin/Debug/net10.0/ADMServer.dll"

stop() {
  for NAME in a810 ftp admserver; do
    if [ -f "$WORK/$NAME.pid" ]; then
      kill "$(cat "$WORK/$NAME.pid")" 2>/dev/null || true
      rm -f "$WORK/$NAME.pid"
    fi
  done
}

if [ "$1" = "stop" ]; then
  stop
  exit 0
fi
stop
mkdir -p "$WORK"
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE/ADMServer" -path '*/bin' -prune -o -path '*/obj' -prune -o -type f -newer "$DLL" -print -quit)" ]; then
  dotnet build "$HERE/ADMServer/ADMServer.csproj" -nologo -v q
fi

# Run through its own launcher, so the process is named ADMServer as the console checks for.
nohup "${DLL%.dll}" --port "$PORT" --work "$WORK" > "$WORK/admserver.log" 2>&1 &
echo $! > "$WORK/admserver.pid"
for i in $(seq 1 100); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then break; fi
  sleep 0.2
done

nohup /usr/bin/python3 "$HERE/ftp-server.py" --port "$FTP_PORT" --root "$WORK/files" > "$WORK/ftp.log" 2>&1 &
echo $! > "$WORK/ftp.pid"

nohup /usr/bin/python3 "$HERE/A810Device/a810-device.py" --ip "${A810%:*}" --port "${A810##*:}" > "$WORK/a810.log" 2>&1 &
echo $! > "$WORK/a810.pid"
echo "ADM server stand-in on 127.0.0.1:$PORT (user admin), FTP on 127.0.0.1:$FTP_PORT, A810 device on $A810, work folder $WORK"
