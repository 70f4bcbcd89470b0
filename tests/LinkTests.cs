/*
 * These tests cover three links to outside programs. A Python plugin script connects to the form's
 * MultiCommentViewer port, sends comments including a malformed frame, and prints the reply it
 * receives. A Python script set as the Chrome path delivers a recognised phrase, which must land
 * in the input box and be translated. The HTTP interface must serve its own files only while its
 * checkbox is on and refuse paths outside that folder. Translation goes to the local server on
 * 18090 through the URLs set by H.Open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace TwiChaDash.Tests
{
    //MultiCommentViewer、音声入力 (Chrome)、HTTPインターフェース
    public class LinkTests
    {
        /// <summary>
        /// Standard output is redirected so a test can read what the script printed. ReadToEnd
        /// blocks until the script exits.
        /// </summary>
        static Process Py(string script, string args) => Process.Start(new ProcessStartInfo("/usr/bin/python3", Path.Combine(H.Root, "stubs", script) + " " + args)
        { UseShellExecute = false, RedirectStandardOutput = true });

        [Fact]
        public void MCV_comments_are_shown_a_bad_frame_is_skipped_and_replies_reach_the_plugin()
        {
            var f = H.Open(s =>
            {
                s.selectPlatform = 3;
                s.mcvPort = 18093;
                s.mcvJoinCh = "mcvlog";
                s.cb_SelectEngine = 0;
                s.ChangeAPIKey_Google = "standin";
                s.NoTranslate_withHiragana = false;
            });
            H.Click(f, "IRCLogin_Click");
            // The two comments in the arguments become the two rows checked below. The raw {broken
            // text is the frame that must be logged as unreadable without ending the connection.
            var p = Py("mcv_plugin.py", "18093 YouTube Alice hello --raw {broken Twitch Bob こんにちは --wait 4");
            Assert.True(H.Wait(() => H.Rows(f).Length == 2 && JoinerMain.MCVConnected));
            // Each row holds the original and then its translation: hello gives こんにちは, and こんにちは
            // gives hello.
            Assert.Matches(@"\[YouTube\] Alice.*hello\nこんにちは", H.Rows(f)[0]);
            Assert.Matches(@"\[Twitch\] Bob.*こんにちは\nhello", H.Rows(f)[1]);
            Assert.Contains("MCV: 読めないデータ", H.Log(f));
            Assert.False(H.Open(18093, "127.0.0.2")); //127.0.0.1 だけで待つ
            H.Set(f, "InputText1", "thanks from mcv");
            H.Click(f, "GoSendTextOriginal_Click");
            // ReadToEnd waits for the plugin to exit, so the reply must have reached it while it
            // was still connected.
            Assert.Contains("{\"Comment\":\"thanks from mcv\"}", p.StandardOutput.ReadToEnd());
            H.Click(f, "IRCLogout_Click");
            Assert.False(H.Open(18093));
            H.Close(f);
        }

        [Fact]
        public void Chrome_voice_input_goes_into_the_input_box_and_is_translated()
        {
            // The phrase is set in the test process before the form runs the Chrome_Path program,
            // and the input box is expected to end up holding it.
            Environment.SetEnvironmentVariable("CHROME_STANDIN_PHRASE", "good night");
            var f = H.Open(s =>
            {
                s.Chrome_Path = Path.Combine(H.Root, "stubs", "chrome_standin.py");
                s.WebSocketPort = 18094;
                s.HttpInterfacePort = 18096;
                s.TransTextAfterRecog = true;
                s.cb_SelectEngine2 = 0;
                s.ChangeAPIKey_Google = "standin";
                s.LangList1 = "en";
                s.LangList2 = "ja";
            });
            // The language list may be filled after loading, so the test waits until "ja" is
            // actually selected.
            Assert.True(H.Wait(() => H.F<ComboBox>(f, "LangList2").Text == "ja"));
            H.Click(f, "ConnectChrome_Click");
            // Connecting to Chrome also switches the HTTP interface checkbox on.
            Assert.True(H.Run(() => H.F<CheckBox>(f, "HttpInterface").Checked));
            Assert.True(H.Wait(() => H.F<TextBox>(f, "InputText1").Text == "good night"));
            // TransTextAfterRecog makes the recognised English text be translated into the second
            // box as Japanese.
            Assert.True(H.Wait(() => H.F<TextBox>(f, "InputText2").Text == "おやすみ"));
            Assert.Contains("音声入力: 接続しました", H.Log(f));
            Assert.False(H.Open(18094, "127.0.0.2"));
            H.Close(f);
        }

        [Fact]
        public void The_HTTP_interface_serves_its_folder_only_while_on()
        {
            var f = H.Open(s => s.HttpInterfacePort = 18097);
            H.Set(f, "HttpInterface", true);
            var web = new WebClient();
            Assert.Contains("webkitSpeechRecognition", web.DownloadString("http://127.0.0.1:18097/speech.html"));
            // A missing file and two tries at the config one folder up, with the slash encoded and
            // plain, must each get 404.
            foreach (var path in new[] { "nothing.html", "..%2FTwiChaDash.exe.config", "../TwiChaDash.exe.config" })
            {
                // WebClient throws WebException for an error status, and its Response carries the
                // code.
                var ex = Assert.Throws<WebException>(() => web.DownloadString("http://127.0.0.1:18097/" + path));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)ex.Response).StatusCode);
            }
            H.Set(f, "HttpInterface", false);
            // Unchecking the box must close the listener, not just stop serving files.
            Assert.False(H.Open(18097));
            H.Close(f);
        }
    }
}
