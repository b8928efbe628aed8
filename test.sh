#!/usr/bin/env bash
# Builds everything in the build and runs all tests under Mono and Xvfb.
# Prints a closing "N passed, N failed" line; exits non-zero on a build or test failure.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
./build.sh
PKGS=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
RUNNER="$PKGS/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
OUT=$(mktemp)
set +e
xvfb-run -a mono "$RUNNER" tests/Tests/bin/Release/Tests.dll -noappdomain 2>&1 | tee "$OUT"
RC=${PIPESTATUS[0]}
set -e
LINE=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$OUT" | tail -1)
TOTAL=$(echo "$LINE" | sed -E 's/.*Total: ([0-9]+).*/\1/')
ERRS=$(echo "$LINE" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
FAILED=$(echo "$LINE" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
SKIPPED=$(echo "$LINE" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
rm -f "$OUT"
if [ -z "$LINE" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((TOTAL - FAILED - SKIPPED)) passed, $((FAILED + ERRS)) failed"
[ "$RC" -eq 0 ] && [ "$FAILED" -eq 0 ] && [ "$ERRS" -eq 0 ]
