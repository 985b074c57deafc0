#!/bin/bash
# Runs the built program against stubs/domains and checks its output and exit code.
dotnet build || exit 1
export MAIL_DOMAINS=stubs/domains
p=0 f=0
check()
{
	out=$(bin/Debug/net10.0/EGetCatchallUser "${@:3}")
	rc=$?
	if [[ $out == "$1" && $rc == $2 ]]; then ((p++)); else ((f++)); echo "FAIL: ${*:3} gave $out ($rc)"; fi
}
check postmaster 0 example.com
check "Unknown domain: example.org" 2 example.org
check "Usage: EGetCatchallUser DomainName" 1
echo "$p passed, $f failed"
((f == 0))
