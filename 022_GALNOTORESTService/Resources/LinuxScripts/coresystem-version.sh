#!/bin/sh
# "version": version of the core system image (/etc/coresystem-version, else VERSION_ID of /etc/os-release)
[ "$1" = "version" ] || { echo "usage: $0 version" >&2; exit 1; }
if [ -s /etc/coresystem-version ]; then cat /etc/coresystem-version; else . /etc/os-release && echo "$VERSION_ID"; fi
