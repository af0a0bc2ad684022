#!/usr/bin/env bash
# Starts MARS XCEL with the stand-ins it needs: builds, opens a company file in the QuickBooks stand-in
# (MARS_QB_COMPANY_FILE, the sample company unless set), gives it a copy of the registry stand-in,
# starts the cloud service's stand-in,
# runs the program (under Xvfb where there is no display), and stops the stand-in after.
set -eu
cd "$(dirname "$0")"
dotnet build MARS.sln -nologo -v q
export MARS_QB_COMPANY_FILE="$(realpath "${MARS_QB_COMPANY_FILE:-stubs/QuickBooks/SampleCompany.xml}")"
# The program's registry: a copy of the stand-in for the values Windows writes itself, kept beside the build.
export MONO_REGISTRY_PATH="$PWD/005_Deployment/bin/registry"
[ -d "$MONO_REGISTRY_PATH" ] || cp -r stubs/Registry "$MONO_REGISTRY_PATH"
(cd stubs/CloudService/bin/Debug/net48 && exec mono CloudService.exe) &
cloud=$!
trap 'kill -TERM $cloud 2>/dev/null; wait $cloud || true' EXIT
run=""
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a"
cd 005_Deployment/bin/Debug/net48
$run mono MARSXCEL.exe
