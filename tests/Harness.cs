/*
 * H gives every test one background STA thread running a minimized host form, and all control
 * access goes through that form's Invoke. Its static constructor also launches ngircd and three
 * Python scripts from the stubs folder, but only those whose local port does not already answer.
 * Open resets the user settings, points their service URLs at those ports, shows JoinerMain and
 * waits until the form reports that it has loaded. F, Call and Set reach private fields and
 * handlers by name through reflection. Viewer is a raw IRC client. Parallel runs are turned off
 * because every test shares the UI thread, Settings.Default and these fixed ports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TwiChaDash;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TwiChaDash.Tests
{
    /// <summary>
    /// テスト用: UIスレッド、フォームの起動、非公開メンバー、スタンドイン
    /// </summary>
    internal static class H
    {
        /// <summary>
        /// While host is null, Wait calls its condition directly instead of marshalling it.
        /// </summary>
        static Form host;
        /// <summary>
        /// FindRoot climbs from the test assembly's folder to the first ancestor that contains a
        /// stubs folder. One must exist.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// The process id keeps concurrent test runs from sharing files such as the Bouyomichan
        /// log.
        /// </summary>
        public static readonly string Tmp = Path.Combine(Path.GetTempPath(), "twichadash-tests-" + Process.GetCurrentProcess().Id);

        static string FindRoot()
        {
            var d = new DirectoryInfo(Path.GetDirectoryName(typeof(H).Assembly.Location));
            while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
            return d.FullName;
        }

        static H()
        {
            Directory.CreateDirectory(Tmp);
            //UIスレッド (静的コンストラクター中なので H のメンバーは使わない)
            var ready = new ManualResetEventSlim();
            // A thread that touched H's static fields during this constructor would block until
            // the constructor ends. The constructor waits for that thread, so the form is handed
            // back through this local array and the local event instead.
            var form = new Form[1];
            var t = new Thread(() =>
            {
                var f = new Form { WindowState = FormWindowState.Minimized };
                // Load fires once the window handle exists, so Invoke calls made after ready are
                // queued and run by Application.Run.
                f.Load += (s, e) => ready.Set();
                form[0] = f;
                Application.Run(f);
            });
            // Windows Forms needs an STA thread, for example for the common dialogs the tests
            // open.
            t.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive after the tests finish.
            t.IsBackground = true;
            t.Start();
            ready.Wait();
            host = form[0];
            //スタンドインを起動 (プロセス終了で止める)
            Start("ngircd", "-n -f " + Path.Combine(Root, "stubs", "ngircd.conf"), 6697);
            Start("python3", Path.Combine(Root, "stubs", "translate_server.py") + " --port 18090", 18090);
            Start("python3", Path.Combine(Root, "stubs", "youtube_server.py") + " --port 18091", 18091);
            Start("python3", Path.Combine(Root, "stubs", "bouyomi_server.py") + " --port 18092 --log " + Path.Combine(Tmp, "bouyomi.log"), 18092);
        }

        static readonly List<Process> procs = new List<Process>();

        static void Start(string exe, string args, int port)
        {
            // A server that already answers on the port, such as one left from another run, is
            // reused and nothing new is launched.
            if (Open(port)) return;
            // Standard output is read asynchronously and thrown away, so a chatty child cannot
            // fill the pipe and stall.
            var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            p.OutputDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            procs.Add(p);
            // Kill throws if the process has already exited, which is why both hooks swallow
            // errors.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { p.Kill(); } catch { } };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { p.Kill(); } catch { } };
            // The port is polled up to 100 times, 100 ms apart, so about 10 seconds. If it never
            // opens, Start returns anyway and the first test that needs it fails.
            for (int i = 0; i < 100 && !Open(port); i++) Thread.Sleep(100);
        }

        public static bool Open(int port, string host = "127.0.0.1")
        {
            try
            {
                // A completed connect means something listens, and the client is closed at once. A
                // refused connection throws SocketException and gives false; other exceptions
                // propagate.
                using (new TcpClient(host, port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Invoke runs the delegate synchronously on the host's thread and rethrows its exception
        /// on the calling thread.
        /// </summary>
        public static void Run(Action a) => host.Invoke(a);
        public static T Run<T>(Func<T> f) => (T)host.Invoke(f);

        /// <summary>
        /// 条件が成り立つまで待つ (UIスレッドで確認)
        /// </summary>
        public static bool Wait(Func<bool> cond, int ms = 10000)
        {
            // The condition is checked every 100 ms until it holds. With the default 10000 ms that
            // is about 100 checks before false is returned.
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (host != null ? Run(cond) : cond()) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        //非公開のフィールドとメソッド
        public static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        /// <summary>
        /// An exception from the invoked method arrives wrapped in TargetInvocationException. A
        /// name with several overloads makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        public static object Call(object o, string name, params object[] args) =>
            Run(() => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args));
        /// <summary>
        /// The sender is null, so a handler invoked this way must not depend on it.
        /// </summary>
        public static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// 設定を初期値に戻し (接続先はスタンドイン)、フォームを開いて読み込みが終わるまで待つ
        /// </summary>
        public static JoinerMain Open(Action<Properties.Settings> settings = null, bool reset = true)
        {
            var s = Properties.Settings.Default;
            //既定値へ (Mono の Reset の後の代入は失敗するため1つずつ)
            foreach (System.Configuration.SettingsProperty p in reset ? s.Properties : new System.Configuration.SettingsPropertyCollection())
                if (p.Attributes[typeof(System.Configuration.UserScopedSettingAttribute)] != null)
                    s[p.Name] = p.DefaultValue is string d && p.PropertyType != typeof(string) ? System.ComponentModel.TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(d) : p.DefaultValue;
            // The URLs are set on every Open, reset or not, and before the callback, so a test can
            // still override them.
            s["GoogleTransUrl"] = "http://127.0.0.1:18090/language/translate/v2";
            s["MSTransUrl"] = s["AWSTransUrl"] = s["ChangeAPIInst_Watson"] = "http://127.0.0.1:18090";
            s["DeepLTransUrl"] = "http://127.0.0.1:18090/v2";
            s["YouTubeApiUrl"] = "http://127.0.0.1:18091/youtube/v3/";
            s["YouTubeAuthUrl"] = "http://127.0.0.1:18091/o/oauth2/v2/auth";
            s["YouTubeTokenUrl"] = "http://127.0.0.1:18091/token";
            settings?.Invoke(s);
            // The form is created and shown on the UI thread. Show returns at once, so loading is
            // awaited separately.
            var f = Run(() =>
            {
                var form = new JoinerMain();
                form.Show();
                return form;
            });
            // A form that does not set isLoaded within 10 seconds fails the calling test here.
            Assert.True(Wait(() => F<bool>(f, "isLoaded")));
            return f;
        }

        public static void Close(JoinerMain f)
        {
            Run(() => f.Close());
        }

        //チャットログの行
        public static string[] Rows(JoinerMain f) => Run(() =>
        {
            var g = F<DataGridView>(f, "ChatLog");
            var r = new string[g.Rows.Count];
            // The first cell holds the whole displayed message, original and translation separated
            // by a newline. Tests match it with regular expressions.
            for (int i = 0; i < r.Length; i++) r[i] = (string)g.Rows[i].Cells[0].Value;
            return r;
        });

        public static string Status(JoinerMain f) => Run(() => F<ToolStripStatusLabel>(f, "StatusText").Text);
        public static string Log(JoinerMain f) => Run(() => F<TextBox>(f, "LogView").Text);

        public static void Set(JoinerMain f, string control, object value)
        {
            Run(() =>
            {
                // The cases are tested in order. CheckBox, NumericUpDown and ComboBox must come
                // before the general Control case, or they would be set through Text. A value of
                // any other type is silently ignored. Example: Set(f, "MaxViewLine", 50) assigns
                // 50m. A ComboBox takes an int as SelectedIndex and a string as Text.
                switch (F<object>(f, control))
                {
                    case CheckBox c: c.Checked = (bool)value; break;
                    case NumericUpDown n: n.Value = Convert.ToDecimal(value); break;
                    case ComboBox cb: if (value is int i) cb.SelectedIndex = i; else cb.Text = (string)value; break;
                    case ToolStripMenuItem m: m.Checked = (bool)value; break;
                    case Control c: c.Text = (string)value; break;
                }
            });
        }
    }

    /// <summary>
    /// IRCの視聴者 (ngircd へ接続)
    /// </summary>
    public class Viewer : IDisposable
    {
        readonly TcpClient tcp;
        readonly StreamWriter w;
        /// <summary>
        /// Lines is written by the reader thread, so every access locks on it.
        /// </summary>
        public readonly List<string> Lines = new List<string>();

        public Viewer(string nick, string channel)
        {
            tcp = new TcpClient("127.0.0.1", 6667);
            var r = new StreamReader(tcp.GetStream());
            w = new StreamWriter(tcp.GetStream()) { NewLine = "\r\n", AutoFlush = true };
            // The reader ends when the server closes the connection (ReadLine returns null) or
            // when Dispose closes the socket, whose exception is swallowed.
            new Thread(() =>
            {
                try
                {
                    string l;
                    while ((l = r.ReadLine()) != null) lock (Lines) Lines.Add(l);
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            // AutoFlush sends each line at once with CRLF endings. The wait below takes IRC reply
            // 366, the end of the NAMES list, as proof that the JOIN succeeded.
            Send("PASS oauth:standin", "NICK " + nick, "USER " + nick + " 0 * :" + nick, "JOIN #" + channel);
            //配信者 (streamer) の JOIN も届いてから (ngircd は JOIN を1秒ほど遅らせる)
            Assert.True(H.Wait(() => Has(" 366 ") && Has("streamer")), "viewer did not join, or the streamer is not in the channel");
        }

        public void Send(params string[] lines)
        {
            foreach (var l in lines) w.WriteLine(l);
        }

        public bool Has(string part)
        {
            // This is a plain substring test over every line received so far.
            lock (Lines) return Lines.Exists(l => l.Contains(part));
        }

        /// <summary>
        /// Closing the client also ends the reader thread.
        /// </summary>
        public void Dispose() => tcp.Close();
    }
}
