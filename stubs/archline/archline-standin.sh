#!/bin/bash
# Stand-in for ARCHline.XP, installed as <Path>/exe/ARCHlineXP<version>.exe (up to version 2012), and
# for its ShowIDs.exe beside the program (2013 on), both started by Fenestra.PlaceInAL. It imports
# nothing and shows nothing: it records how it was started in ${TEMP:-/tmp}/archline-standin/:
#   calls.log    one line per start (name and arguments), kept across starts
#   args.txt     the arguments of the last start, one per line
#   ALItems.txt  the command file it was handed in $TEMP (ARCHlineXP<version>.exe only)
#   <3DS file>   a copy of the 3DS file named by -i3DS or in ALItems.txt
# Paths written by the program may hold backslashes (MONO_IOMAP=all maps them to / on disk).
log="${TEMP:-/tmp}/archline-standin"
mkdir -p "$log"
find "$log" -maxdepth 1 -type f ! -name calls.log -delete
name=$(basename "$0")
echo "$name $*" >> "$log/calls.log"
printf '%s\n' "$@" > "$log/args.txt"
threeds=""
if [ "$1" = "-i3DS" ]; then
    threeds="$2"
elif [ -f "$TEMP/ALItems.txt" ]; then
    cp "$TEMP/ALItems.txt" "$log/ALItems.txt"
    threeds=$(sed -n 's/^[^"]*"\([^"]*\)".*/\1/p' "$TEMP/ALItems.txt" | head -n 1)
fi
threeds="${threeds//\\//}"
if [ -n "$threeds" ] && [ -f "$threeds" ]; then
    cp "$threeds" "$log/$(basename "$threeds")"
fi
exit 0
