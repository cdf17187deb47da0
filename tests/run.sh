#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under a virtual display.
# The forms need X, and the serial lines are pseudo-terminals, so the modem-line stand-in is
# preloaded into the runner.
set -euo pipefail
cd "$(dirname "$0")/.."

xbuild /nologo /verbosity:quiet WgnConv_Config.sln
xbuild /nologo /verbosity:quiet tests/WgnConv_Config.Tests/WgnConv_Config.Tests.csproj

status=0
xvfb-run -a env LD_PRELOAD="$PWD/bin/libptymodem.so" \
    nunit-console -nologo -noshadow -result=bin/TestResult.xml bin/WgnConv_Config.Tests.dll || status=$?

# The closing line counts the runner's results.
python3 - bin/TestResult.xml <<'PY'
import sys, xml.etree.ElementTree as ET
root = ET.parse(sys.argv[1]).getroot()
total, failed = int(root.get("total")), int(root.get("failures")) + int(root.get("errors"))
print("%d passed, %d failed" % (total - failed, failed))
PY
exit $status
