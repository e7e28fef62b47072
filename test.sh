#!/bin/bash
dotnet build -o bin || exit 1
exe=$PWD/bin/utils_eps_to_png.exe pass=0 fail=0
cd "$(mktemp -d)" && mkdir temp_image eps
printf '%%!PS-Adobe-3.0 EPSF-3.0\n%%%%BoundingBox: 0 0 20 10\n%%%%EndComments\n0 0 20 10 rectfill\n' >eps/a.eps
check() { if eval "$1"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
MONO_IOMAP=all mono "$exe" eps/a.eps eps/a.eps
check '[ -z "$(ls temp_image)" ]'
MONO_IOMAP=all mono "$exe" eps/a.eps
check 'file temp_image/a.eps.jpg | grep -q "JPEG.* 1700x1700,"'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
