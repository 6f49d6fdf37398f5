#!/usr/bin/env bash
# Builds everything in the build and runs all tests under Mono (Windows Forms tests under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build DRARERO.FileTransferService.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner=$(ls "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/DRARERO.FileTransferService.Tests/bin/Debug/net48/DRARERO.FileTransferService.Tests.dll -noappdomain -parallel none | tee /tmp/xunit.out
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E '^ *=== TEST EXECUTION SUMMARY|Total: [0-9]+' /tmp/xunit.out | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed)) passed, $((failed + errors)) failed"
exit "$status"
