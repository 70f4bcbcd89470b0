/*
 * Drives the chat-analysis side of the form through its event handlers: the room list that keeps
 * one row per speaker, the per-user memo, the tally column and its chart, the regex tester, the
 * panel swap with its link, and the custom script hook. Messages come in through ReceiveMessage or
 * from an IRC viewer, and the tests then read the room table, grid cells and text boxes. Each test
 * opens its own form and closes it at the end. Steps within a test build on earlier ones, so rows
 * must exist before they are selected, cleared or saved.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TwiChaDash.Tests
{
    //ルームリスト、メモ、集計、ツール、カスタムアプリ
    public class RoomTests
    {
        /// <summary>
        /// The room list's table, one row per speaker, keyed by the ID column.
        /// </summary>
        static DataTable Room(JoinerMain f) => H.F<DataTable>(f, "dataTable1");
        /// <summary>
        /// Returns the column value of the first row whose ID matches, or null when no row has that
        /// ID, which is how the delete step checks that bob is gone.
        /// </summary>
        static object Cell(JoinerMain f, string id, string col) => H.Run(() => Room(f).Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ID"] == id)?[col]);
        /// <summary>
        /// Arguments come in name, text pairs, and each name is passed as both user ID and display
        /// name, so Say(f, "alice", "hi") adds one message from alice.
        /// </summary>
        static void Say(JoinerMain f, params string[] nameText)
        {
            for (int i = 0; i < nameText.Length; i += 2) f.ReceiveMessage("Twitch", nameText[i], nameText[i], nameText[i + 1]);
        }
        /// <summary>
        /// Clears the selection, selects the grid row whose bound item has the given ID, then
        /// raises the cell-click handler for column 1 of that row, so the form reacts as to a
        /// user's click on that one row.
        /// </summary>
        static void SelectRoomRow(JoinerMain f, string id) => H.Run(() =>
        {
            var g = H.F<DataGridView>(f, "ChatData");
            g.ClearSelection();
            var row = g.Rows.Cast<DataGridViewRow>().First(r => (string)((DataRowView)r.DataBoundItem)["ID"] == id);
            row.Selected = true;
            H.Call(f, "ChatData_CellClick", g, new DataGridViewCellEventArgs(1, row.Index));
        });

        /// <summary>
        /// Every room test starts with engine index 5, and the test's own settings run afterwards
        /// so they can override it.
        /// </summary>
        static JoinerMain Open(Action<Properties.Settings> more = null) => H.Open(s =>
        {
            s.cb_SelectEngine = 5;
            more?.Invoke(s);
        });

        [Fact]
        public void Room_list_counts_viewers_and_its_buttons_change_it()
        {
            var f = Open();
            Say(f, "alice", "hi", "bob", "yo", "alice", "again");
            // alice spoke twice and bob once, so the counts must reach 2 and 1; the check is
            // waited for because the table may not be updated yet when ReceiveMessage returns.
            Assert.True(H.Wait(() => (int?)Cell(f, "alice", "Count") == 2 && (int?)Cell(f, "bob", "Count") == 1));
            Assert.Equal("●", Cell(f, "bob", "FirstCheck"));
            // Message keeps only the latest text, so alice's "again" replaced her "hi".
            Assert.Equal("again", Cell(f, "alice", "Message"));
            // The identity joins site and ID with a colon.
            Assert.Equal("Twitch:alice", Cell(f, "alice", "UniqueIdentity"));
            H.Click(f, "FirstCheckClear_Click");
            H.Click(f, "ResetCounter_Click");
            // After both buttons alice's first-seen mark is empty and her count is back to 0.
            Assert.Equal(new object[] { "", 0 }, new[] { Cell(f, "alice", "FirstCheck"), Cell(f, "alice", "Count") });
            SelectRoomRow(f, "bob");
            H.Click(f, "DelRoomItem_Click");
            // Deleting the selected row removes bob, so Cell finds no row and returns null.
            Assert.Null(Cell(f, "bob", "ID"));
            //チャットの行から追加
            H.Run(() => { var g = H.F<DataGridView>(f, "ChatLog"); g.CurrentCell = g.Rows[1].Cells[0]; });
            // Chat log row 1 is bob's "yo", the second message, so adding from it brings bob back
            // with a fresh count of 0.
            H.Click(f, "AddRoomItem_Click");
            Assert.Equal(0, Cell(f, "bob", "Count"));
            //列の表示
            H.Set(f, "tsCount", false);
            // Unticking tsCount hides the Count column.
            Assert.False(H.Run(() => H.F<DataGridViewColumn>(f, "Count").Visible));
            H.Click(f, "ListClear_Click");
            Assert.Equal(0, H.Run(() => Room(f).Rows.Count));
            H.Close(f);
        }

        [Fact]
        public void Memo_comes_back_when_selected_again_and_after_save_clear_load()
        {
            var f = Open();
            string data = H.F<string>(f, "Data_Path");
            // Removing the saved room file first makes the load report in the status that there is
            // no data.
            File.Delete(Path.Combine(data, "RoomData.xml"));
            H.Click(f, "btLoadRoomData_Click");
            Assert.Contains("ありません", H.Status(f));
            Say(f, "alice", "hi", "bob", "yo");
            Assert.True(H.Wait(() => Room(f).Rows.Count == 2));
            SelectRoomRow(f, "alice");
            H.Set(f, "UserMemoText", "likes cats");
            SelectRoomRow(f, "bob");
            // Memos are kept per user: moving to bob shows his empty memo while alice's text is
            // kept.
            Assert.Equal("", H.Run(() => H.F<TextBox>(f, "UserMemoText").Text));
            //チャットの行をクリックしてもそのユーザーのメモ
            H.Call(f, "ChatLog_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            // Chat row 0 is alice's "hi", so clicking it shows alice's memo.
            Assert.Equal("likes cats", H.Run(() => H.F<TextBox>(f, "UserMemoText").Text));
            H.Click(f, "btRoomDataSave_Click");
            H.Click(f, "ListClear_Click");
            H.Click(f, "btLoadRoomData_Click");
            // Save writes the table, clear empties it, and load restores both rows together with
            // the memo.
            Assert.Equal(2, H.Run(() => Room(f).Rows.Count));
            SelectRoomRow(f, "alice");
            Assert.Equal("likes cats", H.Run(() => H.F<TextBox>(f, "UserMemoText").Text));
            H.Close(f);
        }

        [Fact]
        public void Tally_takes_the_first_match_or_group_and_charts_users_per_value()
        {
            // With AutoCalc on and pattern ([12]), the first 1 or 2 found in a message goes into
            // the calc column.
            var f = Open(s => { s.AutoCalc = true; s.AutoCalcExpText = "([12])"; });
            Say(f, "a", "vote 1", "b", "I pick 2", "c", "1 please", "c", "no vote");
            // c spoke last and twice, so waiting for c's count of 2 means all four messages were
            // handled.
            Assert.True(H.Wait(() => (int?)Cell(f, "c", "Count") == 2));
            Assert.Equal(new object[] { "1", "2", "1" }, new[] { "a", "b", "c" }.Select(n => Cell(f, n, "calc")));
            var pts = H.Run(() => H.F<Chart>(f, "chart1").Series[0].Points.Select(p => p.XValue + "=" + p.YValue).ToArray());
            // One chart point per value with its number of users: a and c chose 1, b chose 2,
            // giving 1=2 and 2=1.
            Assert.Equal(new[] { "1=2", "2=1" }, pts);
            //正規表現なしなら発言そのもの
            H.Set(f, "AutoCalcExp", false);
            Say(f, "a", "hello");
            Assert.True(H.Wait(() => (string)Cell(f, "a", "calc") == "hello"));
            H.Click(f, "AutoCalcDel_Click");
            Assert.Equal("", Cell(f, "a", "calc"));
            H.Close(f);
        }

        [Fact]
        public void Regex_tester_lists_matches_and_shows_a_bad_pattern()
        {
            var f = Open(s => s.AutoCalcExpText = @"(\d)");
            H.Click(f, "RegExCheck_Click");
            var r = H.F<RegExForm>(f, "frm_Reg");
            H.Run(() => r.SampleText.Text = "a1 b2");
            // Setting the sample text alone refreshes the result: one line per match, the match, a
            // tab, then each group as $n=value, so "a1 b2" gives two lines for 1 and 2.
            Assert.Equal("1\t$1=1\r\n2\t$1=2\r\n", H.Run(() => r.ResultText.Text));
            H.Run(() => r.Pattern.Text = "(");
            // A lone "(" cannot be parsed, and the result shows a message starting with エラー rather
            // than throwing.
            Assert.StartsWith("エラー", H.Run(() => r.ResultText.Text));
            H.Run(() => r.Close());
            // After Close the form must be neither disposed nor visible, so closing hides it.
            Assert.False(H.Run(() => r.IsDisposed || r.Visible));
            H.Close(f);
        }

        [Fact]
        public void Swap_moves_the_room_list_and_links_open_their_url()
        {
            // Puts the stubs directory first in PATH, with ':' as separator, so commands the form
            // starts are looked up there before system ones.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(H.Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(H.Tmp, "browser.log");
            // The log path goes through the environment; the test later waits for the clicked URL
            // to appear in that file.
            Environment.SetEnvironmentVariable("BROWSER_STANDIN_LOG", log);
            var f = Open();
            H.Click(f, "SwapWindow_Click");
            Assert.Equal(DockStyle.Right, H.Run(() => H.F<Panel>(f, "AnanlyzePanel").Dock));
            H.Click(f, "SwapWindow_Click");
            // A second click returns the analysis panel to the left.
            Assert.Equal(DockStyle.Left, H.Run(() => H.F<Panel>(f, "AnanlyzePanel").Dock));
            string url = H.Run(() => H.F<LinkLabel>(f, "linkLabel3").Text);
            H.Call(f, "linkLabel3_LinkClicked", H.F<LinkLabel>(f, "linkLabel3"), null);
            Assert.True(H.Wait(() => File.Exists(log) && File.ReadAllText(log).Contains(url)));
            H.Close(f);
        }

        [Fact]
        public void Custom_app_posts_its_answer_or_writes_it_in_debug_mode_and_shows_errors()
        {
            string py = Path.Combine(H.Tmp, "echo.py"), bad = Path.Combine(H.Tmp, "bad.py");
            // The script's main returns "echo: " plus the text for every sender except streamer,
            // the name the form logs in with, and returns nothing for streamer.
            File.WriteAllText(py, "def main(form, name, text, translation, lang):\n    if name != 'streamer':\n        return 'echo: ' + text\n");
            // A script with a syntax error, loaded at the end to check error reporting.
            File.WriteAllText(bad, "def main(:\n");
            var f = Open(s =>
            {
                s.twitchServer = "localhost";
                s.twitchUser = "streamer";
                s.twitchPassword = "oauth:standin";
                s.twitchJoinCh = "appstream";
                s.enableCustomeAppPath = py;
                s.enableCustomeApp = true;
            });
            string Log() => H.Run(() => H.F<TextBox>(f, "PythonErrorLog").Text);
            H.Click(f, "IRCLogin_Click");
            Assert.True(H.Wait(() => JoinerMain.twitchConnected));
            using (var v = new Viewer("erin", "appstream"))
            {
                v.Send("PRIVMSG #appstream :ping");
                // A viewer's ping comes back in the channel as the script's answer.
                Assert.True(H.Wait(() => v.Has("PRIVMSG #appstream :echo: ping")));
                H.Set(f, "DebugTestMode", true);
                v.Send("PRIVMSG #appstream :pong");
                Assert.True(H.Wait(() => Log().Contains("echo: pong")));
                // With DebugTestMode on, the answer goes to PythonErrorLog and never reaches the
                // channel.
                Assert.False(v.Has("echo: pong"));
                H.Set(f, "InputText1s", "typed");
                // Text typed into InputText1s also passes through the script, and the log already
                // holds the answer without waiting.
                Assert.Contains("echo: typed", Log());
            }
            H.Set(f, "enableCustomeAppPath", bad);
            H.Set(f, "enableCustomeApp", false);
            // Switching the option off and on with the broken path loads that script again, and
            // Python's SyntaxError shows in the log.
            H.Set(f, "enableCustomeApp", true);
            Assert.Contains("SyntaxError", Log());
            H.Click(f, "IRCLogout_Click");
            H.Close(f);
        }
    }
}
