#!/usr/bin/env bash
# Prints databases.conf lines that map the path strings the program sends to the Firebird server
# (built with backslashes from the exe's folder) to the real files under out/.
# With "shared" as second argument it prints the one alias that does not depend on the folder.
ROOT=$1
OUT="$ROOT/out"
# The SAGA stand-in (stubs/SagaDatabase/saga.sql): CONFIG.CALE_FIRMA_SAGA_FB '127.0.0.1/3060:saga'
# makes the program send saga/CONT_BAZA.FDB. Each copy is its own security database, where the user
# the code sends (sysdba / mastersaga) lives; the tests use a copy under out/TestData/Saga.
saga_alias() { printf '%s = %s\n{\n\tSecurityDatabase = %s\n}\n' "$1" "$2" "$2"; }
if [ "$2" = shared ]; then
  saga_alias "saga/CONT_BAZA.FDB" "$OUT/Saga/CONT_BAZA.FDB"
  # The path the SAGA "WEB" mode asks for through the SSH tunnel (the tests' copy).
  saga_alias "/firebird/data/12345678/CONT_BAZA.FDB" "$OUT/TestData/SagaWeb/CONT_BAZA.FDB"
  exit 0
fi
for f in Data/data.fdb FreeTab/freetab.fdb Clona/clona.fdb; do
  d=${f%%/*}; n=${f##*/}
  echo "$OUT/Bin\\..\\$d\\$n = $OUT/$f"
  echo "$OUT/$d\\$n = $OUT/$f"
  echo "$OUT/Data\\..\\$d\\$n = $OUT/$f"
done
# The tests point the program at a server path under out/TestBin (WorkStation mode).
echo "$OUT/TestBin\\..\\Data\\data.fdb = $OUT/TestData/data.fdb"
echo "$OUT/TestBin\\..\\FreeTab\\freetab.fdb = $OUT/FreeTab/freetab.fdb"
saga_alias "$OUT/TestData/Saga/CONT_BAZA.FDB" "$OUT/TestData/Saga/CONT_BAZA.FDB"
# The SAGA stand-in as setup builds it (its own security database, as its copies).
saga_alias "$OUT/SagaSeed/CONT_BAZA.FDB" "$OUT/SagaSeed/CONT_BAZA.FDB"
