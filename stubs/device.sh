#!/bin/bash
# Starts the device stand-in (stubs/Device.cs, not the device) on a pseudo-terminal linked at
# $DEVICE_PORT (default /dev/ttyUSBstub0), and a pseudo-terminal where nothing answers at
# $SILENT_PORT (default /dev/ttyUSBstub1); runs the given command with the preload shim
# (stubs/ptyshim.c), then stops both. The device's settings come from the environment:
# DEVICE_PASSWORD, DEVICE_FIRMWARE, DEVICE_HARDWARE, DEVICE_PROTOCOL.
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
export DEVICE_PORT=${DEVICE_PORT:-/dev/ttyUSBstub0}
export SILENT_PORT=${SILENT_PORT:-/dev/ttyUSBstub1}
mkdir -p "$stubs/bin"
cc -shared -fPIC -o "$stubs/bin/ptyshim.so" "$stubs/ptyshim.c" -ldl
dotnet build "$stubs/Device.csproj" -nologo -v q -o "$stubs/bin/device" >/dev/null
socat PTY,link="$DEVICE_PORT",raw,echo=0 EXEC:"mono $stubs/bin/device/Device.exe" &
device=$!
socat PTY,link="$SILENT_PORT",raw,echo=0 EXEC:"sleep infinity" &
silent=$!
trap 'kill $device $silent 2>/dev/null' EXIT
while [ ! -e "$DEVICE_PORT" ] || [ ! -e "$SILENT_PORT" ]; do sleep 0.1; done
LD_PRELOAD="$stubs/bin/ptyshim.so" "$@"
