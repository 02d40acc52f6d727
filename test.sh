#!/bin/bash
# Builds everything, prepares the database, starts the site, runs the tests and stops the site.
# The last line is "N passed, F failed"; the exit code is non-zero on any failure.
set -o pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
cd "$ROOT"
./build.sh || exit 1
./start.sh || { ./stop.sh; exit 1; }
mkdir -p run
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/GeneXusPrograms.Tests.dll -parallel none 2>&1 | tee run/tests.log
./stop.sh
line=$(grep -E "Total: [0-9]+" run/tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
bad=$((failed + errors))
echo "$((total - failed - errors - skipped)) passed, $bad failed"
[ "$bad" -eq 0 ] && [ "$total" -gt 0 ]
