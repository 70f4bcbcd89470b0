#!/bin/bash
# ビルドしてテストを実行する (足りない Debian パッケージは入れる)
set -e
cd "$(dirname "$0")"
pkgs="mono-complete xvfb xauth ngircd python3 python3-websocket fonts-ipafont-gothic openssl"
missing=$(for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi
dotnet build tests/TwiChaDash.Tests.csproj -nologo -v q
bash stubs/standin_tls.sh
export XDG_CONFIG_HOME=/tmp/twichadash-standin/config  # Mono がスタンドインの証明書を信頼する
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/bin/Debug/net48
set +e
xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" TwiChaDash.Tests.dll -noappdomain -parallel none -xml results.xml "$@"
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $rc
