#!/usr/bin/env bash
# Installs what is missing, builds Vehicle Manager and its tests, and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
. ./env.sh
dotnet build tests/VehicleManager.Tests/VehicleManager.Tests.csproj -nologo -v:q
cd tests/VehicleManager.Tests/bin/Debug
export TMPDIR="$(mktemp -d)"
set +e
# The runner's folder is Application.StartupPath, where the program keeps license.lic: a copy of the runner here
# keeps each checkout's licence file to itself.
cp "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/"xunit.* .
# Mono's file dialogs keep their last folder in the home and start on its Desktop, which must exist: the run
# gets a home of its own.
export HOME="$TMPDIR"
mkdir "$HOME/Desktop"
xvfb-run -a mono xunit.console.exe \
	VehicleManager.Tests.dll -parallel none -xml results.xml "$@" | tee output.txt
status=${PIPESTATUS[0]}
rm -rf "$TMPDIR"
set -e
total=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' output.txt | tail -1)
read -r t e f s <<<"${total:-0 1 0 0}"
echo "$((t - f - s)) passed, $((f + e)) failed, $s skipped"
[ "$t" -gt 0 ] || exit 1
exit $status
