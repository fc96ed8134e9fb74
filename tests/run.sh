#!/bin/bash
# Builds the program and runs it as a user would, from a folder of its own.
cd "$(dirname "$0")/.." && d=$(mktemp -d) && dotnet build src -o "$d/app" >/dev/null || exit 1
printf 'DINER,1,10\nVISA,2,20\nDINER,3,30\n' > "$d/app/EJ_251130.txt"
cd "$d"; pass=0; fail=0
ok() { if "${@:2}"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
ok "scheme file" grep -qF "<0>" <<< "$(dotnet app/TestCytaFen.dll DINER 251130)"
ok "outgoing lines" cmp -s app/DINER_OUT_251130.txt <(printf 'DINER,1,10\nDINER,3,30\n')
ok "log" grep -qF "Processing For DINER-251130" "CS_GENERATOR_CONSOLE_$(date +%Y%m%d).log"
ok "no EJ file" grep -qF "<-1>" <<< "$(dotnet app/TestCytaFen.dll DINER 251129)"
ok "one argument" grep -qF "<-1000>" <<< "$(dotnet app/TestCytaFen.dll DINER)"
echo "$pass passed, $fail failed"; [ $fail = 0 ]
