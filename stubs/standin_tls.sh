#!/bin/bash
# Twitch チャットのスタンドイン (ngircd, stubs/ngircd.conf) の TLS 用 (stubs/):
# localhost の自己署名証明書を作り、それだけを信頼する Mono の証明書ストアを置く。
# 使う側は XDG_CONFIG_HOME=/tmp/twichadash-standin/config で mono を起動する。
d=/tmp/twichadash-standin
[ -f "$d/irc.crt" ] && exit 0
mkdir -p "$d/config/.mono/new-certs/Trust"
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost -addext subjectAltName=DNS:localhost \
  -addext basicConstraints=critical,CA:FALSE -keyout "$d/irc.key" -out "$d/irc.crt" 2>/dev/null
cp "$d/irc.crt" "$d/config/.mono/new-certs/Trust/$(openssl x509 -hash -noout -in "$d/irc.crt").0"
