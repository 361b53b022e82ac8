#!/usr/bin/env bash
# Builds every part, the stand-ins in stubs/ and the tests, then runs the tests under Xvfb and Mono.
# Prints "N passed, N failed" as its last line; exits non-zero when the build or a test fails.
set -eo pipefail
cd "$(dirname "$0")"
make -s -C stubs OUT=../bin/native
dotnet build ValbeLix.slnx -nologo -v:q -clp:ErrorsOnly
for d in bin/ValbeLix.Tests bin/CommunityExample bin/EnterpriseExample; do cp bin/native/*.dll bin/native/*.drv $d/; done
runner="$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
xvfb-run -a mono "$runner" bin/ValbeLix.Tests/ValbeLix.Tests.dll -noappdomain -parallel none | tee bin/tests.log
rc=${PIPESTATUS[0]}
set -e
sum=$(grep -E 'Total: [0-9]+' bin/tests.log | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$sum"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$sum")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$sum"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$sum")
echo "$((${total:-0} - ${failed:-0} - ${errors:-0} - ${skipped:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
exit $rc
