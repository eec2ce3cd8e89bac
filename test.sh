#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (under xvfb-run -a when there is no display).
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
CONFIGURATION=Debug
dotnet build "$ROOT/RenneNo.slnx" -c "$CONFIGURATION" -v q -nologo
RESULTS="$ROOT/test-results"
rm -rf "$RESULTS" && mkdir -p "$RESULTS/registry/LocalMachine" "$RESULTS/registry/CurrentUser"
export MONO_REGISTRY_PATH="$RESULTS/registry"
export PATH="$ROOT/stubs/WindowsHost/bin/$CONFIGURATION/path:$PATH"
# The runner runs beside the tests, in the program's settings: WinForms cannot run in a second
# AppDomain under Mono, so the tests share the runner's, whose configuration file is the program's.
BIN="$ROOT/tests/RenneNo.Tests/bin/$CONFIGURATION"
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/*.dll ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe "$BIN/"
# VENDOR_PORT and SMTP_PORT move the servers the tests start, so that two test runs can share a machine.
sed -e "s/127.0.0.1:8642/127.0.0.1:${VENDOR_PORT:-8642}/g" -e "s/\"2525\"/\"${SMTP_PORT:-2525}\"/" "$ROOT/src/App.config" > "$BIN/xunit.console.exe.config"
RUNNER="$BIN/xunit.console.exe"
TESTS="$BIN/RenneNo.Tests.dll"
XVFB=()
if [ -z "${DISPLAY:-}" ]; then XVFB=(xvfb-run -a); fi
set +e
"${XVFB[@]}" mono "$RUNNER" "$TESTS" -noshadow -appdomains denied -parallel none -xml "$RESULTS/results.xml" "$@"
CODE=$?
set -e
python3 - "$RESULTS/results.xml" <<'PY' || true
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", 0)), a.get("skipped")))
PY
exit $CODE
