#!/usr/bin/env bash
# Starts CUPS and makes its PDF printer (cups-pdf) the default one, so that what the program
# prints lands as a PDF in ~/PDF.
set -eu
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
