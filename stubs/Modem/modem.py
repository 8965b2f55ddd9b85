#!/usr/bin/env python3
# STAND-IN for a GSM modem (no such device here). modem.sh runs this script on the far end of a
# socat pseudo-terminal: it reads the AT commands FormRdv writes on its stdin, answers on its
# stdout as a modem does (OK, the "> " prompt after AT+CMGS, +CMGS: n) and keeps each message
# it is given in a file sms-<n>.txt of the folder named as its argument (number, then text).
import os, sys

dossier = sys.argv[1]
os.makedirs(dossier, exist_ok=True)
tampon, numero = b"", None

while True:
    lu = os.read(0, 1024)
    if not lu:
        break
    tampon += lu
    while True:
        if numero is not None:  # text of the message, up to Ctrl+Z
            if b"\x1a" not in tampon:
                break
            texte, tampon = tampon.split(b"\x1a", 1)
            n = len(os.listdir(dossier)) + 1
            with open(os.path.join(dossier, "sms-%d.txt" % n), "wb") as f:
                f.write(numero + b"\n" + texte.strip())
            os.write(1, b"\r\n+CMGS: %d\r\n\r\nOK\r\n" % n)
            numero = None
            continue
        if b"\r" not in tampon:
            break
        ligne, tampon = tampon.split(b"\r", 1)
        ligne = ligne.strip()
        if not ligne:
            continue
        if ligne.upper().startswith(b"AT+CMGS="):
            numero = ligne[8:].strip(b'"')
            os.write(1, b"\r\n> ")
        elif ligne.upper().startswith(b"AT"):
            os.write(1, b"\r\nOK\r\n")
        else:
            os.write(1, b"\r\nERROR\r\n")
