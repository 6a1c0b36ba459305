#!/usr/bin/env bash
# Starts CUPS and makes its PDF printer (cups-pdf) the default one, so that what the program
# prints lands as a PDF in ~/PDF.
for i in $(seq 1 100); do
  pgrep -x cupsd >/dev/null || cupsd
  if lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null; then
    lpadmin -d PDF 2>/dev/null && exit 0
  fi
  sleep 0.2
done
echo "CUPS ou a impressora PDF não ficou pronta" >&2
exit 1
