#!/usr/bin/env bash
set -u
connection="Host=localhost;Database=postgres"
query="select 1, 'one' union all select 2, 'two'"
expected=$(printf 'Devart.Data.PostgreSql\n1\tone\n2\ttwo')
actual=$(dotnet run example.cs -- "$connection" postgres postgres "$query")
[ "$actual" = "$expected" ] || { echo "FAIL: right password: got '$actual'"; exit 1; }
if dotnet run example.cs -- "$connection" postgres wrong "$query" &>/dev/null; then
	echo "FAIL: a wrong password was not refused"
	exit 1
fi
echo "OK"
