#!/usr/bin/env bash
# Builds, then starts each program as a user would: it must print its script, then each argument.
cd "$(dirname "$0")"
./build.sh > /dev/null || exit 1
passed=0 failed=0
for p in 001_part 002_part; do
	out=$(LANG=C.UTF-8 xvfb-run -a mono bin/$p.exe "first arg" second)
	if [ "$out" = "$(cat $p/src/code.txt)"$'\nfirst arg\nsecond' ]; then
		passed=$((passed + 1))
	else
		failed=$((failed + 1)); echo "FAIL: $p printed: $out"
	fi
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
