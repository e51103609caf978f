#!/usr/bin/env bash
# Prints databases.conf lines that map the path strings the program sends to the Firebird server
# (built with backslashes from the exe's folder) to the real files under out/.
ROOT=$1
OUT="$ROOT/out"
for f in Data/data.fdb FreeTab/freetab.fdb Clona/clona.fdb; do
  d=${f%%/*}; n=${f##*/}
  echo "$OUT/Bin\\..\\$d\\$n = $OUT/$f"
  echo "$OUT/$d\\$n = $OUT/$f"
  echo "$OUT/Data\\..\\$d\\$n = $OUT/$f"
done
# The tests point the program at a server path under out/TestBin (WorkStation mode).
echo "$OUT/TestBin\\..\\Data\\data.fdb = $OUT/TestData/data.fdb"
echo "$OUT/TestBin\\..\\FreeTab\\freetab.fdb = $OUT/FreeTab/freetab.fdb"
