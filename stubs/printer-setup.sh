#!/usr/bin/env bash
# Stands in for the invoice printer (a device): a CUPS queue "PDF" on cups-pdf, made the
# default printer, so every print job becomes a PDF file in ~/PDF.
# Needs the Debian packages cups and printer-driver-cups-pdf. Safe to run again.
set -e
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
  cupsd
  for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.2; done
fi
lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
mkdir -p "$HOME/PDF"
