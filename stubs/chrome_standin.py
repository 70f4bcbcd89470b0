#!/usr/bin/python3
# Stand-in for Chrome showing speech.html (tests, trial runs; needs Debian's python3-websocket). Run as
# `chrome_standin.py URL`: fetches URL, then sends $CHROME_STANDIN_PHRASE (default "hello") as one text
# frame to ws://127.0.0.1:{port from the URL's query}/. Output also goes to $CHROME_STANDIN_LOG if set.
import os, sys, time, urllib.request
from urllib.parse import urlsplit, parse_qs
import websocket

def say(*a):
    s = " ".join(map(str, a)); print(s, flush=True)
    if os.environ.get("CHROME_STANDIN_LOG"): open(os.environ["CHROME_STANDIN_LOG"], "a").write(s + "\n")

url = next((a for a in sys.argv[1:] if a.startswith("http")), None) or sys.exit("chrome_standin: no http URL given")
q, phrase = parse_qs(urlsplit(url).query), os.environ.get("CHROME_STANDIN_PHRASE", "hello")
ws_url = "ws://127.0.0.1:%s/" % q.get("port", ["?"])[0]
try:
    r = urllib.request.build_opener(urllib.request.ProxyHandler({})).open(url, timeout=10)
    say("fetched", url, r.status, len(r.read()), "bytes")
    ws = websocket.create_connection(ws_url, timeout=5)
    ws.send(phrase); say("sent", repr(phrase), "to", ws_url, "lang", q.get("lang", [""])[0])
    time.sleep(2); ws.close()
except Exception as e: say("failed:", url, ws_url, e); sys.exit(1)
