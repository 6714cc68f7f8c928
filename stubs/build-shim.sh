#!/usr/bin/env bash
# Builds stubs/ptyshim/libptyshim.so, the LD_PRELOAD library that lets Mono's SerialPort open the
# pseudo-terminals of the device stand-ins (see stubs/ptyshim/ptyshim.c).
set -euo pipefail
cd "$(dirname "$0")/ptyshim"
gcc -shared -fPIC -O2 -Wall -o libptyshim.so ptyshim.c -ldl
