#!/bin/sh
# Builds the stand-ins, the program, its add-ons and the tests, then runs the tests under Xvfb.
#   ./build.sh          build and test
#   ./build.sh --no-test  build only
set -e
cd "$(dirname "$0")"
out=src/bin/Debug

mkdir -p stubs/bin addons/bin
mcs -nologo -target:library -out:stubs/bin/AxSHDocVw.dll -r:System.Windows.Forms -r:System.Drawing stubs/AxSHDocVw.cs
mcs -nologo -target:library -out:stubs/bin/onlineUpgrade.dll -r:System.Windows.Forms -r:System.Xml stubs/onlineUpgrade.cs

xbuild /nologo /verbosity:minimal src/SpeechTimer.csproj

# Native stand-ins for winmm, user32 and gdi32 next to the executable. Mono maps gdi32 to
# libgdiplus, which lacks the calls: the program's own config in the build output maps it here.
for lib in winmm user32 gdi32; do gcc -shared -fPIC -o "$out/lib$lib.so" "stubs/$lib.c"; done
grep -q 'dllmap dll="gdi32.dll"' "$out/SpeechTimer.exe.config" ||
	sed -i 's#</configuration>#  <dllmap dll="gdi32.dll" target="libgdi32.so" />\n</configuration>#' "$out/SpeechTimer.exe.config"

# The add-ons, then the trailer and the encrypted add-ons in src/dll/.
wf="-r:System.Windows.Forms -r:System.Drawing"
mcs -nologo -target:library -out:addons/bin/compareExe.dll addons/compareExe.cs
mcs -nologo -target:library -out:addons/bin/statTim.dll $wf addons/statTim.cs addons/CountDown.cs
mcs -nologo -target:library -out:addons/bin/initTimer.dll $wf addons/initTimer.cs addons/CountDown.cs
mcs -nologo -target:library -out:addons/bin/slowDown.dll $wf addons/slowDown.cs
mcs -nologo -out:addons/bin/Seal.exe -r:addons/bin/compareExe.dll addons/Seal.cs
mono addons/bin/Seal.exe "$out/SpeechTimer.exe" addons/bin src/dll

[ "$1" = "--no-test" ] && exit 0
xbuild /nologo /verbosity:minimal tests/SpeechTimer.Tests.csproj
# The native stand-ins and the gdi32 mapping go beside the tests' copy of the executable.
cp "$out"/*.so "$out/SpeechTimer.exe.config" tests/bin/
cd tests/bin
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" nunit-console -nologo -noshadow SpeechTimer.Tests.dll > nunit.log 2>&1 || status=$?
cat nunit.log
# NUnit's own summary, as a plain "N passed, N failed" line.
sed -n 's/^Tests run: \([0-9]*\), Errors: \([0-9]*\), Failures: \([0-9]*\).*/\1 \2 \3/p' nunit.log |
	while read run errors failures; do echo "$((run - errors - failures)) passed, $((errors + failures)) failed"; done
exit $status
