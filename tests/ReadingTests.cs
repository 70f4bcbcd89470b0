/*
 * These tests cover reading chat aloud and writing it out. The local Bouyomichan server writes
 * each text it is sent as a line of bouyomi.log. Heard returns only the lines added after a given
 * count, so each test checks just what it caused. The tests check the exact socket bytes and
 * reading with titles, the dictionary, translation and ignored names. They also check mentions
 * replaced by nicknames, a single log line for an unreachable port, and the comment generator XML
 * and daily log file. Each test gives every message to f.ReceiveMessage directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TwiChaDash.Tests
{
    //棒読みちゃん、辞書、コメントジェネレーター、コメントログ
    public class ReadingTests
    {
        /// <summary>
        /// This is the same path H passes to the server with --log.
        /// </summary>
        static readonly string Spoken = Path.Combine(H.Tmp, "bouyomi.log");

        /// <summary>
        /// A missing file gives an empty array, so a count taken before anything was spoken is 0.
        /// </summary>
        static string[] Heard(int from) => File.Exists(Spoken) ? File.ReadAllLines(Spoken).Skip(from).ToArray() : new string[0];

        [Fact]
        public void The_socket_command_is_Bouyomichans_binary_format()
        {
            // The exact bytes are fixed for this text and voice argument 3, so any change to field
            // order, width or text encoding fails the test.
            var b = TwiChaDash_Function.BouyomiCommand("あa", 3);
            Assert.Equal(new byte[] { 1, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 3, 0, 0, 4, 0, 0, 0, 0xE3, 0x81, 0x82, (byte)'a' }, b);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Messages_are_read_with_name_dictionary_and_voices_but_not_ignored_names(int method)
        {
            string dic = Path.Combine(H.Tmp, "dic.txt");
            // The dictionary file is tab-separated and replaces www with わらわら.
            File.WriteAllText(dic, "www\tわらわら\n");
            var f = H.Open(s =>
            {
                s.SendBoyomichan = true;
                s.BouyoumiMethod = method;
                s.BouyomiPort = 18092;
                s.Title_Original = "原文 ";
                s.Title_Trans = "翻訳 ";
                s.cb_SelectEngine = 0;
                s.ChangeAPIKey_Google = "standin";
                s.NoTranslate_withHiragana = false;
                s.IgnoredUserName = "bot";
                s.CustomDicFromFile = dic;
            });
            int from = Heard(0).Length;
            // The message from the ignored name bot must not be read. It is still shown, which is
            // why two rows are expected below.
            f.ReceiveMessage("Twitch", "bot", "bot", "beep");
            f.ReceiveMessage("Twitch", "alice", "alice", "good night www");
            Assert.True(H.Wait(() => Heard(from).Length >= 2));
            // The original is read with the speaker's name and the original title, and the
            // translation with its own title. The dictionary applies to both. Both values of
            // BouyoumiMethod must give these same lines.
            Assert.Equal(new[] { "1 alice 原文 good night わらわら", "2 翻訳 おやすみわらわら" }, Heard(from));
            Assert.Equal(2, H.Rows(f).Length);
            H.Close(f);
        }

        [Fact]
        public void Mentions_are_read_as_the_nickname_and_a_stopped_Bouyomichan_is_logged_once()
        {
            var f = H.Open(s =>
            {
                s.SendBoyomichan = true;
                s.BouyomiPort = 18092;
                s.cb_SelectEngine = 5;
                s.SendBoyomichan_After = false;
                s.SpeakUserName = false;
            });
            f.ReceiveMessage("Twitch", "carol", "carol", "hi");
            Assert.True(H.Wait(() => H.F<System.Data.DataTable>(f, "dataTable1").Rows.Count == 1));
            // Carol's first message created her row in the user table, and the nickname is set
            // there afterwards.
            H.Run(() => H.F<System.Data.DataTable>(f, "dataTable1").Rows[0]["Nickname1"] = "キャロル");
            int from = Heard(0).Length;
            f.ReceiveMessage("Twitch", "dan", "dan", "@carol @erin hello @carolありがとう");
            // @carol becomes キャロル both when standing alone and when text follows it directly.
            // @erin, who has no row, just loses the @. SpeakUserName is off, so dan's name is not
            // read.
            Assert.True(H.Wait(() => Heard(from).Contains("1 キャロル erin hello キャロルありがとう")));
            // Nothing is expected to listen on local port 9. Both messages must still be shown (4
            // rows), yet the failure must be logged exactly once.
            H.Set(f, "BouyomiPort", 9);
            f.ReceiveMessage("Twitch", "dan", "dan", "one");
            f.ReceiveMessage("Twitch", "dan", "dan", "two");
            Assert.True(H.Wait(() => H.Rows(f).Length == 4));
            Assert.Single(H.Log(f).Split('\n'), l => l.Contains("棒読みちゃんに送れません"));
            H.Close(f);
        }

        [Fact]
        public void Comment_generator_file_and_comment_log_get_every_message()
        {
            // The fresh log folder per run keeps earlier files from adding lines.
            string xml = Path.Combine(H.Tmp, "comment.xml"), dir = Path.Combine(H.Tmp, "log" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var f = H.Open(s =>
            {
                s.UseCommentGen = true;
                s.CommentGenPath = xml;
                s.CommentGenLang = 2;
                s.SaveCommentLog = true;
                s.CommentLogDir = dir;
                s.cb_SelectEngine = 0;
                s.ChangeAPIKey_Google = "standin";
                s.NoTranslate_withHiragana = false;
                s.twitchJoinCh = "teststream";
                s.twitchServer = "localhost";
                s.twitchUser = "streamer";
            });
            H.Click(f, "IRCLogin_Click");
            H.Click(f, "IRCLogout_Click");
            f.ReceiveMessage("Twitch", "alice", "alice", "hello <&>");
            f.ReceiveMessage("YouTube", "UC1", "bob", "thanks");
            Assert.True(H.Wait(() => File.Exists(xml) && XDocument.Load(xml).Root.Elements().Count() == 2));
            var c = XDocument.Load(xml).Root.Elements().ToArray();
            // With CommentGenLang 2 the element holds the original, " / ", then the translation.
            // The special characters are escaped in the file and come back unescaped through
            // Value.
            Assert.Equal("hello <&> / こんにちは<&>", c[0].Value);
            Assert.Equal(new[] { "1", "0", "Twitch", "alice" }, new[] { "no", "owner", "service", "handle" }.Select(a => (string)c[0].Attribute(a)));
            // The time attribute must be a seconds count of present-day size, not zero or a
            // counter.
            Assert.True(long.Parse((string)c[1].Attribute("time")) > 1700000000);
            //翻訳文だけ
            H.Set(f, "CommentGenLang", 1);
            // Switching to translation only rewrites the existing entries, so the last element
            // changes to just ありがとう.
            Assert.True(H.Wait(() => XDocument.Load(xml).Root.Elements().Last().Value == "ありがとう"));
            // The log file is named after the local date and twitchJoinCh, and both messages go
            // into it.
            var log = File.ReadAllLines(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + "_teststream.txt"));
            Assert.Equal(2, log.Length);
            // Each line is tab-separated: time, service, name, original, translation.
            Assert.Matches(@"^\d\d:\d\d:\d\d\tYouTube\tbob\tthanks\tありがとう$", log[1]);
            H.Close(f);
        }
    }
}
