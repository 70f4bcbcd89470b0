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
                for (int i = 0; i < tabs.TabCount; i++) tabs.SelectedIndex = i;
                Assert.Equal(new[] { "Twitch", "YouTube Live", "マルチ配信", "MultiCommentViewer" }, H.F<ComboBox>(f, "selectPlatform").Items.Cast<string>());
            });
            //配信サイトを選ぶとそのタブ
            H.Set(f, "selectPlatform", 3);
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
            foreach (var d in Directory.GetDirectories(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), exe + "_*", SearchOption.AllDirectories))
                Directory.Delete(d, true);
            Properties.Settings.Default.Reload();
            var f = H.Open(s => { s.TransColor = "Red"; s.ChatLog_Font = "DejaVu Sans, 14pt"; }, reset: false);
            H.Set(f, "twitchServer", " 127.0.0.1 ");
            H.Set(f, "MaxViewLine", 50);
            H.Set(f, "IgnoreShow_TagList", "Kappa");
            H.Set(f, "selectPlatform", 1);
            H.Close(f);
            Properties.Settings.Default.Reload();
            f = H.Open(reset: false);
            Assert.Equal("127.0.0.1", H.Run(() => H.F<TextBox>(f, "twitchServer").Text));
            Assert.Equal(50, H.Run(() => (int)H.F<NumericUpDown>(f, "MaxViewLine").Value));
            Assert.Equal("Kappa", H.Run(() => H.F<TextBox>(f, "IgnoreShow_TagList").Text));
            Assert.Equal(1, H.Run(() => H.F<ComboBox>(f, "selectPlatform").SelectedIndex));
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), H.F<System.Drawing.Color>(f, "transColor").ToArgb());
            Assert.Equal(14, H.Run(() => H.F<DataGridView>(f, "ChatLog").Font.Size));
            H.Close(f);
        }
    }
}
