#!/usr/bin/env bash
# Stops the stand-in card reader started by start.sh (its port link is removed; cards stay).
DIR=${ECARD_READER_DIR:-/tmp/ecard-reader}
if [ -f "$DIR/reader.pid" ] && kill "$(cat "$DIR/reader.pid")" 2>/dev/null; then
  echo "card reader stopped"
else
  echo "card reader not running"
fi
rm -f "$DIR/reader.pid"
