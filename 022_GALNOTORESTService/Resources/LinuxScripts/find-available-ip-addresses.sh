#!/bin/sh
# Addresses of the primary interface's /24 that are neither this host's nor in the neighbour table, space separated.
own=$(hostname -I | awk '{print $1}')
[ -n "$own" ] || exit 1
net=${own%.*}
used=" $own $(ip neigh show | awk '{print $1}' | tr '\n' ' ') "
out=""
i=2
while [ $i -le 254 ]; do
  a="$net.$i"
  case "$used" in *" $a "*) ;; *) out="$out $a" ;; esac
  i=$((i+1))
done
echo $out
