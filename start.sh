#!/usr/bin/env bash
# Starts the tool here with its stand-ins: builds if needed, lays out run/ (the working folder, where
# the Windows paths of the settings land, and the registry), starts the vendor server stand-in and the
# SMTP server, puts the Windows command stand-ins first on PATH and runs the program (under
# xvfb-run, with a small window manager, when there is no display). The servers stop when the program ends.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
CONFIGURATION=Debug
APP="$ROOT/src/bin/$CONFIGURATION/RenneNo.Winforms.exe"
if [ ! -f "$APP" ] || [ "${REBUILD:-0}" = 1 ]; then
    dotnet build "$ROOT/RenneNo.slnx" -c "$CONFIGURATION" -v q -nologo
fi
RUN="${RUN_FOLDER:-$ROOT/run}"
mkdir -p "$RUN/registry"
export MONO_REGISTRY_PATH="$RUN/registry"
export PATH="$ROOT/stubs/WindowsHost/bin/$CONFIGURATION/path:$PATH"
cd "$RUN"
sleep infinity | mono "$ROOT/stubs/VendorServer/bin/$CONFIGURATION/VendorServer.exe" 8642 \
    "$ROOT/stubs/VendorServer/bin/$CONFIGURATION/packages" "$RUN/vendor-data" > "$RUN/vendor-server.log" 2>&1 &
VENDOR=$!
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 > "$RUN/smtp.log" 2>&1 &
SMTP=$!
trap 'kill $VENDOR $SMTP 2>/dev/null; pkill -P $$ sleep 2>/dev/null || true' EXIT
sleep 1
if [ -z "${DISPLAY:-}" ]; then
    # Xvfb brings no window manager, and without one Mono raises no Activated (the sites homepage fills in on it).
    xvfb-run -a bash -c 'matchbox-window-manager -use_titlebar no & WM=$!; mono "$0" "$@"; CODE=$?; kill $WM; exit $CODE' "$APP" "$@"
else
    mono "$APP" "$@"
fi
