#!/usr/bin/env bash
# Builds the program and runs its tests under a virtual display. The device stand-in's ptyfix.so
# (stubs/) is preloaded into the test run so that Mono can open the stand-in's pseudo-terminal;
# the tests start and stop the stand-in themselves.
set -euo pipefail
cd "$(dirname "$0")/.."
preload=/tmp/bacteria-test-preload
mkdir -p "$preload"
gcc -shared -fPIC -o "$preload/ptyfix.so" stubs/ptyfix.c -ldl
LD_PRELOAD="$preload/ptyfix.so" xvfb-run -a -s "-screen 0 1280x1024x24" \
    dotnet test tests/BacteriaCounter.Tests/BacteriaCounter.Tests.csproj "$@"
