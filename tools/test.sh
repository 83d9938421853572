#!/usr/bin/env bash
# Builds every part that is in the build (through the test project, which references them) and runs
# the tests under Mono and Xvfb. Prints "N passed, N failed" and exits non-zero on a failure.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/NORDABEX.Tests/NORDABEX.Tests.csproj -nologo -v q -clp:NoSummary
runner="$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -name xunit.console.exe | head -1)"
result="$(mktemp -d)/result.xml"
status=0
# The serial-keyer tests key through socat pseudo-terminals: stubs/ptymodem holds their DTR/RTS lines.
(cd out && xvfb-run -a env LD_PRELOAD="$PWD/libptymodem.so" mono "$runner" NORDABEX.Tests.dll -xml "$result" -parallel none -noshadow) || status=$?
python3 - "$result" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    t, f, s = int(a.get('total')), int(a.get('failed')) + int(a.get('errors', 0)), int(a.get('skipped'))
    print(f"tests: {t - f - s} passed, {f} failed, {s} skipped")
except Exception as e:
    print(f"tests: 0 passed, 1 failed ({e})")
PY
exit $status
