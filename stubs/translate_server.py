#!/usr/bin/env python3
# Stand-in for the Google, Microsoft, DeepL, AWS and Watson translation APIs, for tests
# and trial runs. Translates word by word with translate_words.tsv; prints one line per request.
import argparse, base64, json, os, re
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

ap = argparse.ArgumentParser()
ap.add_argument("--port", type=int, default=8090)
ap.add_argument("--key", default="standin")
A = ap.parse_args()
rows = [l.rstrip("\n").split("\t") for l in open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "translate_words.tsv"), encoding="utf-8") if l.strip() and l[0] != "#"]
LANGS, rows = rows[0], rows[1:]
IDX = {l: {} for l in LANGS}  # lang -> lower-case word -> row
for r in rows:
    for l, w in zip(LANGS, r): IDX[l].setdefault(w.lower(), r)
lat = lambda c: c.isalpha() and ord(c) < 0x3000

def segment(text, lang):  # -> [(piece, row or None)], longest match first
    d, low, out, i = IDX.get(lang, {}), text.lower(), [], 0
    lens = sorted({len(w) for w in d}, reverse=True)
    while i < len(text):
        for n in lens:
            w = low[i:i + n]
            if w in d and not (lat(w[-1]) and i + n < len(text) and lat(text[i + n])):
                out.append((text[i:i + n], d[w])); i += n; break
        else:
            j = i + 1
            if lat(text[i]):
                while j < len(text) and (lat(text[j]) or text[j] == "'"): j += 1
            p = text[i:j]; i = j
            if out and out[-1][1] is None and not p.isspace() and not out[-1][0].isspace() and not lat(p[0]): out[-1] = (out[-1][0] + p, None)
            else: out.append((p, None))
    return out

def detect(text):
    if re.search("[\u3040-\u30ff\u4e00-\u9fff]", text): return "ja"
    if re.search("[\uac00-\ud7af\u1100-\u11ff\u3130-\u318f]", text): return "ko"
    return max(("en", "es", "fr", "de"), key=lambda l: sum(r is not None and lat(p[0]) for p, r in segment(text, l)))

def translate(text, src, tgt):
    src = src.split("-")[0].lower() if src and src != "auto" else detect(text)
    tgt = tgt.split("-")[0].lower()
    if src == tgt: return text, src
    out, s = [r[LANGS.index(tgt)] if r and tgt in LANGS else p for p, r in segment(text, src)], ""
    if tgt in ("ja", "zh"): return "".join(p for p in out if not p.isspace()), src
    for p in out:
        if s and not s[-1].isspace() and re.match(r"\w", p) and re.search(r"[\w,.!?]$", s): s += " "
        s += p
    return s, src

STATUS = dict(google=400, microsoft=401, deepl=403, aws=403, watson=401)
def err(eng, code, msg):
    t, m = msg.split(": ") if ": " in msg else ("ValidationException", msg)
    return dict(google={"error": {"code": code, "message": m}},
                microsoft={"error": {"code": code * 1000, "message": m}}, deepl={"message": m},
                aws={"__type": t, "message": m}, watson={"code": code, "error": m})[eng]

