// SuperSocket (SocketBase + WebSocket) の置き換え (stubs/): WebSocketSharp-netstandard のサーバーに渡す
using System;
using System.Net;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace SuperSocket.SocketBase
{
    public delegate void SessionHandler<TAppSession>(TAppSession session);
    public delegate void SessionHandler<TAppSession, TParam>(TAppSession session, TParam value);
    public enum CloseReason { Unknown, ServerShutdown, ClientClosing, ServerClosing, ApplicationError, SocketError, TimeOut, ProtocolError, InternalError }
}

namespace SuperSocket.WebSocket
{
    using SuperSocket.SocketBase;

    public class WebSocketSession
    {
        internal Behavior Owner;
        internal bool ClosedByServer;
        public string SessionID { get; internal set; }
        public void Send(string message) { Owner.SendText(message); }
        public void Close() { ClosedByServer = true; Owner.CloseSelf(); }
    }

    // 接続ごとに 1 つ: websocket-sharp のイベントを WebSocketServer へ回す
    internal class Behavior : WebSocketBehavior
    {
        internal WebSocketServer server;
        readonly WebSocketSession session = new WebSocketSession();
        public Behavior() { session.Owner = this; }
        internal void SendText(string s) { Send(s); }
        internal void CloseSelf() { Sessions.CloseSession(ID); }
        protected override void OnOpen() { session.SessionID = ID; server.RaiseOpen(session); }
        /// <summary>
        /// Only text frames are passed on; binary frames are dropped here, whereas SuperSocket
        /// raises NewDataReceived for them, an event this stub does not have.
        /// </summary>
        protected override void OnMessage(MessageEventArgs e) { if (e.IsText) server.RaiseMessage(session, e.Data); }
        protected override void OnClose(CloseEventArgs e)
        {
            // The reason comes only from the two flags and close code 1006, so this stub never
            // reports TimeOut, ProtocolError or the other remaining values that SuperSocket can
            // give.
            var r = server.Stopping ? CloseReason.ServerShutdown : session.ClosedByServer ? CloseReason.ServerClosing
                : e.Code == 1006 ? CloseReason.SocketError : CloseReason.ClientClosing;
            server.RaiseClosed(session, r);
        }
    }

    public class WebSocketServer
    {
        WebSocketSharp.Server.WebSocketServer inner;
        internal bool Stopping;

        public event SessionHandler<WebSocketSession> NewSessionConnected;
        public event SessionHandler<WebSocketSession, string> NewMessageReceived;
        public event SessionHandler<WebSocketSession, CloseReason> SessionClosed;

        internal void RaiseOpen(WebSocketSession s) { NewSessionConnected?.Invoke(s); }
        internal void RaiseMessage(WebSocketSession s, string m) { NewMessageReceived?.Invoke(s, m); }
        internal void RaiseClosed(WebSocketSession s, CloseReason r) { SessionClosed?.Invoke(s, r); }

        public bool Setup(string ip, int port)
        {
            inner = new WebSocketSharp.Server.WebSocketServer(IPAddress.Parse(ip), port);
            inner.Log.Output = (d, f) => { };
            inner.AddWebSocketService<Behavior>("/", b => b.server = this);
            return true;
        }

        public bool Start()
        {
            try { Stopping = false; inner.Start(); return inner.IsListening; }
            catch { return false; }
        }

        public void Stop()
        {
            Stopping = true;
            try { inner?.Stop(); } catch { }
        }
    }
}
