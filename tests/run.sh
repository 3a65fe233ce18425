#!/usr/bin/env bash
# Builds the plug-in and its tests, runs them under a virtual display with a home of their own
# (profiles and registry), and prints "N passed, N failed". Exits non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q ActionPlugin.Tests.csproj
runner="$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
set +e
HOME="$home" XDG_CONFIG_HOME="$home/.config" xvfb-run -a mono "$runner" bin/Debug/net48/ActionPlugin.Tests.dll | tee "$home/result"
status=${PIPESTATUS[0]}
set -e
read -r total errors failed <<< "$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$home/result" | tail -n 1)"
echo "$((total - failed - errors)) passed, $((failed + errors)) failed"
exit "$status"
