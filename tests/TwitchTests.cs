/*
 * Logs in to an IRC server on localhost as streamer and checks receiving, filtering and sending
 * chat through the form, and how display options, the ignore list, the row limit and the input
 * boxes change the chat log. Viewer objects join the channel as other users to send messages and
 * to see the form's replies. Login must finish before any viewer sends, and the connection state
 * is read from the static twitchConnected flag. The display test and the input test need no login
 * and inject messages with ReceiveMessage instead.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TwiChaDash.Tests
{
    public class TwitchTests
    {
        /// <summary>
        /// Fills the server, user, token and channel settings and clicks login; the password
        /// parameter lets a test use a refused token.
        /// </summary>
        static JoinerMain Login(string password = "oauth:standin")
        {
            var f = H.Open(s =>
            {
                s.twitchServer = "localhost";
                s.twitchUser = "streamer";
                s.twitchPassword = password;
                s.twitchJoinCh = "#teststream";
                s.cb_SelectEngine = 5;
            });
            H.Click(f, "IRCLogin_Click");
            return f;
        }

        [Fact]
        public void Messages_are_shown_filtered_and_replies_reach_the_channel()
        {
            var f = Login();
            // Waits for the static connection flag and for a status naming the joined channel.
            Assert.True(H.Wait(() => JoinerMain.twitchConnected && H.Status(f).Contains("#teststream")));
            //接続したら点滅しない
            System.Threading.Thread.Sleep(1200);
            // After the pause the login button must show the plain control colour.
            Assert.Equal(System.Drawing.SystemColors.Control, H.Run(() => H.F<Button>(f, "IRCLogin").BackColor));
            using (var v1 = new Viewer("alice", "teststream"))
            using (var v2 = new Viewer("bob", "teststream"))
            {
                //視聴者の間の順は ngircd が決めるので1つずつ
                v1.Send("PRIVMSG #teststream :hello everyone");
                Assert.True(H.Wait(() => H.Rows(f).Length == 1));
                v2.Send("PRIVMSG #teststream :こんにちは");
                Assert.True(H.Wait(() => H.Rows(f).Length == 2));
                v1.Send("PRIVMSG #teststream :!dice");
                Assert.True(H.Wait(() => H.Rows(f).Length == 3));
                var rows = H.Rows(f);
                Assert.Contains("alice", rows[0]);
                // Row layout: time in brackets, [Twitch], the display name, then the ID in
                // parentheses.
                Assert.Matches(@"^\[\d\d:\d\d:\d\d\] \[Twitch\] alice \(alice\)", rows[0]);
                Assert.Contains("こんにちは", rows[1]);
                //コマンドを隠す
                H.Set(f, "IgnoreShow_Command", true);
                // Hiding commands removes the "!dice" row from the log at once.
                Assert.DoesNotContain(H.Rows(f), r => r.Contains("!dice"));
                //すべて表示なら隠したものも
                H.Set(f, "mnu_ALLViewMode", true);
                // All-view mode shows every row again, hidden command included.
                Assert.Equal(3, H.Rows(f).Length);
                H.Set(f, "mnu_ALLViewMode", false);
                //返信
                H.Set(f, "InputText2", "thanks all");
                H.Click(f, "GoSendText_Click");
                Assert.True(H.Wait(() => v1.Has("PRIVMSG #teststream :thanks all")));
                // The sent text is also logged as the newest row, and the box is emptied.
                Assert.Contains("thanks all", H.Rows(f).Last());
                Assert.Equal("", H.Run(() => H.F<TextBox>(f, "InputText2").Text));
                //空なら送らない
                H.Click(f, "GoSendTextOriginal_Click");
                // With InputText1 empty, the original-text button sends nothing and says so in the
                // status.
                Assert.Contains("ありません", H.Status(f));
            }
            H.Click(f, "IRCLogout_Click");
            // The flag is false right after logout, without waiting.
            Assert.False(JoinerMain.twitchConnected);
            H.Close(f);
        }

        [Fact]
        public void A_wrong_token_shows_the_refusal()
        {
            var f = Login("oauth:wrong");
            // The server's refusal text reaches both status and log, and the flag stays false.
            Assert.True(H.Wait(() => H.Status(f).Contains("Bad password")));
            Assert.Contains("Bad password", H.Log(f));
            Assert.False(JoinerMain.twitchConnected);
            H.Close(f);
        }

        [Fact]
        public void Display_choices_and_filters_change_the_log_at_once()
        {
            var f = H.Open();
            foreach (var (name, text) in new[] { ("alice", "hi"), ("bob", "hello"), ("carol", "hey") })
                f.ReceiveMessage("Twitch", name, name, text);
            Assert.True(H.Wait(() => H.Rows(f).Length == 3));
            H.Set(f, "mnu_ShowName", false);
            H.Set(f, "mnu_ShowID", false);
            // With name and ID off, no row contains alice.
            Assert.DoesNotContain(H.Rows(f), r => r.Contains("alice"));
            H.Set(f, "mnu_ShowTime", false);
            H.Set(f, "DisplarySite", false);
            // With time and site also off, the first line is just the text.
            Assert.Equal("hi", H.Rows(f)[0].Split('\n')[0]);
            //無視ユーザー
            H.Set(f, "IgnoredUser", "Bob\r\n");
            // "Bob\r\n" hides bob although his message came as "bob", so the match ignores case
            // and the trailing line break.
            Assert.Equal(new[] { "hi", "hey" }, H.Rows(f).Select(r => r.Split('\n')[0]));
            //最大行数
            H.Set(f, "IgnoredUser", "");
            H.Set(f, "MaxViewLine", 2);
            // A limit of 2 keeps the newest two: alice's "hi" drops out, leaving "hello" and
            // "hey".
            Assert.Equal(new[] { "hello", "hey" }, H.Rows(f).Select(r => r.Split('\n')[0]));
            H.Close(f);
        }

        [Fact]
        public void Input_boxes_escape_mentions_view_only_mode_and_pasted_urls()
        {
            var f = H.Open();
            f.ReceiveMessage("Twitch", "alice", "Alice", "hi");
            Assert.True(H.Wait(() => H.Rows(f).Length == 1));
            // Double-clicking the row writes a mention of the display name Alice, not the ID,
            // followed by a space: "@Alice " is 7 characters.
            H.Call(f, "ChatLog_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            //カーソルは @Alice の後 (全選択ではなく)
            Assert.True(H.Wait(() => H.F<TextBox>(f, "InputText1").SelectionStart == 7));
            H.Run(() => H.F<TextBox>(f, "InputText1").SelectedText = "hi");
            // Typing at the caret appends after the mention.
            Assert.Equal("@Alice hi", H.Run(() => H.F<TextBox>(f, "InputText1").Text));
            H.Set(f, "mnu_ViewOnlyMode", true);
            // View-only mode hides both input panels.
            Assert.False(H.Run(() => H.F<Panel>(f, "OriginalTextPanel").Visible || H.F<Panel>(f, "TransTextPanel").Visible));
            H.Set(f, "InputText1", "abc");
            var esc = new KeyEventArgs(Keys.Escape);
            H.Call(f, "InputText1_KeyUp", null, esc);
            // The first Escape keeps the text; only a second one clears it.
            Assert.Equal("abc", H.Run(() => H.F<TextBox>(f, "InputText1").Text));
            H.Call(f, "InputText1_KeyUp", null, esc);
            Assert.Equal("", H.Run(() => H.F<TextBox>(f, "InputText1").Text));
            // Each character is inserted as if typed, and the URL is cut down to the channel name
            // as it grows, leaving chanA.
            foreach (char c in "https://www.twitch.tv/chanA") H.Run(() => H.F<TextBox>(f, "twitchJoinCh").SelectedText = c.ToString());
            Assert.Equal("chanA", H.Run(() => H.F<TextBox>(f, "twitchJoinCh").Text));
            H.Set(f, "twitchJoinCh", "https://www.twitch.tv/somestreamer");
            H.Set(f, "youtubeJoinCh", "https://www.youtube.com/watch?v=abc123");
            // The saved setting receives only the channel name.
            Assert.Equal("somestreamer", Properties.Settings.Default.twitchJoinCh);
            // A watch URL is reduced to its v parameter.
            Assert.Equal("abc123", H.Run(() => H.F<TextBox>(f, "youtubeJoinCh").Text));
            H.Close(f);
        }
    }
}
