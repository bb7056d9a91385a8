#!/bin/bash
# Sets up and starts the terminal stand-in (Terminal.cs): each terminal on its own loopback address, with
# Debian's openssh-server as its SFTP server on that address, port 22, chrooted to the terminal's device folders.
# Run as root. Running it again sets up what is missing and restarts the stand-in with the terminals given;
# what the terminals were sent is kept under $TERMINAL_ROOT.
#
#   start.sh --udp PORT --tcp PORT [--bcast ADDR] [--camera ADDR,MAKER,MODEL,ID,PW,PROFILE...]... ADDR,MAC,MODEL,NODE,NAME[,FIRMWARE[,ID,PW]]...
#   start.sh stop
#
# The ports are the program's UDP_PORT_NUMBER and TCP_PORT_NUMBER. --bcast (default 127.255.255.255) is the
# address whose broadcasts reach every terminal; when it is one terminal's own address (the program's
# BROADCAST_ADDRESS, 127.0.0.2), what is sent there reaches every terminal, as on a LAN segment.
# 255.255.255.255 only inside a network namespace of its own, where nothing leaves the machine
# (ip link set lo up; ip route add 255.255.255.255/32 dev lo src 127.0.0.1), with the program in it too.
# Each --camera (none by default) is a network camera the terminals find when asked to search: they write the
# camera list file (nvt_list.txt in the upload folder, one camera a line: ADDRESS&&&MAKER&&&MODEL) and give
# its profiles to whoever names its ID and password (see Terminal.cs).
set -euo pipefail
ROOT=${TERMINAL_ROOT:-/var/lib/terminal-standin}
USER_NAME=${TERMINAL_SFTP_USER:-termsftp}
PASS=${TERMINAL_SFTP_PASS:-Term-sftp-1}
HERE=$(cd "$(dirname "$0")" && pwd)

stop() {
  for p in "$ROOT/terminal.pid" "$ROOT/sshd.pid"; do
    pid=$(cat "$p" 2>/dev/null || true)
    if [ -n "$pid" ] && kill "$pid" 2>/dev/null; then
      while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
    fi
    rm -f "$p"
  done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi

udp= tcp= bcast=127.255.255.255 terms=() cams=()
while [ $# -gt 0 ]; do
  case "$1" in
    --udp) udp=$2; shift 2 ;;
    --tcp) tcp=$2; shift 2 ;;
    --bcast) bcast=$2; shift 2 ;;
    --camera) cams+=(--camera "$2"); shift 2 ;;
    *) terms+=("$1"); shift ;;
  esac
done
if [ -z "$udp" ] || [ -z "$tcp" ] || [ ${#terms[@]} -eq 0 ]; then
  sed -n '7,8p' "$0" >&2; exit 2
fi
[ "$(id -u)" = 0 ] || { echo "start.sh: run as root" >&2; exit 1; }
[ -x /usr/sbin/sshd ] || DEBIAN_FRONTEND=noninteractive apt-get install -y openssh-server
stop

# The program and the account.
install -d -m 755 "$ROOT" "$ROOT/bin"
dotnet build -nologo -c Release -o "$ROOT/bin" "$HERE/Terminal.csproj" > "$ROOT/build.log" || { cat "$ROOT/build.log" >&2; exit 1; }
id "$USER_NAME" >/dev/null 2>&1 || useradd --system --no-create-home --home-dir / --shell /usr/sbin/nologin "$USER_NAME"
echo "$USER_NAME:$PASS" | chpasswd
install -d -o "$USER_NAME" -g "$USER_NAME" "$ROOT/state"

# sshd: one listener and one chroot (root-owned, as sshd requires) per terminal address.
[ -f "$ROOT/ssh_host_ed25519_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$ROOT/ssh_host_ed25519_key"
conf="$ROOT/sshd_config"
cat > "$conf" <<EOF
HostKey $ROOT/ssh_host_ed25519_key
PidFile $ROOT/sshd.pid
PasswordAuthentication yes
KbdInteractiveAuthentication no
PubkeyAuthentication no
UsePAM no
AllowUsers $USER_NAME
Subsystem sftp internal-sftp
AllowTcpForwarding no
X11Forwarding no
EOF
for t in "${terms[@]}"; do
  addr=${t%%,*}
  echo "ListenAddress $addr:22" >> "$conf"
  install -d -m 755 "$ROOT/$addr" "$ROOT/$addr/home/root/valbeto/tmp" "$ROOT/$addr/usr/apl/sound"
  install -d -o "$USER_NAME" -g "$USER_NAME" "$ROOT/$addr/home/root/valbeto/tmp/supportsoft" "$ROOT/$addr/usr/apl/sound/user"
done
for t in "${terms[@]}"; do
  printf 'Match User %s LocalAddress %s\n  ChrootDirectory %s\n  ForceCommand internal-sftp\n' \
    "$USER_NAME" "${t%%,*}" "$ROOT/${t%%,*}" >> "$conf"
done
mkdir -p /run/sshd
/usr/sbin/sshd -f "$conf" -E "$ROOT/sshd.log"

# The stand-in runs as the SFTP account, so that what it writes the program can overwrite and fetch.
args=(--udp "$udp" --tcp "$tcp" --root "$ROOT" --user "$USER_NAME" --pass "$PASS" --bcast "$bcast" "${cams[@]}" "${terms[@]}")
HOME="$ROOT/state" setsid setpriv --reuid="$USER_NAME" --regid="$USER_NAME" --init-groups \
  --inh-caps=+net_bind_service --ambient-caps=+net_bind_service \
  mono "$ROOT/bin/Terminal.exe" "${args[@]}" > "$ROOT/terminal.log" 2>&1 < /dev/null &
echo $! > "$ROOT/terminal.pid"
for _ in $(seq 100); do
  grep -q ready "$ROOT/terminal.log" && { cat "$ROOT/terminal.log"; exit 0; }
  kill -0 "$(cat "$ROOT/terminal.pid")" 2>/dev/null || break
  sleep 0.2
done
cat "$ROOT/terminal.log" >&2; echo "start.sh: the stand-in did not start" >&2; exit 1