class H(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    def log_message(self, *a): pass
    def send(self, code, obj):
        b = json.dumps(obj, ensure_ascii=False).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8"); self.send_header("Content-Length", str(len(b)))
        self.end_headers(); self.wfile.write(b)
    def do_GET(self): self.do_POST()
    def do_POST(self):
        u = urlsplit(self.path); path = u.path.rstrip("/")
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8", "replace")
        q, j = parse_qs(u.query), {}
        if body.lstrip()[:1] in ("[", "{"):
            try: j = json.loads(body)
            except ValueError: pass
        else: [q.setdefault(k, []).extend(v) for k, v in parse_qs(body).items()]
        g = lambda k: (q.get(k) or [""])[0]
        hd = lambda k: self.headers.get(k) or ""
        auth, key = hd("Authorization"), A.key
        if hd("X-Amz-Target"):
            eng, lang = "aws", hd("X-Amz-Target").endswith("ListLanguages")
            m = re.search(r"Credential=([^/,\s]+)/", auth)
            bad = not auth.startswith("AWS4-HMAC-SHA256") and "MissingAuthenticationTokenException: Missing Authentication Token" or \
                (not m or m.group(1) != key) and "UnrecognizedClientException: The security token included in the request is invalid."
        elif re.search(r"/language/translate/v2(/languages)?$", path):
            eng, lang = "google", path.endswith("/languages")
            bad = (g("key") or hd("X-Goog-Api-Key")) != key and "API key not valid. Please pass a valid API key."
        elif re.search(r"/v2/(translate|languages)$", path):
            eng, lang = "deepl", path.endswith("/languages")
            bad = auth != "DeepL-Auth-Key " + key and g("auth_key") != key and "Authorization failure, check auth_key"
        elif re.search(r"/v3/(translate|languages)$", path):
            eng, lang = "watson", path.endswith("/languages")
            bad = auth != "Basic " + base64.b64encode(("apikey:" + key).encode()).decode() and "Unauthorized"
        elif re.search(r"/(translate|languages)$", path):
            eng, lang = "microsoft", path.endswith("/languages")  # the real language list needs no key
            bad = not lang and hd("Ocp-Apim-Subscription-Key") != key and "The request is not authorized because credentials are missing or invalid."
        else:
            return self.send(404, {"error": "no such route: " + path})
        if bad:
            print(eng, "REJECTED", bad, sep="\t", flush=True)
            return self.send(STATUS[eng], err(eng, STATUS[eng], bad))
        if lang:
            print(eng, "languages", sep="\t", flush=True)
            L = LANGS
            return self.send(200, dict(google={"data": {"languages": [{"language": c} for c in L]}}, microsoft={"translation": {c: {"name": c} for c in L}},
                deepl=[{"language": c.upper()} for c in L], aws={"Languages": [{"LanguageCode": c} for c in L]}, watson={"languages": [{"language": c} for c in L]})[eng])
        d, l = (j, []) if isinstance(j, dict) else ({}, j if isinstance(j, list) else [])
        texts, src, to = dict(google=(q.get("q"), g("source"), g("target")), deepl=(q.get("text"), g("source_lang"), g("target_lang")),
            microsoft=([x.get("Text", "") for x in l if isinstance(x, dict)], g("from"), g("to")),
            aws=([d.get("Text", "")], d.get("SourceLanguageCode"), d.get("TargetLanguageCode")),
            watson=(d.get("text") if isinstance(d.get("text"), list) else [d.get("text", "")], d.get("source"), d.get("target")))[eng]
        if not texts or not to: return self.send(400, err(eng, 400, "text and target language are required"))
        res = [translate(t, src, to) for t in texts]
        for t, (o, _) in zip(texts, res): print(eng, src or "auto", to, t.replace("\n", " "), "=> " + o.replace("\n", " "), sep="\t", flush=True)
        (o1, d1), opt = res[0], lambda k, v: {} if src not in ("", None, "auto") else {k: v}
        self.send(200, dict(
            google={"data": {"translations": [dict(translatedText=o, **opt("detectedSourceLanguage", d)) for o, d in res]}},
            microsoft=[dict(translations=[{"text": o, "to": to}], **opt("detectedLanguage", {"language": d, "score": 1.0})) for o, d in res],
            deepl={"translations": [{"detected_source_language": d.upper(), "text": o} for o, d in res]},
            aws={"TranslatedText": o1, "SourceLanguageCode": d1, "TargetLanguageCode": to},
            watson=dict(translations=[{"translation": o} for o, _ in res], **opt("detected_language", d1)))[eng])

print("translate stand-in on http://127.0.0.1:%d key=%s" % (A.port, A.key), flush=True)
ThreadingHTTPServer(("127.0.0.1", A.port), H).serve_forever()
