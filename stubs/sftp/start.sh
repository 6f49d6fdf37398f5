#!/usr/bin/env bash
# Starts a real SFTP server (Debian's openssh-server, sshd with its own config and host key, not the
# system service) in the foreground on 127.0.0.1:PORT for one password user (created when missing) whose
# home and SFTP directory is DIRECTORY. Needs root (password check and the user's sessions).
# Start: stubs/sftp/start.sh PORT USER PASSWORD DIRECTORY
set -eu
port=$1 user=$2 password=$3 dir=$(realpath "$4")
state=/tmp/sftp-stub-$port
mkdir -p "$state" /run/sshd
id -u "$user" >/dev/null 2>&1 || useradd -M -s /usr/sbin/nologin "$user"
usermod -d "$dir" "$user"
echo "$user:$password" | chpasswd
chown "$user" "$dir"
[ -f "$state/host_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$state/host_key"
cat > "$state/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port $port
HostKey $state/host_key
PidFile none
UsePAM no
PasswordAuthentication yes
KbdInteractiveAuthentication no
PermitRootLogin no
AuthorizedKeysFile none
AllowUsers $user
Subsystem sftp internal-sftp
ForceCommand internal-sftp
CONF
exec /usr/sbin/sshd -D -e -f "$state/sshd_config"
