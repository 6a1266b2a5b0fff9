#!/usr/bin/env bash
# Builds (when needed) and starts the stand-in card readers, then prints on stdout the settings the
# program must be started with, so that `eval "$(stubs/CardReader/start.sh)"` sets them:
#  - cardreader: the serial door-card reader on a pseudo-terminal linked as $ECARD_READER_PORT
#    (default /dev/ttyUSB9, which Mono's SerialPort.GetPortNames lists); cards under $ECARD_READER_DIR;
#  - libptyshim.so (LD_PRELOAD): lets Mono's SerialPort open that pseudo-terminal;
#  - libtermb.so (LD_LIBRARY_PATH): the ID-card reader library CVRSDK loads as termb.dll;
#    its reader folder is $ECARD_IDREADER_DIR;
#  - libYW60x.so (LD_LIBRARY_PATH): the USB-HID (FM) reader driver, with no such reader plugged in.
# Stop with stubs/CardReader/stop.sh; put cards on and off with stubs/CardReader/card.sh.
set -euo pipefail
HERE=$(cd "$(dirname "$0")" && pwd)
BIN=$HERE/bin
PORT=${ECARD_READER_PORT:-/dev/ttyUSB9}
DIR=${ECARD_READER_DIR:-/tmp/ecard-reader}
VERSION=${ECARD_READER_VERSION:-V1.3.1}

mkdir -p "$BIN" "$DIR/cards" "$DIR/id"
build() { # target source gcc-args...
  local t=$1 s=$2; shift 2
  if [ ! -e "$BIN/$t" ] || [ "$HERE/$s" -nt "$BIN/$t" ]; then gcc -O2 -Wall -o "$BIN/$t" "$HERE/$s" "$@" >&2; fi
}
build cardreader cardreader.c
build libptyshim.so ptyshim.c -shared -fPIC -ldl
build libtermb.so termb.c -shared -fPIC
build libYW60x.so yw60x.c -shared -fPIC

if [ -f "$DIR/reader.pid" ] && kill -0 "$(cat "$DIR/reader.pid")" 2>/dev/null && [ -L "$PORT" ]; then
  echo "card reader already running (pid $(cat "$DIR/reader.pid"), $PORT)" >&2
else
  rm -f "$DIR/reader.pid"
  (setsid "$BIN/cardreader" -p "$PORT" -d "$DIR" -v "$VERSION" >>"$DIR/reader.log" 2>&1 &)
  for i in $(seq 50); do [ -L "$PORT" ] && [ -s "$DIR/reader.pid" ] && break; sleep 0.1; done
  [ -L "$PORT" ] || { echo "card reader did not start (see $DIR/reader.log)" >&2; exit 1; }
  echo "card reader started (pid $(cat "$DIR/reader.pid"), $PORT -> $(readlink "$PORT"), log $DIR/reader.log)" >&2
fi

case ":${LD_PRELOAD:-}:" in *":$BIN/libptyshim.so:"*) ;; *) LD_PRELOAD=$BIN/libptyshim.so${LD_PRELOAD:+:$LD_PRELOAD};; esac
case ":${LD_LIBRARY_PATH:-}:" in *":$BIN:"*) ;; *) LD_LIBRARY_PATH=$BIN${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH};; esac
echo "export LD_PRELOAD=$LD_PRELOAD"
echo "export LD_LIBRARY_PATH=$LD_LIBRARY_PATH"
echo "export ECARD_IDREADER_DIR=$DIR/id"
