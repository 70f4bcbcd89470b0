#!/usr/bin/env python3
# Stand-in for Bouyomichan (speech) for tests and trial runs: socket form and HTTP form
# (GET /Talk?text=..&voice=N) on one port; prints "voice text" per utterance.
import argparse, json, socket, socketserver, struct, threading
from http.server import BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

ap = argparse.ArgumentParser()
ap.add_argument("--port", type=int, default=50001)
ap.add_argument("--log", help="also append the lines to this file")
A = ap.parse_args()
LOCK, TASK = threading.Lock(), [0]

def say(voice, text):
    line = "%s %s" % (voice, " ".join(text.splitlines()))
    with LOCK:
        TASK[0] += 1
        print(line, flush=True)
        if A.log: open(A.log, "a", encoding="utf-8").write(line + "\n")
        return TASK[0]

class Http(BaseHTTPRequestHandler):
    def log_message(self, *a): pass
    def do_GET(self):
        u = urlsplit(self.path); q = {k: v[0] for k, v in parse_qs(u.query).items()}
        if u.path.lower() != "/talk" or "text" not in q:
            code, obj = 404, {"error": "use /Talk?text=..."}
        else:
            code, obj = 200, {"taskId": say(int(q.get("voice") or 0), q["text"])}
        b = json.dumps(obj).encode()
        self.send_response(code); self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(b))); self.end_headers(); self.wfile.write(b)

class Conn(socketserver.StreamRequestHandler):
    def handle(self):
        if self.request.recv(4, socket.MSG_PEEK | socket.MSG_WAITALL) == b"GET ":
            return Http(self.request, self.client_address, self.server)
        while True:
            head = self.rfile.read(2)
            if len(head) < 2: return
            cmd, = struct.unpack("<h", head)
            if cmd != 1: print("command", cmd, "(ignored)", flush=True); continue
            hdr = self.rfile.read(13)
            if len(hdr) < 13: return print("short talk header", flush=True)
            speed, tone, volume, voice, enc, n = struct.unpack("<hhhhbi", hdr)
            data = self.rfile.read(n)
            say(voice, data.decode(["utf-8", "utf-16-le", "shift_jis"][enc] if 0 <= enc < 3 else "utf-8", "replace"))

socketserver.ThreadingTCPServer.allow_reuse_address = True
srv = socketserver.ThreadingTCPServer(("127.0.0.1", A.port), Conn)
print("bouyomichan stand-in on 127.0.0.1:%d (socket and HTTP)" % A.port, flush=True)
srv.serve_forever()
