#!/usr/bin/env bash
# Stand-in for a printer: Debian's cups with printer-driver-cups-pdf, a queue named PDF made
# the default, so Skriv ut in the payment plan prints; the pages land as a PDF under ~/PDF.
set -e
command -v cupsd >/dev/null && [ -e /usr/lib/cups/backend/cups-pdf ] ||
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpoptions -d PDF >/dev/null
