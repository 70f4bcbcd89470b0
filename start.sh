#!/bin/bash
# TwiChaDash を起動する。--standins: スタンドイン (stubs/) も起動し、接続先をそこへ向ける
set -e
cd "$(dirname "$0")"
dotnet build src/TwiChaDash.csproj -nologo -v q
out=src/bin/Debug/net48
export PATH="$PWD/stubs:$PATH"
if [ "$1" = "--standins" ]; then
  pgrep -x ngircd >/dev/null || ngircd -f "$PWD/stubs/ngircd.conf"
  for s in translate_server youtube_server bouyomi_server; do
    pgrep -f "stubs/$s.py" >/dev/null || python3 "stubs/$s.py" > "/tmp/$s.log" 2>&1 &
  done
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
