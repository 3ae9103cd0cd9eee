#!/bin/sh
# Stand-in for a printer: Debian's CUPS with a cups-pdf queue, PDF, as the default printer. What is
# printed becomes a PDF file in the user's ~/PDF instead of paper.
if ! lpstat -p PDF >/dev/null 2>&1; then
  mkdir -p /run/cups
  pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
  lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
  lpadmin -d PDF
fi
