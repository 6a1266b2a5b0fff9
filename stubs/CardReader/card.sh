#!/usr/bin/env bash
# Puts cards on the stand-in readers and takes them off (state under $ECARD_READER_DIR).
#   card.sh put <UID> [new]   lay the card with this UID (16 hex digits) on the card reader;
#                             "new": a brand-new card, which the program initialises first
#   card.sh remove            take the card off the card reader
#   card.sh list              the cards the reader holds (* = on the reader) and what is on them
#   card.sh id-put <file>     lay an ID card on the ID-card reader; <file>: UTF-8, one field a line:
#                             name, sex, nation, birth, address, ID number
#   card.sh id-remove         take the ID card off
set -euo pipefail
DIR=${ECARD_READER_DIR:-/tmp/ecard-reader}
mkdir -p "$DIR/cards" "$DIR/id"
case "${1:-}" in
  put)
    uid=$(echo "${2:-}" | tr a-f A-F)
    [[ "$uid" =~ ^[0-9A-F]{16}$ ]] || { echo "UID must be 16 hex digits" >&2; exit 2; }
    if [ "${3:-}" = new ]; then echo new > "$DIR/cards/$uid"; else touch "$DIR/cards/$uid"; fi
    echo "$uid" > "$DIR/present.tmp" && mv "$DIR/present.tmp" "$DIR/present";;
  remove) rm -f "$DIR/present";;
  list)
    on=$(cat "$DIR/present" 2>/dev/null || true)
    for f in "$DIR"/cards/*; do
      [ -f "$f" ] || continue
      u=$(basename "$f"); c=$(tr -d '\n' < "$f")
      if [ "$c" = new ]; then s="new (not initialised)"; elif [ -z "$c" ]; then s="blank"; else s="written, $(( ${#c} / 2 )) bytes"; fi
      printf '%s %s  %s\n' "$([ "$u" = "$on" ] && echo '*' || echo ' ')" "$u" "$s"
    done;;
  id-put) [ -f "${2:-}" ] || { echo "no such file: ${2:-}" >&2; exit 2; }
    cp "$2" "$DIR/id/card.txt.tmp" && mv "$DIR/id/card.txt.tmp" "$DIR/id/card.txt";;
  id-remove) rm -f "$DIR/id/card.txt";;
  *) sed -n '2,9p' "$0" | sed 's/^# \{0,1\}//'; exit 2;;
esac
