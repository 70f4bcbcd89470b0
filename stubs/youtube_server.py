#!/usr/bin/env python3
# Stand-in for the YouTube Data API v3 (videos, search, liveChat/messages) and Google's OAuth
# sign-in pages, for tests and trial runs. A viewer posts with POST /viewer.
import argparse, base64, gzip, hashlib, hmac, json, secrets, threading, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, urlencode

ap = argparse.ArgumentParser()
ap.add_argument("--port", type=int, default=8091)
ap.add_argument("--key", default="standin")
ap.add_argument("--live", action="append", help="VIDEO[:CHANNEL] live now (repeatable; default live1:UCstandin)")
ap.add_argument("--owner", default="Streamer", help="name on the signed-in user's posts")
A = ap.parse_args()
VIDEOS = dict((v.split(":") + ["UCstandin"])[:2] for v in A.live or ["live1:UCstandin"])
CHATS = {"chat-" + v: [] for v in VIDEOS}
CODES, LOCK = {}, threading.Lock()
sig = lambda s: hmac.new(A.key.encode(), s.encode(), "sha256").hexdigest()[:16]
def issue(kind): r = secrets.token_hex(8); return "%s.%s.%s" % (kind, r, sig(kind + r))
def valid(tok, kind): p = tok.split("."); return len(p) == 3 and p[0] == kind and hmac.compare_digest(p[2], sig(kind + p[1]))
def log(*a): print(*a, sep="\t", flush=True)

def post(chat, channel, name, text, owner=False):
    with LOCK:
        items = CHATS[chat]
        it = {"id": "%s.%d" % (chat, len(items)), "snippet": {"type": "textMessageEvent", "liveChatId": chat,
              "publishedAt": time.strftime("%Y-%m-%dT%H:%M:%SZ", time.gmtime()), "displayMessage": text, "textMessageDetails": {"messageText": text}},
              "authorDetails": {"channelId": channel, "displayName": name, "isChatOwner": owner}}
        items.append(it)
    log("message", chat, channel, name, text)
    return it

