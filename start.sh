#!/usr/bin/env bash
# Starts the setup tool on a socat pty pair whose other end is the controller stand-in
# (stubs/controller.py). Fastening lines typed here go to the tool while monitoring is enabled.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
link=/tmp/screw-count-link
socat pty,raw,echo=0,link=$link-tool pty,raw,echo=0,link=$link-controller &
socat_pid=$!
trap 'kill $socat_pid $stub 2>/dev/null' EXIT
while [ ! -e $link-controller ]; do sleep 0.1; done
python3 stubs/controller.py $link-controller <&0 &
stub=$!
# Mono's file dialogs open on the desktop folder and refuse to save or open while it is missing.
[ -d "$HOME/Desktop" ] || export XDG_DESKTOP_DIR="$HOME"
cfg=src/bin/Debug/net48/System.cfg
[ -f $cfg ] || printf '%s\n1\n' $link-tool > $cfg
MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/ptyioctl.so mono src/bin/Debug/net48/ScrewCountSetup.exe
