#!/usr/bin/env bash
# The README's test command: installs what is missing, starts PostgreSQL, builds the solution and
# runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
need=""
for p in mono-complete libgdiplus xvfb xauth postgresql; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
command -v npm >/dev/null || need="$need nodejs npm"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
service postgresql start >/dev/null
for i in $(seq 1 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='headoffice'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"CREATE ROLE headoffice LOGIN SUPERUSER PASSWORD 'headoffice'\""
export MONO_IOMAP=all
dotnet build HeadOffice2_5.sln -nologo -v q -clp:NoSummary
(cd stubs/S3Server && npm install --no-audit --no-fund -s)
# Mono's file dialog opens on the Desktop folder (or the last one used) and stops on a modal box where it is missing.
mkdir -p "$HOME/Desktop"
# Mono's test host now and then dies at random on its Windows Forms threads ("Test Run Aborted");
# such a run is started again, up to twice. A failed test is not, nor a run that a modal box held
# past 40 minutes. The host also now and then hangs at its exit after the summary: a minute after
# the summary it is stopped, and the summary decides.
for try in 1 2 3; do
  set +e
  : > /tmp/headoffice-test.log
  setsid timeout 2400 xvfb-run -a dotnet test tests/HeadOffice2_5.Tests/HeadOffice2_5.Tests.csproj --no-build -nologo > /tmp/headoffice-test.log 2>&1 &
  pid=$!
  tail -n +1 -f /tmp/headoffice-test.log --pid "$pid" &
  while kill -0 "$pid" 2>/dev/null && ! grep -qE "^(Passed|Failed)! " /tmp/headoffice-test.log; do sleep 2; done
  for i in $(seq 1 60); do kill -0 "$pid" 2>/dev/null || break; sleep 1; done
  kill -0 "$pid" 2>/dev/null && { echo "test host did not exit after its summary; stopped"; kill -- -"$pid"; }
  wait "$pid"
  rc=$?
  sleep 1
  set -e
  # An aborted run's summary counts only the tests that ran before the host died.
  if ! grep -q "Test Run Aborted" /tmp/headoffice-test.log; then
    grep -qE "^Passed! +- Failed: +0," /tmp/headoffice-test.log && exit 0
    exit "$rc"
  fi
  echo "test host aborted; running the tests again ($try)"
done
exit "$rc"
