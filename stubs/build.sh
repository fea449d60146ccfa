#!/usr/bin/env bash
# Builds the C stand-ins of stubs/ into shared libraries beside their sources.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o user32/libuser32.so user32/user32.c -lX11 -lgdiplus
gcc -shared -fPIC -O2 -o ole32/libole32.so ole32/ole32.c
gcc -shared -fPIC -O2 -o sanray/libsanray_api.so sanray/sanray_api.c
gcc -shared -fPIC -O2 -o cdll/libCdll.so cdll/cdll.c
