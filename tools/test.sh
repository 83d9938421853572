#!/usr/bin/env bash
# Builds every part that is in the build (through the test project, which references them) and runs
# the tests under Mono and Xvfb. Prints "N passed, N failed" and exits non-zero on a failure.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/NORDABEX.Tests/NORDABEX.Tests.csproj -nologo -v q -clp:NoSummary
runner="$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -name xunit.console.exe | head -1)"
results="$(mktemp -d)"
status=0
# Mono's WinForms serves one UI thread per process: the tests that keep their own UI thread (020)
# run in a process of their own.
cd out
run() { xvfb-run -a env LD_PRELOAD="$PWD/libptymodem.so" mono "$runner" NORDABEX.Tests.dll -parallel none -noshadow "$@" || status=$?; }
# The cluster window's tests (001) run apart too: its control follows the program's static CAT and
# cluster events, which the CAT tests before it raise from their own threads.
# So do the main window's own controls (003): under Mono their Invokes on closed windows keep pool
# threads waiting, which would starve the network tests after them.
run -xml "$results/main.xml" -noclass NORDABEX.Tests.Part020_Tests -noclass NORDABEX.Tests.Part001_Tests -noclass NORDABEX.Tests.Part003_Tests -noclass NORDABEX.Tests.Part003_Screens_Tests -noclass NORDABEX.Tests.Part004_WindowTests -noclass NORDABEX.Tests.Part035_Tests
run -xml "$results/ui.xml" -class NORDABEX.Tests.Part020_Tests
run -xml "$results/cluster.xml" -class NORDABEX.Tests.Part001_Tests
run -xml "$results/program.xml" -class NORDABEX.Tests.Part003_Tests -class NORDABEX.Tests.Part003_Screens_Tests
# The award and VOACAP windows await on the window's thread: Mono's WinForms synchronization context
# posts to the thread that first used it, so they run where theirs is the first.
run -xml "$results/windows.xml" -class NORDABEX.Tests.Part004_WindowTests -class NORDABEX.Tests.Part035_Tests
cd ..
python3 - "$results"/main.xml "$results"/ui.xml "$results"/cluster.xml "$results"/program.xml "$results"/windows.xml <<'PY'
import sys, xml.etree.ElementTree as ET
t = f = s = 0
try:
    for path in sys.argv[1:]:
        a = ET.parse(path).getroot().find('assembly')
        t += int(a.get('total')); f += int(a.get('failed')) + int(a.get('errors', 0)); s += int(a.get('skipped'))
    print(f"tests: {t - f - s} passed, {f} failed, {s} skipped")
except Exception as e:
    print(f"tests: 0 passed, 1 failed ({e})")
PY
exit $status
