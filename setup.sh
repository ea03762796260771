#!/usr/bin/env bash
# Setup of a Debian machine for Jyotishya Deepika tools: installs the packages that the build, the tests and the
# program need, puts the data files where DBAccessClass looks for them, and starts CUPS with its PDF printer
# (the stand-in printer). Run as root (or with sudo available).
set -euo pipefail
cd "$(dirname "$0")"
SUDO=""
if [ "$(id -u)" != 0 ]; then SUDO=sudo; fi
export DEBIAN_FRONTEND=noninteractive
$SUDO apt-get update -qq
$SUDO apt-get install -y -qq mono-complete libgdiplus xvfb xauth libswe2.0 fonts-dejavu-core \
    libsqlite3-0 sqlite3 cups printer-driver-cups-pdf imagemagick poppler-utils >/dev/null

# Data files: <Personal folder>/Jyotishya Deepika v 3 DataFiles (Mono's Personal folder is $HOME)
DATA="$HOME/Jyotishya Deepika v 3 DataFiles"
mkdir -p "$DATA"
for db in KPHoraryDB JyotishyaDeepikaApp; do
    rm -f "$DATA/$db.vdb3"
    sqlite3 "$DATA/$db.vdb3" < "data/$db.sql"
done

# The stand-in printer: CUPS with its PDF printer as the default printer (a print job becomes a PDF file)
if ! pgrep -x cupsd >/dev/null; then
    $SUDO cupsd
    for i in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
fi
$SUDO lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
$SUDO lpadmin -d PDF