class H(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    def log_message(self, *a): pass
    def send(self, code, obj, loc=None):
        b = json.dumps(obj, ensure_ascii=False).encode()
        self.send_response(code)
        if loc: self.send_header("Location", loc)
        self.send_header("Content-Type", "application/json; charset=UTF-8"); self.send_header("Content-Length", str(len(b)))
        self.end_headers(); self.wfile.write(b)
    def gerr(self, code, msg, reason):
        log("error", code, self.command, self.path, msg)
        self.send(code, {"error": {"code": code, "message": msg, "errors": [{"message": msg, "reason": reason}]}})
    def body(self):
        b = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if "gzip" in (self.headers.get("Content-Encoding") or ""): b = gzip.decompress(b)
        try: b = json.loads(b) if "json" in (self.headers.get("Content-Type") or "") else {k: v[0] for k, v in parse_qs(b.decode()).items()}
        except ValueError: b = {}
        return b if isinstance(b, dict) else {}
    def do_GET(self): self.do_POST()
    def do_POST(self):
        u = urlsplit(self.path); p = u.path.rstrip("/")
        q = {k: v[0] for k, v in parse_qs(u.query).items()}
        b = self.body()
        if p.endswith("/auth"):  # sign-in page: approves at once
            if not q.get("client_id") or not q.get("redirect_uri"): return self.send(400, {"error": "invalid_request"})
            code = issue("code"); CODES[code] = q
            back = {"code": code, "scope": q.get("scope", ""), **{k: q[k] for k in ["state"] if k in q}}
            log("signin", q["client_id"], q["redirect_uri"], q.get("scope", ""))
            return self.send(302, {}, q["redirect_uri"] + ("&" if "?" in q["redirect_uri"] else "?") + urlencode(back))
        if p.endswith("/token"):
            f = {**q, **b}; g = f.get("grant_type")
            if not f.get("client_id") or not f.get("client_secret"): return self.send(401, {"error": "invalid_client", "error_description": "Unauthorized"})
            if g == "authorization_code":
                c = CODES.pop(f.get("code", ""), None)
                v = f.get("code_verifier", "")
                if c and c.get("code_challenge_method") == "S256": v = base64.urlsafe_b64encode(hashlib.sha256(v.encode()).digest()).rstrip(b"=").decode()
                if not c or c["client_id"] != f["client_id"] or c["redirect_uri"] != f.get("redirect_uri") or c.get("code_challenge", v) != v:
                    return self.send(400, {"error": "invalid_grant", "error_description": "Bad Request"})
                tok = {"refresh_token": issue("refresh"), "scope": c.get("scope", "")}
            elif g == "refresh_token" and valid(f.get("refresh_token", ""), "refresh"): tok = {}
            else: return self.send(400, {"error": "invalid_grant" if g else "unsupported_grant_type", "error_description": "Bad Request"})
            log("token", g, f["client_id"])
            return self.send(200, dict(access_token=issue("ya29"), token_type="Bearer", expires_in=3600, **tok))
        if p == "/viewer":
            f = {**q, **b}
            if not f.get("name") or not f.get("text"): return self.send(400, {"error": "name and text are required"})
            chat = "chat-" + f["video"] if f.get("video") else f.get("liveChatId", next(iter(CHATS)))
            if chat not in CHATS: return self.send(404, {"error": "no live chat " + chat})
            return self.send(200, post(chat, f.get("channelId") or "UC-" + f["name"], f["name"], f["text"]))
        auth = self.headers.get("Authorization") or ""
        if auth.startswith("Bearer "):
            if not valid(auth[7:], "ya29"): return self.gerr(401, "Request had invalid authentication credentials.", "authError")
            signed = True
        elif "key" in q:
            if q["key"] != A.key: return self.gerr(400, "API key not valid. Please pass a valid API key.", "keyInvalid")
            signed = False
        else: return self.gerr(403, "The request is missing a valid API key.", "forbidden")
        if p.endswith("/videos"):
            ids = [i for i in q.get("id", "").split(",") if i in VIDEOS]
            log("videos", q.get("id", ""), "live" if ids else "not live")
            return self.send(200, {"items": [{"id": i, "liveStreamingDetails": {"activeLiveChatId": "chat-" + i}} for i in ids]})
        if p.endswith("/search"):
            ids = [v for v, c in VIDEOS.items() if c == q.get("channelId") and q.get("eventType", "live") == "live"]
            log("search", q.get("channelId", ""), " ".join(ids))
            return self.send(200, {"items": [{"id": {"kind": "youtube#video", "videoId": v}} for v in ids]})
        if p.endswith("/liveChat/messages"):
            if self.command == "POST":
                if not signed: return self.gerr(401, "Login Required.", "required")
                s = b.get("snippet") or {}
                chat, text = s.get("liveChatId", ""), (s.get("textMessageDetails") or {}).get("messageText", "")
                if chat not in CHATS or not text: return self.gerr(400, "liveChatId and messageText must name a live chat and a text.", "invalidValue")
                return self.send(200, post(chat, VIDEOS[chat[5:]], A.owner, text, True))
            chat = q.get("liveChatId", "")
            if chat not in CHATS: return self.gerr(404, "The live chat cannot be found.", "liveChatNotFound")
            t = q.get("pageToken", ""); n = int(t) if t.isdigit() else 0
            with LOCK: items = CHATS[chat][n:]; nxt = str(len(CHATS[chat]))
            if items or not t: log("list", chat, "from", n, len(items), "items")
            return self.send(200, {"nextPageToken": nxt, "pollingIntervalMillis": 500, "items": items})
        self.gerr(404, "Not Found", "notFound")

log("youtube stand-in on http://127.0.0.1:%d key=%s live=%s" % (A.port, A.key, ",".join("%s:%s" % kv for kv in VIDEOS.items())))
ThreadingHTTPServer(("127.0.0.1", A.port), H).serve_forever()
