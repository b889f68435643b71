#!/bin/sh
# -p: number of the partition the running root file system is on (e.g. /dev/mmcblk0p2 -> 2)
[ "$1" = "-p" ] || { echo "usage: $0 -p" >&2; exit 1; }
findmnt -n -o SOURCE / | grep -o '[0-9]*$'
