#!/bin/sh
# The job, started as the README starts it, on a folder with capitals and a space in its name.
dir=$(mktemp -d "/tmp/XLP Test.XXXXXX")
trap 'rm -rf "$dir"' EXIT
printf '[DefaultInstall]\r\n' > "$dir/XLP.inf"
PATH=$PWD/stubs:$PATH mono bin/Install.exe "$dir/"
if [ "$(cat "$dir/InfDefaultInstall.log" 2>/dev/null)" = "$dir/XLP.inf" ]; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
