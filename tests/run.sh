#!/bin/bash
# Builds GalbeLix and runs its tests on a Debian machine, as root: installs what is missing,
# starts a test sshd on 127.0.0.1:22 with the test user galbelix, and runs the tests under Xvfb without a display.
set -e
cd "$(dirname "$0")/.."
missing=""
for package in mono-devel libgdiplus xvfb xauth openssh-server; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi
id galbelix >/dev/null 2>&1 || useradd -m galbelix
echo galbelix:galbelix-test | chpasswd
if ! (exec 3<>/dev/tcp/127.0.0.1/22) 2>/dev/null; then
    mkdir -p /run/sshd
    /usr/sbin/sshd -o ListenAddress=127.0.0.1
fi
if [ -z "$DISPLAY" ]; then
    xvfb-run -a dotnet test tests/GalbeLix.Tests
else
    dotnet test tests/GalbeLix.Tests
fi
