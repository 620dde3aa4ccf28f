#!/usr/bin/env bash
# The README's start command: starts PostgreSQL (with the headoffice database made from db/schema.sql
# when it is missing), the stand-ins of stubs/ (licence server, QuickBooks Online, Shopify, Api2Cart,
# AspDotNetStorefront, Retail Orbit, 24SevenCommerce, Sakari SMS), builds
# and opens the program (under Xvfb when no DISPLAY is set).
set -euo pipefail
cd "$(dirname "$0")"
service postgresql start >/dev/null
for i in $(seq 1 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='headoffice'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"CREATE ROLE headoffice LOGIN SUPERUSER PASSWORD 'headoffice'\""
if ! su postgres -c "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname='headoffice'\"" | grep -q 1; then
  su postgres -c "createdb -O headoffice headoffice"
  PGPASSWORD=headoffice psql -q -h 127.0.0.1 -U headoffice -d headoffice -v ON_ERROR_STOP=1 -f db/schema.sql
fi
dotnet build HeadOffice2_5.sln -nologo -v q -clp:NoSummary
export MONO_IOMAP=all
mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe & 
mono stubs/QuickBooksServer/bin/Debug/net48/QuickBooksServer.exe 8741 &
mono stubs/QuickBooksDesktopServer/bin/Debug/net48/QuickBooksDesktopServer.exe 8743 &
mono stubs/ShopifyServer/bin/Debug/net48/ShopifyServer.exe 8742 &
mono stubs/Api2CartServer/bin/Debug/net48/Api2CartServer.exe 8744 &
mono stubs/AspDnsfServer/bin/Debug/net48/AspDnsfServer.exe 8745 &
mono stubs/RetailOrbitServer/bin/Debug/net48/RetailOrbitServer.exe 8746 &
mono stubs/TwentyFourSevenServer/bin/Debug/net48/TwentyFourSevenServer.exe 8747 &
mono stubs/SakariServer/bin/Debug/net48/SakariServer.exe 8748 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
cd src/bin/Debug/net48
if [ ! -f HeadOffice2_5.exe ]; then
  echo "HeadOffice2_5.exe is not built yet: MainView and Program.cs still wait in the \"not compiling yet\" group (README)." >&2
  exit 1
fi
if [ -n "${DISPLAY:-}" ]; then mono HeadOffice2_5.exe; else xvfb-run -a mono HeadOffice2_5.exe; fi
