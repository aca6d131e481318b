#!/usr/bin/env bash
# Builds the native libraries (builtin_interfaces, std_msgs, then lorrelor, each installed into
# build/install for the next to find), then the C#, and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
prefix="$PWD/build/install"
for package in stubs/builtin_interfaces stubs/std_msgs lorrelor; do
  name=$(basename "$package")
  cmake -S "$package" -B "build/$name" -DPython3_EXECUTABLE=/usr/bin/python3 \
    -DCMAKE_INSTALL_PREFIX="$prefix" -DCMAKE_PREFIX_PATH="$prefix" '-DCMAKE_INSTALL_RPATH=$ORIGIN'
  cmake --build "build/$name" --target install -j "$(nproc)"
done
dotnet test tests
