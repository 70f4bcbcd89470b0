/*
 * Three UI tests drive the main form through H, which runs every control access on its single UI
 * thread. The first shows every tab and checks that picking a platform switches the settings page.
 * The second starts from an empty per-user config, sets values through the controls, closes,
 * reloads and reopens the form, and checks that they come back. It also checks that a chat row is
 * drawn in the restored font. The third opens the input box's menu, accepts the colour dialog from
 * a second thread and checks the saved colour setting.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TwiChaDash.Tests
{
    public class AppTests
    {
        [Fact]
        public void Form_opens_shows_every_tab_and_closes()
        {
            var f = H.Open();
            H.Run(() =>
            {
                var tabs = H.F<TabControl>(f, "MainTab");
                // Showing each page in turn builds it. An exception thrown while a page is shown
                // comes back through H.Run, because Invoke rethrows on the caller, and fails the
                // test.
                for (int i = 0; i < tabs.TabCount; i++) tabs.SelectedIndex = i;
                Assert.Equal(new[] { "Twitch", "YouTube Live", "マルチ配信", "MultiCommentViewer" }, H.F<ComboBox>(f, "selectPlatform").Items.Cast<string>());
            });
            //配信サイトを選ぶとそのタブ
            H.Set(f, "selectPlatform", 3);
            // Index 3 is MultiCommentViewer in the list checked above, and the settings tab
            // control must follow to the page at that same index.
            Assert.Equal(3, H.Run(() => H.F<TabControl>(f, "PFSetting").SelectedIndex));
            H.Close(f);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Settings_survive_closing_and_opening_again()
        {
            //新しいユーザー (保存ファイルなし、何も代入していない設定) から。色とフォントはダイアログで選んだものとして
            //Mono の保存先: ~/.local/share/<会社>/<exe>_<証拠>_<ハッシュ>/user.config
            string exe = Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
            // Deleting every folder named after the test executable removes config files saved by
            // earlier runs. The Reload below then gives plain defaults instead of stale values.
            foreach (var d in Directory.GetDirectories(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), exe + "_*", SearchOption.AllDirectories))
                Directory.Delete(d, true);
            Properties.Settings.Default.Reload();
            // reset: false keeps the just-reloaded values. The callback sets the colour and the
            // font as if they had been picked in dialogs, since no text control holds them.
            var f = H.Open(s => { s.TransColor = "Red"; s.ChatLog_Font = "DejaVu Sans, 14pt"; }, reset: false);
            // The padding is deliberate: after reopening, the box must hold the address without
            // the spaces.
            H.Set(f, "twitchServer", " 127.0.0.1 ");
            H.Set(f, "MaxViewLine", 50);
            H.Set(f, "IgnoreShow_TagList", "Kappa");
            H.Set(f, "selectPlatform", 1);
            H.Close(f);
            // Reloading before the second Open makes the form read what was written to disk when
            // it closed, not what is left in the shared settings object.
            Properties.Settings.Default.Reload();
            f = H.Open(reset: false);
            Assert.Equal("127.0.0.1", H.Run(() => H.F<TextBox>(f, "twitchServer").Text));
            Assert.Equal(50, H.Run(() => (int)H.F<NumericUpDown>(f, "MaxViewLine").Value));
            Assert.Equal("Kappa", H.Run(() => H.F<TextBox>(f, "IgnoreShow_TagList").Text));
            Assert.Equal(1, H.Run(() => H.F<ComboBox>(f, "selectPlatform").SelectedIndex));
            // Colours are compared as ARGB because Color.Red, a named colour, is not Equal to the
            // same colour built from numbers.
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), H.F<System.Drawing.Color>(f, "transColor").ToArgb());
            Assert.Equal(14, H.Run(() => H.F<DataGridView>(f, "ChatLog").Font.Size));
            //行もそのフォントで描く (文字のある高さ)
            f.ReceiveMessage("Twitch", "alice", "alice", "HHHH");
            // ReceiveMessage can return before the row appears, so the test polls until the grid
            // has it.
            Assert.True(H.Wait(() => H.Rows(f).Length == 1));
            int ink = H.Run(() =>
            {
                var g = H.F<DataGridView>(f, "ChatLog");
                var c = g.GetCellDisplayRectangle(0, 0, false);
                using (var bmp = new System.Drawing.Bitmap(g.Width, g.Height))
                {
                    g.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, g.Width, g.Height));
                    // This counts the pixel rows of the first cell where any pixel, leaving a
                    // small margin on each side, differs from the pixel near the cell's right
                    // edge, which is taken as background. The result is the height of the drawn
                    // text.
                    return Enumerable.Range(c.Top, c.Height).Count(y => Enumerable.Range(c.Left + 2, c.Width - 6).Any(x => bmp.GetPixel(x, y) != bmp.GetPixel(c.Right - 3, y)));
                }
            });
            // A row still drawn in a smaller font does not reach the lower bound of 14 ink rows.
            Assert.InRange(ink, 14, 40);
            H.Close(f);
        }

        [Fact]
        public void Input_box_menu_sets_the_colour_of_the_box_it_was_opened_on()
        {
            var f = H.Open();
            var box = H.F<TextBox>(f, "InputText2");
            H.Run(() => box.ForeColor = System.Drawing.Color.Red);
            // The right-button MouseDown is what records this box as the one the menu belongs to,
            // before the menu item is clicked.
            H.Call(f, "InputText2_MouseDown", box, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            //開いた色ダイアログを OK で閉じる
            new System.Threading.Thread(() =>
            {
                // The menu click shows a modal dialog and blocks inside it until the dialog
                // closes. Its nested message loop still processes Invoke, so this thread can find
                // the modal form and close it with OK.
                if (H.Wait(() => Application.OpenForms.Cast<Form>().Any(x => x.Modal)))
                    H.Run(() => Application.OpenForms.Cast<Form>().First(x => x.Modal).DialogResult = DialogResult.OK);
            }).Start();
            H.Call(f, "mnu_ForeColor_Text_Click", H.F<ToolStripMenuItem>(f, "mnu_ForeColor_Text"), System.EventArgs.Empty);
            // The box was set to red before the menu opened, so "Red" shows that the colour went
            // to InputText2's setting.
            Assert.Equal("Red", Properties.Settings.Default.InputText2_ForeColor);
            H.Close(f);
        }
    }
}
