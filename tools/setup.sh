#!/usr/bin/env bash
# Installs what the suite needs (idempotent), starts the Firebird server on 127.0.0.1:3060 with the
# user and password the code sends, and builds the database files from the shipped SQL into out/.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PKGS="mono-complete xvfb xauth libgdiplus firebird3.0-server firebird3.0-utils openssh-server openssh-client cups printer-driver-cups-pdf poppler-utils"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

FBPASS=FIREBIRD_PASSWORD
FBPORT=3060
CONF=/etc/firebird/3.0
# The port the code connects to (globalShare.GetDataConnection).
if ! grep -q "^RemoteServicePort = $FBPORT" $CONF/firebird.conf; then
  echo "RemoteServicePort = $FBPORT" >> $CONF/firebird.conf
fi
# Path strings the program sends (built with backslashes) map to the real files.
# One block per checkout (several may share this server), and the shared one of the last setup.
sed -i "\\|^# publine-begin $ROOT\$|,\\|^# publine-end $ROOT\$|d; /^# publine-begin\$/,/^# publine-end\$/d; /^# publine-shared-begin/,/^# publine-shared-end/d" $CONF/databases.conf
{ echo "# publine-begin $ROOT"; "$ROOT/tools/fb-aliases.sh" "$ROOT"; echo "# publine-end $ROOT"
  echo "# publine-shared-begin"; "$ROOT/tools/fb-aliases.sh" "$ROOT" shared; echo "# publine-shared-end"; } >> $CONF/databases.conf

fb_up() { (exec 3<>/dev/tcp/127.0.0.1/$FBPORT) 2>/dev/null; }
if ! fb_up; then
  # SYSDBA gets the password the code sends (the security database is opened embedded here).
  echo "create or alter user SYSDBA password '$FBPASS' using plugin Srp; commit;" \
    | isql-fb -q -user SYSDBA security.db >/dev/null
  sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$FBPASS\"/" $CONF/SYSDBA.password
  mkdir -p /run/firebird3.0 /var/run/firebird
  setsid /usr/sbin/firebird >/tmp/firebird.log 2>&1 < /dev/null &
  for i in $(seq 1 50); do fb_up && break; sleep 0.2; done
  fb_up || { echo "Firebird did not start"; cat /tmp/firebird.log; exit 1; }
fi

# Databases: Clona/clona.fdb (copied by the program to Data/data.fdb on first start) and
# FreeTab/freetab.fdb, rebuilt when their SQL is newer.
build_db() { # sql fdb charset
  local sql=$1 fdb=$2 cs=$3
  if [ ! -f "$fdb" ] || [ "$sql" -nt "$fdb" ]; then
    mkdir -p "$(dirname "$fdb")"; rm -f "$fdb"
    { echo "CREATE DATABASE '127.0.0.1/$FBPORT:$fdb' USER 'SYSDBA' PASSWORD '$FBPASS' PAGE_SIZE 16384 DEFAULT CHARACTER SET $cs;"
      cat "$sql"; } | isql-fb -q -b -ch $cs >/dev/null
  fi
}
build_db "$ROOT/001_BaseLine/Database/clona.sql" "$ROOT/out/Clona/clona.fdb" WIN1252
build_db "$ROOT/001_BaseLine/Database/freetab.sql" "$ROOT/out/FreeTab/freetab.fdb" WIN1252
# The SAGA stand-in database (its own security database holds the user the code sends), built as
# out/SagaSeed; the program works on its copy out/Saga, and the tests copy the seed.
SAGA_SQL="$ROOT/stubs/SagaDatabase/saga.sql" SAGA_SEED="$ROOT/out/SagaSeed/CONT_BAZA.FDB" SAGA_FDB="$ROOT/out/Saga/CONT_BAZA.FDB"
if [ ! -f "$SAGA_SEED" ] || [ "$SAGA_SQL" -nt "$SAGA_SEED" ]; then
  mkdir -p "$(dirname "$SAGA_SEED")"; rm -f "$SAGA_SEED"
  { echo "CREATE DATABASE '$SAGA_SEED' USER 'SYSDBA' PAGE_SIZE 16384 DEFAULT CHARACTER SET WIN1252;"
    echo "CREATE USER SYSDBA PASSWORD 'mastersaga' USING PLUGIN Srp; COMMIT;"
    cat "$SAGA_SQL"; } | isql-fb -q -b -ch WIN1252 >/dev/null
fi
if [ ! -f "$SAGA_FDB" ] || [ "$SAGA_SEED" -nt "$SAGA_FDB" ]; then
  mkdir -p "$(dirname "$SAGA_FDB")"; cp "$SAGA_SEED" "$SAGA_FDB"
fi
mkdir -p "$ROOT/out/Bin" "$ROOT/out/Settings/$(hostname)"

# The SSH server the SAGA "WEB" tunnel (005 SSHTunnel) connects to: Debian's sshd on loopback, user
# jumpuser, key out/ssh/publine.key (its file name is the instance id; the tunnel's host
# <id>-svc.<id>-ns resolves to this machine).
SSHD="$ROOT/out/ssh"
mkdir -p "$SSHD"
id jumpuser >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin jumpuser
usermod -p "*" jumpuser  # not locked: sshd without PAM refuses locked accounts
[ -f "$SSHD/publine.key" ] || ssh-keygen -q -t rsa -m PEM -N '' -f "$SSHD/publine.key"
[ -f "$SSHD/hostkey" ] || ssh-keygen -q -t ed25519 -N '' -f "$SSHD/hostkey"
install -d -m 700 -o jumpuser -g jumpuser ~jumpuser/.ssh
AUTH=~jumpuser/.ssh/authorized_keys
grep -qxF "$(cat "$SSHD/publine.key.pub")" "$AUTH" 2>/dev/null || cat "$SSHD/publine.key.pub" >> "$AUTH"
chown jumpuser:jumpuser "$AUTH"; chmod 600 "$AUTH"
grep -q "publine-svc.publine-ns" /etc/hosts || echo "127.0.0.1 publine-svc.publine-ns" >> /etc/hosts
cat > "$SSHD/sshd_config" <<CFG
ListenAddress 127.0.0.1
Port 31500
HostKey $SSHD/hostkey
PidFile $SSHD/sshd.pid
PubkeyAuthentication yes
PasswordAuthentication no
KbdInteractiveAuthentication no
AllowTcpForwarding yes
UsePAM no
CFG
if ! (exec 3<>/dev/tcp/127.0.0.1/31500) 2>/dev/null; then
  mkdir -p /run/sshd
  /usr/sbin/sshd -f "$SSHD/sshd_config"
fi

# Printing: Mono prints through CUPS; a default queue "PDF" (cups-pdf) writes each job as a PDF
# file under ~/PDF.
# (lpstat -r exits 0 either way; its text tells whether the scheduler runs.)
cups_up() { lpstat -r 2>/dev/null | grep -q "is running"; }
if ! cups_up; then
  mkdir -p /run/cups
  /usr/sbin/cupsd
  for i in $(seq 1 50); do cups_up && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
  lpadmin -d PDF
fi
