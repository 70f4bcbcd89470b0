#!/usr/bin/python3
# Stand-in for the MultiCommentViewer plugin (tests, trial runs; needs Debian's python3-websocket).
# mcv_plugin.py PORT [SITE NAME TEXT]... [--raw FRAME]... [--wait SECONDS]: sends the frames in order,
# then prints the frames the program sends back.
import json, sys, time
import websocket

U = "usage: mcv_plugin.py PORT [SITE NAME TEXT]... [--raw FRAME]... [--wait SECONDS]"
a, out, wait = sys.argv[2:], [], 2.0
if len(sys.argv) < 2 or not sys.argv[1].isdigit(): sys.exit(U)
while a:
    if a[0] in ("--raw", "--wait") and len(a) > 1:
        if a[0] == "--raw": out.append(a[1])
        else: wait = float(a[1])
        a = a[2:]
    elif len(a) >= 3:
        out.append(json.dumps({"SiteName": a[0], "UserId": "id-" + a[1], "UserName": a[1], "Comment": a[2]}, ensure_ascii=False)); a = a[3:]
    else: sys.exit(U)
url = "ws://127.0.0.1:%s/" % sys.argv[1]
try: ws = websocket.create_connection(url, timeout=5)
except Exception as e: sys.exit("mcv_plugin: cannot connect to %s: %s" % (url, e))
for f in out: ws.send(f); print("sent", f, flush=True)
end = time.time() + wait
while time.time() < end:
    ws.settimeout(max(0.05, end - time.time()))
    try: print("received", ws.recv(), flush=True)
    except websocket.WebSocketTimeoutException: break
    except Exception as e: print("closed by program:", e, flush=True); break
ws.close()
