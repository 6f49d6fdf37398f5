#!/usr/bin/env bash
# Starts a real SFTP server (Debian's openssh-server: sshd with its own settings and host key, not the
# system service) in the foreground on 127.0.0.1:PORT for one password user (created when missing) whose
# home and SFTP directory is DIRECTORY. Needs root (password check and the user's sessions).
# Start: stubs/sftp/start.sh PORT USER PASSWORD DIRECTORY
set -eu
port=$1 user=$2 password=$3 dir=$(realpath "$4")
key=/tmp/fts-sftp-stub/host_key
mkdir -p /tmp/fts-sftp-stub /run/sshd
id -u "$user" >/dev/null 2>&1 || useradd -M -s /usr/sbin/nologin "$user"
usermod -d "$dir" "$user"
echo "$user:$password" | chpasswd
chown "$user" "$dir"
[ -f "$key" ] || ssh-keygen -q -t ed25519 -N '' -f "$key"
exec /usr/sbin/sshd -D -e -f /dev/null -o ListenAddress=127.0.0.1 -o Port="$port" -o HostKey="$key" -o PidFile=none \
  -o UsePAM=no -o PasswordAuthentication=yes -o KbdInteractiveAuthentication=no -o PermitRootLogin=no \
  -o AuthorizedKeysFile=none -o AllowUsers="$user" -o "Subsystem=sftp internal-sftp" -o ForceCommand=internal-sftp
