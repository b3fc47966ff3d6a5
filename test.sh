#!/usr/bin/env bash
# Builds every part listed in All.sln and runs all tests (xunit console runner under Mono, inside Xvfb).
# Usage: ./test.sh        Prints "N passed, N failed" at the end; exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" "$0" "$@"; fi
export MONO_IOMAP=all
dotnet build All.sln -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 0 failed (build failed)"; exit 1; }
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The tests answer Mono's file dialogs, which open where the user's saved dialog state (~/.mono/mwf_config) says:
# the tests run with a home folder of their own.
export HOME=$(mktemp -d)
passed=0; failed=0; rc=0
for dll in tests/*/bin/Debug/*.Tests.dll; do
  xml=$(mktemp)
  mono "$runner" "$dll" -noshadow -parallel none -xml "$xml" || rc=1
  line=$(grep -m1 -o '<assembly [^>]*>' "$xml")
  p=$(echo "$line" | grep -o ' passed="[0-9]*"' | grep -o '[0-9]*'); f=$(echo "$line" | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*')
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  [ -n "$p" ] || { echo "!! no results from $dll"; rc=1; }
  rm -f "$xml"
done
rm -rf "$HOME"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && exit $rc || exit 1
