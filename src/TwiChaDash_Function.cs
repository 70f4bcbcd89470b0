/*
 * Turns chat text into translations and speech for the main form, and serves files over HTTP.
 * TranslateChat filters a message, decides whether translation is needed, and calls Translate.
 * Translate goes through Request, which builds one engine-specific HTTP call, then reads that
 * engine's JSON shape; the engine index 0–4 selects key, request form and parser in EngineNames
 * order. Request and character counts per engine are kept under the form's LockObj_Count write
 * lock. SpeakItem builds reading text with ReadingText and hands it to Talk, and LoadLangList
 * fills the form's per-engine language lists before asking the form to refresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace TwiChaDash
{
    /// <summary>
    /// 翻訳エンジン、棒読みちゃん、HTTPのページ配信、翻訳カウンター
    /// </summary>
    public class TwiChaDash_Function
    {
        /// <summary>
        /// The index order is shared by Request, Translate, LoadLangList and LangKeyList, so adding
        /// or reordering a name needs every switch and array changed to match.
        /// </summary>
        public static readonly string[] EngineNames = { "Google", "Microsoft", "DeepL", "AWS", "Watson" };

        /// <summary>
        /// Main form that supplies the shared HttpClient, the count lock, language lists,
        /// dictionary, and the status and log outputs.
        /// </summary>
        private readonly JoinerMain form;
        /// <summary>
        /// Set after a failed send so a run of failures logs once; a successful send clears it so
        /// the next failure logs again.
        /// </summary>
        private bool bouyomiErrorLogged = false;

        //エンジンごとのリクエスト数と文字数 (LockObj_Count で保護)
        public long[] RequestCount = new long[EngineNames.Length];
        /// <summary>
        /// Indexed like EngineNames; Translate adds text.Length, counted in UTF-16 code units,
        /// after each successful response.
        /// </summary>
        public long[] CharCount = new long[EngineNames.Length];

        public TwiChaDash_Function(JoinerMain form)
        {
            this.form = form;
        }

        /// <summary>
        /// Every read goes through the one Settings.Default instance at the time of the call.
        /// </summary>
        private static Properties.Settings S => Properties.Settings.Default;

        //---------------------------------------------------------------
        // 翻訳
        //---------------------------------------------------------------

        /// <summary>
        /// チャットの発言を翻訳 (オプションに従う)。userLang はルームリストの言語
        /// </summary>
        public void TranslateChat(ItemList item, string userLang)
        {
            string my = S.LangList1, partner = S.LangList2;
            string text = item.Original;
            //エモートなどの除外語
            if (S.IgnoreShow_Tag)
            {
                // The list may hold words separated by CR, LF or spaces; a HashSet with the
                // default comparer makes matching exact and case-sensitive.
                var tags = new HashSet<string>(S.IgnoreShow_TagList.Split(new[] { '\r', '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                // Only whole space-separated words are dropped, e.g. with "Kappa" listed, "hi
                // Kappa" becomes "hi" while "Kappa!" stays.
                text = string.Join(" ", text.Split(' ').Where(w => !tags.Contains(w)));
            }
            // A message made only of ignored tags or spaces leaves Lang and Translated untouched.
            if (text.Trim() == "") return;
            // One hiragana character is enough, e.g. a mostly English line containing "の" is
            // tagged "ja" and not sent to any engine.
            if (S.NoTranslate_withHiragana && Regex.IsMatch(text, @"\p{IsHiragana}"))
            {
                item.Lang = "ja";
                return;
            }
            // userLang comes from the room list; an empty value skips this check and lets the
            // engine detect.
            if (S.NoTranslate_withLang && userLang != "" && SameLang(userLang, my))
            {
                item.Lang = userLang;
                return;
            }
            // First pass goes into the user's own language with an empty source, so the engine
            // auto-detects.
            string tr = Translate(S.cb_SelectEngine, text, my, "", out string detected);
            // null means Translate already reported the error; the item keeps no translation.
            if (tr == null) return;
            item.Lang = detected;
            // Text already in the user's language is translated again into the partner language
            // with the detected code as source; if that second call fails, Translated becomes
            // empty, not the first result.
            if (S.ReverseTranslation && SameLang(detected, my))
            {
                tr = Translate(S.cb_SelectEngine, text, partner, detected, out _) ?? "";
            }
            else if (S.ActiveLangUpdate && detected != "" && !SameLang(detected, my))
            {
                form.SetPartnerLang(detected);
            }
            item.Translated = tr;
        }

        /// <summary>
        /// Compares only the part before the first '-', ignoring case, with null treated as empty:
        /// "en-US" and "EN" match, and so do "zh-Hans" and "zh-Hant".
        /// </summary>
        public static bool SameLang(string a, string b)
        {
            return string.Equals((a ?? "").Split('-')[0], (b ?? "").Split('-')[0], StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 1文を翻訳。エラーは null (ログとステータスに表示)
        /// </summary>
        public string Translate(int engine, string text, string target, string source, out string detected)
        {
            detected = "";
            // An out-of-range engine, e.g. -1, returns the input with empty detected, so
            // TranslateChat stores the original as the translation with empty Lang.
            if (engine < 0 || engine >= EngineNames.Length) return text; //翻訳しない
            try
            {
                JToken j = Request(engine, false, text, target, source);
                if (j == null) return null;
                // Counts rise only after Request returned a success response, before field
                // parsing, so a response that then fails to parse is still counted.
                form.LockObj_Count.EnterWriteLock();
                try
                {
                    RequestCount[engine]++;
                    CharCount[engine] += text.Length;
                }
                finally
                {
                    form.LockObj_Count.ExitWriteLock();
                }
                // Each case reads its engine's JSON shape; a missing detected-language field falls
                // back to the source passed in, which is empty on the first pass.
                switch (engine)
                {
                    case 0:
                        var g = j["data"]["translations"][0];
                        detected = (string)g["detectedSourceLanguage"] ?? source;
                        return (string)g["translatedText"];
                    case 1:
                        // Microsoft returns one array element per input text, and detectedLanguage
                        // may be absent, hence the null-conditional access.
                        detected = (string)j[0]["detectedLanguage"]?["language"] ?? source;
                        return (string)j[0]["translations"][0]["text"];
                    case 2:
                        detected = (string)j["translations"][0]["detected_source_language"] ?? source;
                        return (string)j["translations"][0]["text"];
                    case 3:
                        detected = (string)j["SourceLanguageCode"] ?? source;
                        return (string)j["TranslatedText"];
                    default:
                        // Reached only by index 4 after the range check.
                        detected = (string)j["detected_language"] ?? source;
                        return (string)j["translations"][0]["translation"];
                }
            }
            catch (Exception ex)
            {
                // Errors become a status message prefixed with the engine name, and the caller
                // gets null.
                form.SetStatus(EngineNames[engine] + ": 翻訳エラー: " + ex.Message);
                return null;
            }
        }

        //エンジンのAPIを呼んでJSONを返す (languages = 言語リスト)
        private JToken Request(int engine, bool languages, string text = "", string target = "", string source = "")
        {
            // The AWS entry is the AWS_SECRET_ACCESS_KEY value, used here only to test for
            // emptiness; AwsRequest reads the credentials itself. An empty key throws
            // InvalidOperationException, which LoadLangList keeps quiet about at startup.
            string key = new[] { S.ChangeAPIKey_Google, S.ChangeAPIKey_MS, S.ChangeAPIKey_DeepL, Environment.GetEnvironmentVariable("AWS_SECRET_ACCESS_KEY") ?? "", S.ChangeAPIKey_Watson }[engine];
            if (key == "") throw new InvalidOperationException("APIキーがありません");
            HttpRequestMessage req;
            switch (engine)
            {
                case 0:
                    // Google takes the key as a query parameter and the text as a form body; Form
                    // drops an empty source so the service auto-detects.
                    req = languages ? new HttpRequestMessage(HttpMethod.Get, S.GoogleTransUrl + "/languages?key=" + Uri.EscapeDataString(key))
                        : Post(S.GoogleTransUrl + "?key=" + Uri.EscapeDataString(key), Form("q", text, "target", target, "source", source, "format", "text"));
                    break;
                case 1:
                    // The language list URL carries no key, but the key header below is still
                    // added in both modes.
                    req = languages ? new HttpRequestMessage(HttpMethod.Get, S.MSTransUrl + "/languages?api-version=3.0&scope=translation")
                        : Post(S.MSTransUrl + "/translate?api-version=3.0&to=" + target + (source != "" ? "&from=" + source : ""), Json(new JArray(new JObject { ["Text"] = text })));
                    req.Headers.Add("Ocp-Apim-Subscription-Key", key);
                    // The region header is sent only when a region is configured.
                    if (S.SelectAzureRegion != "") req.Headers.Add("Ocp-Apim-Subscription-Region", S.SelectAzureRegion);
                    break;
                case 2:
                    // DeepL gets upper-case codes and a source without its region, e.g. source
                    // "en-US" becomes "EN" while target "en-US" becomes "EN-US".
                    req = languages ? new HttpRequestMessage(HttpMethod.Get, S.DeepLTransUrl + "/languages?type=target")
                        : Post(S.DeepLTransUrl + "/translate", Form("text", text, "target_lang", target.ToUpperInvariant(), "source_lang", source.Split('-')[0].ToUpperInvariant()));
                    req.Headers.TryAddWithoutValidation("Authorization", "DeepL-Auth-Key " + key);
                    break;
                case 3:
                    // Amazon takes a JSON body in both modes; an empty source becomes "auto".
                    var body = languages ? new JObject()
                        : new JObject { ["Text"] = text, ["SourceLanguageCode"] = source != "" ? source : "auto", ["TargetLanguageCode"] = target };
                    // The same compact string is hashed for the signature and sent as the body, so
                    // it must not be re-serialized after signing.
                    req = AwsRequest(languages ? "ListLanguages" : "TranslateText", body.ToString(Newtonsoft.Json.Formatting.None));
                    break;
                default:
                    // Watson gets text as a one-element array, and source only when known.
                    var w = new JObject { ["text"] = new JArray(text), ["target"] = target };
                    if (source != "") w["source"] = source;
                    // Trailing slashes are trimmed so "/v3/..." joins with a single slash.
                    string inst = S.ChangeAPIInst_Watson.TrimEnd('/');
                    req = languages ? new HttpRequestMessage(HttpMethod.Get, inst + "/v3/languages?version=2018-05-01")
                        : Post(inst + "/v3/translate?version=2018-05-01", Json(w));
                    // Basic auth with the literal user "apikey" and the key as password.
                    req.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("apikey:" + key)));
                    break;
            }
            // Each call blocks its caller for up to 15 seconds; a timeout then surfaces as an
            // exception to the caller.
            using (var cts = new CancellationTokenSource(TimeSpan.FromSeconds(15)))
            using (var res = form.NetClient.SendAsync(req, cts.Token).Result)
            {
                string str = res.Content.ReadAsStringAsync().Result;
                // Non-success responses become HttpRequestException with status code, reason and
                // at most the first 200 characters of the body.
                if (!res.IsSuccessStatusCode)
                    throw new HttpRequestException((int)res.StatusCode + " " + res.ReasonPhrase + " " + (str.Length > 200 ? str.Substring(0, 200) : str));
                return JToken.Parse(str);
            }
        }

        private static HttpRequestMessage Post(string url, HttpContent content)
        {
            return new HttpRequestMessage(HttpMethod.Post, url) { Content = content };
        }

        //空の値は送らない
        private static HttpContent Form(params string[] kv)
        {
            // Takes alternating name and value arguments; a pair with an empty value is skipped,
            // e.g. Form("q","hi","source","") sends only q=hi. An odd count throws on the missing
            // value.
            var list = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < kv.Length; i += 2)
                if (kv[i + 1] != "") list.Add(new KeyValuePair<string, string>(kv[i], kv[i + 1]));
            return new FormUrlEncodedContent(list);
        }

        private static HttpContent Json(JToken j)
        {
            // Compact JSON with a UTF-8 application/json content type.
            return new StringContent(j.ToString(Newtonsoft.Json.Formatting.None), Encoding.UTF8, "application/json");
        }

        //Amazon Translate (環境の認証情報で SigV4 署名)
        private static HttpRequestMessage AwsRequest(string action, string body)
        {
            // Credentials and region come only from environment variables; missing keys become
            // empty strings, region defaults to us-east-1, and a missing session token leaves the
            // token header out.
            string access = Environment.GetEnvironmentVariable("AWS_ACCESS_KEY_ID") ?? "";
            string secret = Environment.GetEnvironmentVariable("AWS_SECRET_ACCESS_KEY") ?? "";
            string region = Environment.GetEnvironmentVariable("AWS_REGION") ?? "us-east-1";
            string token = Environment.GetEnvironmentVariable("AWS_SESSION_TOKEN");
            // Normalized to end in one '/', so the canonical path for a bare host URL is "/".
            var uri = new Uri(S.AWSTransUrl.TrimEnd('/') + "/");
            string target = "AWSShineFrontendService_20170701." + action;
            DateTime now = DateTime.UtcNow;
            // One timestamp feeds both the X-Amz-Date header and the credential scope date, so the
            // two cannot disagree across midnight.
            string amzDate = now.ToString("yyyyMMdd'T'HHmmss'Z'"), date = now.ToString("yyyyMMdd");
            // Canonical headers are lower-case and sorted by name, one per line; the optional
            // security token sits between x-amz-date and x-amz-target to keep that order.
            string headers = "content-type:application/x-amz-json-1.1\nhost:" + uri.Authority + "\nx-amz-date:" + amzDate + "\n"
                + (token != null ? "x-amz-security-token:" + token + "\n" : "") + "x-amz-target:" + target + "\n";
            // Must list exactly the header names above, in the same order.
            string signed = "content-type;host;x-amz-date;" + (token != null ? "x-amz-security-token;" : "") + "x-amz-target";
            // Canonical request: method, path, empty query string, header lines, blank line,
            // signed-header list, then hex SHA-256 of the body.
            string canonical = "POST\n" + uri.AbsolutePath + "\n\n" + headers + "\n" + signed + "\n" + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(body)));
            string scope = date + "/" + region + "/translate/aws4_request";
            // String to sign: algorithm, timestamp, scope, then the hash of the canonical request.
            string toSign = "AWS4-HMAC-SHA256\n" + amzDate + "\n" + scope + "\n" + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(canonical)));
            byte[] k = Encoding.UTF8.GetBytes("AWS4" + secret);
            // Signing key derived by chaining HMAC-SHA256 over date, region, service and
            // terminator, starting from "AWS4" plus the secret.
            foreach (var part in new[] { date, region, "translate", "aws4_request" }) k = new HMACSHA256(k).ComputeHash(Encoding.UTF8.GetBytes(part));
            string signature = Hex(new HMACSHA256(k).ComputeHash(Encoding.UTF8.GetBytes(toSign)));
            var content = new StringContent(body, Encoding.UTF8);
            // Replaces the text/plain type StringContent set, so the sent header equals the signed
            // content-type with no charset.
            content.Headers.ContentType = new MediaTypeHeaderValue("application/x-amz-json-1.1");
            var req = Post(uri.ToString(), content);
            req.Headers.Add("X-Amz-Date", amzDate);
            req.Headers.Add("X-Amz-Target", target);
            if (token != null) req.Headers.Add("X-Amz-Security-Token", token);
            // Host is not added by hand; the client sends the URI authority, which is what was
            // signed.
            req.Headers.TryAddWithoutValidation("Authorization", "AWS4-HMAC-SHA256 Credential=" + access + "/" + scope + ", SignedHeaders=" + signed + ", Signature=" + signature);
            return req;
        }

        /// <summary>
        /// Lower-case hex, two digits per byte.
        /// </summary>
        private static string Hex(byte[] b) => string.Concat(b.Select(x => x.ToString("x2")));

        //---------------------------------------------------------------
        // 言語リスト
        //---------------------------------------------------------------

        public SynchronizedCollection<string> LangKeyList(int engine)
        {
            // Maps the engine index to the form's list in EngineNames order; an index outside 0–4
            // throws.
            return new[] { form.LangKeyList_go, form.LangKeyList_ms, form.LangKeyList_DL, form.LangKeyList_AWS, form.LangKeyList_Watson }[engine];
        }

        public void LoadAllLangList()
        {
            // Startup path with showError false: engines without a key are skipped silently, and
            // successes go to the log, not the status.
            for (int i = 0; i < EngineNames.Length; i++) LoadLangList(i, false);
        }

        /// <summary>
        /// エンジンの言語リストを読み込む (キーが空なら何もしない)
        /// </summary>
        public void LoadLangList(int engine, bool showError = true)
        {
            var list = LangKeyList(engine);
            try
            {
                // Throws InvalidOperationException when the engine has no key.
                JToken j = Request(engine, true);
                IEnumerable<JToken> codes;
                switch (engine)
                {
                    case 0: codes = j["data"]["languages"].Select(x => x["language"]); break;
                    // Microsoft returns the language codes as property names of the translation
                    // object.
                    case 1: codes = ((JObject)j["translation"]).Properties().Select(p => (JToken)p.Name); break;
                    // DeepL returns a bare array.
                    case 2: codes = j.Select(x => x["language"]); break;
                    case 3: codes = j["Languages"].Select(x => x["LanguageCode"]); break;
                    default: codes = j["languages"].Select(x => x["language"]); break;
                }
                // Cleared only after the response parsed, so a failure keeps the previous entries.
                list.Clear();
                foreach (var c in codes) list.Add((string)c);
                string msg = EngineNames[engine] + ": 言語リスト " + list.Count + "件";
                if (showError) form.SetStatus(msg);
                else form.AddLog(msg);
            }
            catch (Exception ex)
            {
                // InvalidOperationException, which includes the missing-key case, is reported only
                // when showError is true; the message comes from the inner exception when there is
                // one.
                if (showError || !(ex is InvalidOperationException)) form.SetStatus(EngineNames[engine] + ": 言語リストを読めません: " + (ex.InnerException ?? ex).Message);
            }
            // Runs after success and failure alike, so the form shows the current list.
            form.UpdateLangList();
        }

        //---------------------------------------------------------------
        // 棒読みちゃん
        //---------------------------------------------------------------

        /// <summary>
        /// 発言を読み上げ: 名前、原文 (前の声)、翻訳文 (後の声)
        /// </summary>
        public void SpeakItem(ItemList item, string nick1)
        {
            // Uses nick1 when not empty, else the item's name, plus a space; e.g. nick1 "" and
            // Name "bob" give "bob ".
            string head = S.SpeakUserName ? (nick1 != "" ? nick1 : item.Name) + " " : "";
            if (S.SendBoyomichan_Before)
            {
                Talk(head + S.Title_Original + ReadingText(item.Original), S.BouyomiVoice_Before);
                // The name is spoken once; after the original is sent, the translation goes
                // without it.
                head = "";
            }
            // An empty translation is not spoken.
            if (S.SendBoyomichan_After && item.Translated != "")
                Talk(head + S.Title_Trans + ReadingText(item.Translated), S.BouyomiVoice_After);
        }

        //@名前 をあだ名に、辞書の語を読みに置き換える
        public string ReadingText(string text)
        {
            //名前は ASCII の英数字と _ (続く日本語は名前に含めない)
            if (S.ReplaceMention) text = Regex.Replace(text, @"@([A-Za-z0-9_]+)", m => form.Nickname1ByName(m.Groups[1].Value));
            // Dictionary lines are word and reading separated by a tab; entries apply in list
            // order as plain case-sensitive replaces, so a later entry can change an earlier
            // entry's output. Lines with no tab or an empty word are skipped.
            foreach (var line in form.CustomDic.ToArray())
            {
                var kv = line.Split('\t');
                if (kv.Length >= 2 && kv[0] != "") text = text.Replace(kv[0], kv[1]);
            }
            return text;
        }

        /// <summary>
        /// 棒読みちゃんへ送る (ソケットかHTTP)
        /// </summary>
        public void Talk(string text, int voice)
        {
            // Read once so both transports use the same port.
            int port = S.BouyomiPort;
            try
            {
                // 0 selects the raw socket command; any other value uses the HTTP /Talk endpoint
                // on the same port.
                if (S.BouyoumiMethod == 0)
                {
                    // A new connection per message; disposing the writer and client closes it.
                    using (var tcp = new TcpClient("127.0.0.1", port))
                    using (var bw = new BinaryWriter(tcp.GetStream()))
                    {
                        bw.Write(BouyomiCommand(text, voice));
                    }
                }
                else
                {
                    // Blocks until the local server answers; a non-success status throws and is
                    // handled like a connection failure.
                    using (var res = form.NetClient.GetAsync("http://127.0.0.1:" + port + "/Talk?text=" + Uri.EscapeDataString(text) + "&voice=" + voice).Result)
                        res.EnsureSuccessStatusCode();
                }
                bouyomiErrorLogged = false;
            }
            catch (Exception ex)
            {
                // Only the first error of a run of failures reaches the log.
                if (!bouyomiErrorLogged) form.AddLog("棒読みちゃんに送れません: " + (ex.InnerException ?? ex).Message);
                bouyomiErrorLogged = true;
            }
        }

        //ソケット形式: コマンド1, 速度・音程・音量 -1, 声, 文字コード0 (UTF-8), 長さ, 本文
        public static byte[] BouyomiCommand(string text, int voice)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            using (var ms = new MemoryStream())
            using (var bw = new BinaryWriter(ms))
            {
                bw.Write((short)1);
                bw.Write((short)-1);
                bw.Write((short)-1);
                bw.Write((short)-1);
                bw.Write((short)voice);
                bw.Write((byte)0);
                // The length is the UTF-8 byte count, not the character count. For "hi" with voice
                // 1 the result is 17 bytes: 10 bytes of shorts, 1 code byte, 4 length bytes
                // holding 2, then the 2 text bytes.
                bw.Write(b.Length);
                bw.Write(b);
                return ms.ToArray();
            }
        }

        //---------------------------------------------------------------
        // HTTPインターフェース: HttpDocRoot_Path のファイルを返す
        //---------------------------------------------------------------

        public void ServeFile(object sender, HttpServer.RequestEventArgs e)
        {
            // The root is normalized to end in exactly one separator, so the prefix check below
            // cannot match a sibling folder such as "www2" when the root is "www".
            string root = Path.GetFullPath(form.HttpDocRoot_Path).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The URL path is decoded, then resolved to a full path, which folds any ".." segments
            // before the check.
            string path = Path.GetFullPath(Path.Combine(root, HttpUtility.UrlDecode(e.Request.Uri.AbsolutePath).TrimStart('/')));
            // Paths outside the root and missing files, including directories, get a plain-text
            // 404.
            if (!path.StartsWith(root) || !File.Exists(path))
            {
                e.Response.Status = System.Net.HttpStatusCode.NotFound;
                e.Response.ContentType = "text/plain";
                byte[] nf = Encoding.UTF8.GetBytes("404 Not Found");
                e.Response.Body.Write(nf, 0, nf.Length);
                return;
            }
            // MIME type comes from the extension; only .html gets an explicit UTF-8 charset.
            e.Response.ContentType = MimeMapping.GetMimeMapping(path) + (path.EndsWith(".html") ? "; charset=utf-8" : "");
            // The whole file is read into memory and written in one piece.
            byte[] data = File.ReadAllBytes(path);
            e.Response.Body.Write(data, 0, data.Length);
        }
    }
}
