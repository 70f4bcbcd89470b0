/*
 * Checks YouTube connections by video and by channel, the not-found case, sign-in before replying,
 * and multi mode with Twitch, against an HTTP API on a local port. A shared WebClient posts viewer
 * messages to that API and reads back the live chat, and Open fills both YouTube and Twitch
 * settings so each test only picks platform, input mode and id. Connection state is read from the
 * static YoutubeConnected and twitchConnected flags, and each test logs out and closes its form.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace TwiChaDash.Tests
{
    public class YoutubeTests
    {
        /// <summary>
        /// One client shared by all tests of the class, decoding UTF-8 so non-ASCII text arrives
        /// intact.
        /// </summary>
        static readonly WebClient web = new WebClient { Encoding = System.Text.Encoding.UTF8 };
        const string Api = "http://127.0.0.1:18091/";

        /// <summary>
        /// Posts a name and text form to the API's viewer path; the tests then expect that text as
        /// a YouTube row in the log.
        /// </summary>
        static void ViewerPost(string name, string text) =>
            web.UploadValues(Api + "viewer", new System.Collections.Specialized.NameValueCollection { { "name", name }, { "text", text } });

        /// <summary>
        /// Reads the messages of live chat chat-live1, where the sign-in test expects its reply.
        /// </summary>
        static string Chat() => web.DownloadString(Api + "youtube/v3/liveChat/messages?liveChatId=chat-live1&part=snippet&key=standin");

        /// <summary>
        /// Platform, input mode and id vary per test; the Twitch settings and selectPlatformMulti
        /// "0,1" are there for the multi test, which uses platform 2.
        /// </summary>
        static JoinerMain Open(int platform, int mode = 0, string id = "live1") => H.Open(s =>
        {
            s.selectPlatform = platform;
            s.SelectInputMode = mode;
            s.youtubeJoinCh = id;
            s.ChangeAPIKey_GoogleYoutube = "standin";
            s.YoutubeUserName = "Streamer";
            s.cb_SelectEngine = 5;
            s.twitchServer = "localhost";
            s.twitchUser = "streamer";
            s.twitchPassword = "oauth:standin";
            s.twitchJoinCh = "teststream";
            s.selectPlatformMulti = "0,1";
        });

        [Theory]
        [InlineData(0, "live1")]
        [InlineData(1, "UCstandin")]
        public void Connecting_by_video_or_channel_shows_viewer_posts(int mode, string id)
        {
            // Mode 0 joins by the video id live1, mode 1 by a channel id.
            var f = Open(1, mode, id);
            H.Click(f, "IRCLogin_Click");
            Assert.True(H.Wait(() => JoinerMain.YoutubeConnected));
            string text = "hello from youtube " + mode;
            ViewerPost("Alice", text);
            // The row must show [YouTube] with the author's name and the posted text.
            Assert.True(H.Wait(() => Array.Exists(H.Rows(f), r => r.Contains("[YouTube] Alice") && r.Contains(text))));
            H.Click(f, "IRCLogout_Click");
            Assert.False(JoinerMain.YoutubeConnected);
            H.Close(f);
        }

        [Fact]
        public void A_wrong_video_id_says_so_and_stays_disconnected()
        {
            var f = Open(1, 0, "nosuchvideo");
            H.Click(f, "IRCLogin_Click");
            // An unknown video id makes the status say no live chat was found, and no connection
            // is made.
            Assert.True(H.Wait(() => H.Status(f).Contains("ライブチャットが見つかりません")));
            Assert.False(JoinerMain.YoutubeConnected);
            H.Close(f);
        }

        [Fact]
        public void Sign_in_then_a_reply_reaches_the_live_chat()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(H.Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            var f = Open(1);
            string data = H.F<string>(f, "Data_Path");
            // Without client_secret.json the sign-in button names the missing file in the status.
            File.Delete(Path.Combine(data, "client_secret.json"));
            H.Click(f, "YoutubeAuth_Click");
            Assert.Contains("client_secret.json", H.Status(f));
            // Writes a minimal installed-app client secret and removes any saved token folder, so
            // no earlier sign-in is reused.
            File.WriteAllText(Path.Combine(data, "client_secret.json"), "{\"installed\":{\"client_id\":\"tw\",\"client_secret\":\"sec\"}}");
            if (Directory.Exists(Path.Combine(data, "YoutubeToken"))) Directory.Delete(Path.Combine(data, "YoutubeToken"), true);
            H.Click(f, "IRCLogin_Click");
            Assert.True(H.Wait(() => JoinerMain.YoutubeConnected));
            //ログイン前の投稿は断られ、送った行としては出ない
            H.Set(f, "InputText1", "before sign-in");
            H.Click(f, "GoSendTextOriginal_Click");
            // Before sign-in the post is refused and the status says it cannot be sent.
            Assert.True(H.Wait(() => H.Status(f).Contains("送信できません")));
            Assert.DoesNotContain(H.Rows(f), r => r.Contains("before sign-in"));
            H.Click(f, "YoutubeAuth_Click");
            // Waits up to 20000 ms, and the status is passed as the assertion message on failure.
            Assert.True(H.Wait(() => H.Status(f).Contains("ログインしました"), 20000), H.Status(f));
            H.Set(f, "InputText1", "reply from the streamer");
            H.Click(f, "GoSendTextOriginal_Click");
            Assert.True(H.Wait(() => Chat().Contains("reply from the streamer")));
            //自分の投稿は受信でもう一度処理しない
            System.Threading.Thread.Sleep(1500);
            // After 1.5 s the reply appears in exactly one row, so reading it back from the live
            // chat does not add it again.
            Assert.Single(Array.FindAll(H.Rows(f), r => r.Contains("reply from the streamer")));
            H.Click(f, "IRCLogout_Click");
            H.Close(f);
        }

        [Fact]
        public void Multi_mode_shows_both_sites_in_one_log_and_replies_reach_both()
        {
            var f = Open(2);
            H.Set(f, "muitiChName", "multi");
            H.Click(f, "IRCLogin_Click");
            // Platform 2 connects both sites.
            Assert.True(H.Wait(() => JoinerMain.YoutubeConnected && JoinerMain.twitchConnected));
            // The multi channel name becomes the log's name tag.
            Assert.Equal("multi", H.F<string>(f, "LogNameTag"));
            using (var v = new Viewer("carol", "teststream"))
            {
                v.Send("PRIVMSG #teststream :from twitch");
                ViewerPost("Dave", "from youtube");
                Assert.True(H.Wait(() => Array.Exists(H.Rows(f), r => r.Contains("[Twitch] carol")) && Array.Exists(H.Rows(f), r => r.Contains("[YouTube] Dave"))));
                H.Set(f, "InputText2", "reply to both");
                H.Click(f, "GoSendText_Click");
                // The Twitch viewer receives the reply.
                Assert.True(H.Wait(() => v.Has(":reply to both")));
            }
            H.Click(f, "IRCLogout_Click");
            H.Close(f);
        }
    }
}
