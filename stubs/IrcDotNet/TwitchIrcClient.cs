// IrcDotNet の置き換え (stubs/): TcpClient で話す最小の IRC クライアント (接続・登録・受信イベント・送信・切断)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace IrcDotNet
{
    public class IrcUserRegistrationInfo
    {
        public string NickName { get; set; }
        public string UserName { get; set; }
        public string RealName { get; set; }
        public string Password { get; set; }
    }

    public class IrcRawMessageEventArgs : EventArgs
    {
        public IrcRawMessageEventArgs(IrcMessage message, string raw) { Message = message; RawContent = raw; }
        public IrcMessage Message { get; }
        public string RawContent { get; }
    }

    public class IrcMessage
    {
        public IDictionary<string, string> Tags { get; } = new Dictionary<string, string>();
        public string Prefix { get; set; }
        public string Command { get; set; }
        public IList<string> Parameters { get; } = new List<string>();

        // "@tags :prefix CMD a b :trailing" を分解する
        public static IrcMessage Parse(string line)
        {
            var m = new IrcMessage();
            string rest = line;
            if (rest.StartsWith("@"))
            {
                int sp = rest.IndexOf(' ');
                string tags = sp < 0 ? rest.Substring(1) : rest.Substring(1, sp - 1);
                rest = sp < 0 ? "" : rest.Substring(sp + 1).TrimStart(' ');
                foreach (var t in tags.Split(';'))
                {
                    if (t.Length == 0) continue;
                    int eq = t.IndexOf('=');
                    m.Tags[eq < 0 ? t : t.Substring(0, eq)] = eq < 0 ? "" : Unescape(t.Substring(eq + 1));
                }
            }
            if (rest.StartsWith(":"))
            {
                int sp = rest.IndexOf(' ');
                m.Prefix = sp < 0 ? rest.Substring(1) : rest.Substring(1, sp - 1);
                rest = sp < 0 ? "" : rest.Substring(sp + 1).TrimStart(' ');
            }
            while (rest.Length > 0)
            {
                if (rest[0] == ':' && m.Command != null) { m.Parameters.Add(rest.Substring(1)); break; }
                int sp = rest.IndexOf(' ');
                string w = sp < 0 ? rest : rest.Substring(0, sp);
                if (m.Command == null) m.Command = w; else m.Parameters.Add(w);
                rest = sp < 0 ? "" : rest.Substring(sp + 1).TrimStart(' ');
            }
            return m;
        }

        static string Unescape(string v)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < v.Length; i++)
            {
                if (v[i] != '\\' || i + 1 >= v.Length) { if (v[i] != '\\') sb.Append(v[i]); continue; }
                char c = v[++i];
                sb.Append(c == 's' ? ' ' : c == ':' ? ';' : c == 'r' ? '\r' : c == 'n' ? '\n' : c);
            }
            return sb.ToString();
        }
    }

    public class TwitchIrcClient : IDisposable
    {
        readonly object sendLock = new object();
        TcpClient tcp;
        Stream stream;
        int disconnectedRaised;

        public bool IsConnected { get; private set; }
        public bool IsRegistered { get; private set; }

        public event EventHandler<EventArgs> Registered, Disconnected;
        public event EventHandler<IrcRawMessageEventArgs> RawMessageReceived;

        /// <summary>
        /// Connecting, the TLS handshake and the registration commands all run synchronously on the
        /// caller's thread, and a failed connect throws to the caller; IrcDotNet's Connect instead
        /// connects in the background and reports failure through its ConnectFailed event.
        /// </summary>
        public void Connect(string hostName, int port, bool useSsl, IrcUserRegistrationInfo info)
        {
            try
            {
                tcp = new TcpClient();
                tcp.Connect(hostName, port);
                stream = tcp.GetStream();
                if (useSsl)
                {
                    var ssl = new SslStream(stream);
                    ssl.AuthenticateAsClient(hostName);
                    stream = ssl;
                }
            }
            catch (Exception)
            {
                tcp?.Close();
                throw;
            }
            IsConnected = true;
            disconnectedRaised = 0;
            new Thread(ReadLoop) { IsBackground = true, Name = "IrcReader" }.Start();
            if (!string.IsNullOrEmpty(info.Password)) SendRawMessage("PASS " + info.Password);
            SendRawMessage("NICK " + info.NickName);
            SendRawMessage("USER " + (info.UserName ?? info.NickName) + " 0 * :" + (info.RealName ?? info.NickName));
        }

        void ReadLoop()
        {
            try
            {
                var reader = new StreamReader(stream, new UTF8Encoding(false));
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0) continue;
                    var msg = IrcMessage.Parse(line);
                    if (msg.Command == "PING")
                        SendRawMessage("PONG :" + (msg.Parameters.Count > 0 ? msg.Parameters[0] : ""));
                    try { RawMessageReceived?.Invoke(this, new IrcRawMessageEventArgs(msg, line)); }
                    catch (Exception) { }
                    if (msg.Command == "001" && !IsRegistered)
                    {
                        IsRegistered = true;
                        Registered?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception)
            {
            }
            Close();
        }

        public void SendRawMessage(string line)
        {
            var data = Encoding.UTF8.GetBytes(line + "\r\n");
            lock (sendLock)
            {
                if (stream == null) throw new InvalidOperationException("not connected");
                stream.Write(data, 0, data.Length);
                stream.Flush();
            }
        }

        public void Disconnect()
        {
            if (IsConnected)
            {
                try { SendRawMessage("QUIT"); } catch { }
            }
            Close();
        }

        void Close()
        {
            IsConnected = false;
            IsRegistered = false;
            lock (sendLock)
            {
                try { stream?.Close(); tcp?.Close(); } catch { }
                stream = null;
            }
            // Disconnected は一度だけ
            if (tcp != null && Interlocked.Exchange(ref disconnectedRaised, 1) == 0)
                Disconnected?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() { Disconnect(); }
    }
}
