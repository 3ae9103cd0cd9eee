#!/bin/sh
# Stand-in for a printer: Debian's CUPS with a cups-pdf queue, PDF, as the default printer. What is
# printed becomes a PDF file in the user's ~/PDF instead of paper. The queue's PPD is cups-pdf's own
# with one filter line added, so the program's PostScript reaches the PDF writer as it comes,
# without CUPS's page filter (which would turn every page by the job's landscape option).
if ! lpstat -p PDF >/dev/null 2>&1; then
  mkdir -p /run/cups
  pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
  ppd=$(mktemp)
  sed 's|^\*PCFileName:.*|&\n*cupsFilter2: "application/postscript application/vnd.cups-postscript 0 -"|' \
    /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
  lpadmin -p PDF -v cups-pdf:/ -E -P "$ppd" 2>/dev/null
  lpadmin -d PDF
  rm -f "$ppd"
fi
