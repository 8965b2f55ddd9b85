#!/bin/sh
# STAND-IN for the GSM modem FormRdv sends its SMS through (no such device here): socat makes a
# pseudo-terminal linked at PORT; on its other end modem.py answers the AT commands like a modem
# and keeps each SMS in a file DOSSIER/sms-<n>.txt (number on the first line, then the text).
# Usage: stubs/Modem/modem.sh [PORT] [DOSSIER]   (defaults /tmp/ttyMODEM and /tmp/sms)
# Type PORT in FormRdv's port box. Mono's SerialPort opens a pseudo-terminal only when mono runs
# with LD_PRELOAD=$(sh stubs/Modem/preload.sh) (see ptyserie.c).
PORT=${1:-/tmp/ttyMODEM}
DOSSIER=${2:-/tmp/sms}
ICI=$(cd "$(dirname "$0")" && pwd)
exec socat pty,link="$PORT",raw,echo=0 EXEC:"python3 $ICI/modem.py $DOSSIER"
