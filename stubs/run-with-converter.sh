#!/usr/bin/env bash
# Starts the stand-in W2X converter on the serial line /dev/ttyUSB90 (a pseudo-terminal made by
# socat) and the configuration program beside it. The converter keeps its EEPROM in the image file
# given as the first argument, bin/w2x-eeprom.bin by default; a missing file starts from the
# factory image.
set -eu
cd "$(dirname "$0")/.."
image="${1:-$PWD/bin/w2x-eeprom.bin}"

rm -f /dev/ttyUSB90
socat pty,raw,echo=0,link=/dev/ttyUSB90 EXEC:"mono $PWD/bin/W2XDevice.exe $image" &
converter=$!
trap 'kill $converter' EXIT
while [ ! -e /dev/ttyUSB90 ]; do sleep 0.1; done

LD_PRELOAD="$PWD/bin/libptymodem.so" mono bin/WgnConv_Config.exe
