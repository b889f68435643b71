#!/bin/sh
# <running partition>: installs /usr/data/coresystem.swu with swupdate onto the other partition (2 <-> 3),
# switches the boot partition and prints SUCCESS or FAILED.
image=/usr/data/coresystem.swu
case "$1" in 2) target=3 ;; 3) target=2 ;; *) echo "FAILED unknown partition $1"; exit 1 ;; esac
if swupdate -i "$image" -e "stable,copy$target" && fw_setenv bootpart "$target"; then echo "SUCCESS"; else echo "FAILED"; fi
