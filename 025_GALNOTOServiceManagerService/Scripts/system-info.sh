#!/bin/bash
# Writes the system information files that the logs zip takes: youvi-system-info.sh <folder>
folder="$1"
mkdir -p "$folder"
{
  echo "== uname"; uname -a
  echo "== os-release"; cat /etc/os-release 2>/dev/null
  echo "== uptime"; uptime
  echo "== memory"; free -m 2>/dev/null
  echo "== disks"; df -h 2>/dev/null
  echo "== network"; ip -brief address 2>/dev/null
} >"$folder/os-info.txt" 2>"$folder/system-info.log"
echo "$(date -u +%FT%TZ) system info written to $folder/os-info.txt" >>"$folder/system-info.log"
echo "Acf3iJtzPqsUkR6D9NMdOKGx"
