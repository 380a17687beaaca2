#!/usr/bin/env bash
# Runs bin/Program.exe as a user would, one test a job; run from the root under xvfb-run.
pass=0 fail=0 out=$(mktemp)
check() { if [ "$2" = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }

PATH=$PWD/.venv/bin:$PATH mono bin/Program.exe >"$out" </dev/null 2>&1
rc=$? && sleep 1 && pid=$(pgrep -f resourses/unui.py)
[ $rc = 0 ] && [ ! -s "$out" ] && [ -n "$pid" ]; check "launch the UI" $?
[ -n "$pid" ] && kill $pid
d=$(mktemp -d "/tmp/a b.XXXX") && mkdir "$d/resourses" && echo pass >"$d/resourses/unui.py"
(cd "$d" && PATH=$OLDPWD/.venv/bin:$PATH mono $OLDPWD/bin/Program.exe) >"$out" </dev/null 2>&1
rc=$? && sleep 1
[ $rc = 0 ] && [ ! -s "$out" ]; check "launch a script that ends at once from a folder with a space" $?

echo | PATH=/nonexistent /usr/bin/mono bin/Program.exe >"$out" 2>&1
[ $? = 0 ] && [ "$(cat "$out")" = "python not in the PATH" ]; check "report a missing python" $?

echo "$pass passed, $fail failed"
[ $fail = 0 ]
