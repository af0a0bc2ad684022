#!/usr/bin/env bash
# Starts MARS XCEL with the stand-ins it needs: builds, starts the cloud service's stand-in,
# runs the program (under Xvfb where there is no display), and stops the stand-in after.
set -eu
cd "$(dirname "$0")"
dotnet build MARS.sln -nologo -v q
(cd stubs/CloudService/bin/Debug/net48 && exec mono CloudService.exe) &
cloud=$!
trap 'kill -INT $cloud 2>/dev/null; wait $cloud || true' EXIT
run=""
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a"
$run mono 005_Deployment/bin/Debug/net48/MARSXCEL.exe
