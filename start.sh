#!/bin/bash
# TwiChaDash を起動する。--standins: スタンドイン (stubs/) も起動し、接続先をそこへ向ける
set -e
cd "$(dirname "$0")"
dotnet build src/TwiChaDash.csproj -nologo -v q
out=src/bin/Debug/net48
export PATH="$PWD/stubs:$PATH"
if [ "$1" = "--standins" ]; then
  open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
  bash stubs/standin_tls.sh
  export XDG_CONFIG_HOME=/tmp/twichadash-standin/config  # Mono がスタンドインの証明書を信頼する
  open 6697 || ngircd -f "$PWD/stubs/ngircd.conf"
  open 8090 || python3 stubs/translate_server.py > /tmp/translate_server.log 2>&1 &
  open 8091 || python3 stubs/youtube_server.py > /tmp/youtube_server.log 2>&1 &
  open 50001 || python3 stubs/bouyomi_server.py > /tmp/bouyomi_server.log 2>&1 &
  sed -i -e 's|https://translation.googleapis.com|http://127.0.0.1:8090|' \
    -e 's|https://api.cognitive.microsofttranslator.com|http://127.0.0.1:8090|' \
    -e 's|https://api-free.deepl.com/v2|http://127.0.0.1:8090/v2|' \
    -e 's|https://translate.us-east-1.amazonaws.com|http://127.0.0.1:8090|' \
    -e 's|https://www.googleapis.com/youtube/v3/|http://127.0.0.1:8091/youtube/v3/|' \
    -e 's|https://accounts.google.com/o/oauth2/v2/auth|http://127.0.0.1:8091/o/oauth2/v2/auth|' \
    -e 's|https://oauth2.googleapis.com/token|http://127.0.0.1:8091/token|' "$out/TwiChaDash.exe.config"
fi
cd "$out"
if [ -n "$DISPLAY" ]; then exec mono TwiChaDash.exe; fi
exec xvfb-run -a -s "-screen 0 1280x900x24" mono TwiChaDash.exe
