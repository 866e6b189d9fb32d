#!/bin/sh
# Stand-in printer for these machines: starts CUPS if it is not running and makes a cups-pdf queue
# named PDF the default printer, so Datei > Drucken and Druckvorschau have a printer. A printed note
# lands as a PDF in the user's ~/PDF. Safe to run again. Needs the packages cups and
# printer-driver-cups-pdf (run as root).
set -e
running() { lpstat -r 2>/dev/null | grep -q "scheduler is running"; }
if ! running; then
    /usr/sbin/cupsd
    for i in 1 2 3 4 5 6 7 8 9 10; do
        running && break
        sleep 1
    done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF
