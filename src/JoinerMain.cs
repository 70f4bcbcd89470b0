/*
 * Main window of a live-chat tool that receives comments from Twitch over IRC, from YouTube Live
 * by polling its chat API, and from a local WebSocket endpoint named MCV. It also translates them,
 * shows them in a wrapped chat grid and keeps per-user room-list rows. Every source calls
 * ReceiveMessage, which chains each comment onto one task so ProcessMessage handles them one at a
 * time in arrival order. ProcessMessage filters, translates through TwiChaDash_Function, calls an
 * optional Python main, adds the chat row, speaks, and writes the comment-generator list and the
 * daily log. Room-list rows are updated only by the UI timer, which drains RoomQueue under DBLock,
 * while the processing thread reads them under a read lock. Settings are bound by reflection to
 * fields of the same name: LoadSettings runs at Load, HookSettings and SaveSettings keep them
 * current, and isLoaded stays false until Shown so that handlers fired during loading return
 * early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Net.Http;
using System.IO;
using IrcDotNet;
using System.Threading;
using HttpServer;
using System.Collections.Concurrent;
using System.Media;
using Microsoft.Win32;
using System.Web;
using System.Data.OleDb;
using SuperSocket.SocketBase;
using SuperSocket.WebSocket;
using System.Reflection;
using System.Security.Policy;
using Google.Apis.YouTube.v3;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using System.Data.Common;

namespace TwiChaDash
{
    public partial class JoinerMain : Form
    {

        /// <summary>
        /// The live Twitch connection, or null. TwitchConnect sets it before connecting, and the
        /// Disconnected and failure handlers compare against it so that a replaced client never
        /// clears a newer one.
        /// </summary>
        public IrcDotNet.TwitchIrcClient twichClient;
        /// <summary>
        /// These static connection flags are set from background threads and read by
        /// StartFlash_Tick (blinking the login button) and PostChat (choosing where to send).
        /// </summary>
        public static bool twitchConnected = false;
        public static bool YoutubeConnected = false;
        public static bool MCVConnected = false;

        /// <summary>
        /// Created once in the constructor and reused; RegExCheck_Click shows it and prefills its
        /// pattern.
        /// </summary>
        private RegExForm frm_Reg;

        /// <summary>
        /// Becomes true only in JoinerMain_Shown. Until then, change handlers return early, so
        /// values assigned while loading settings neither save settings nor start servers.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Per-box state for EscapeTwice: true after one Escape press, so the next Escape clears
        /// that box.
        /// </summary>
        private bool isESC_pushed1 = false;
        private bool isESC_pushed2 = false;
        /// <summary>
        /// Toggled by SwapWindow_Click to dock the room-list panel right (true) or left (false).
        /// </summary>
        private bool isInvert = false;
        /// <summary>
        /// Set during FormClosing; once it is true, UI() drops any further queued UI work.
        /// </summary>
        private bool isFormClosing = false;
        /// <summary>
        /// Set by SpeechState when at least one voice-input page is connected to APIWsServer.
        /// </summary>
        private bool isSpeechOK = false;
        /// <summary>
        /// Number of comment-generator entries dropped from the front of comGenList, so the "no"
        /// attribute keeps counting up across trims.
        /// </summary>
        private int CommentOffset = 0;

        public SynchronizedCollection<string> LangKeyList_ms = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_go = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_DL = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_AWS = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_Watson = new SynchronizedCollection<string>();


        /// <summary>
        /// Guards the translation counters read in tc_Trans_SelectedIndexChanged; recursion is
        /// allowed, so the same thread may enter it again.
        /// </summary>
        public ReaderWriterLockSlim LockObj_Count = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        public string LangList = "";
        /// <summary>
        /// The language codes currently loaded into LangList1 and LangList2, in item order;
        /// SetPartnerLang uses an index from this list as a combo index, so both must stay in step.
        /// </summary>
        List<string> oldLangList = new List<string>();
        /// <summary>
        /// Every processed and own comment up to MaxViewLine, hidden ones included, so
        /// RebuildChatLog can re-render with new filters; always lock it before use.
        /// </summary>
        List<ItemList> ChatDataList = new List<ItemList>();

        /// <summary>
        /// Dictionary lines of the form word&lt;TAB&gt;reading, refilled by LoadDic whenever the
        /// file path changes.
        /// </summary>
        public SynchronizedCollection<string> CustomDic = new SynchronizedCollection<string>();

        /// <summary>
        /// Per-user data folder under the personal documents folder; it holds client_secret.json,
        /// the YouTube token store, RoomData.xml and UserData.xml.
        /// </summary>
        private string Data_Path = "";
        /// <summary>
        /// Engine index whose language list was last loaded into the combos; -1 forces the first
        /// UpdateLangList to fill them.
        /// </summary>
        int OldLangSelect = -1;
        /// <summary>
        /// The WebSocket server for the voice-input page, or null. It is created on the first
        /// ConnectChrome_Click and stopped only when the form closes.
        /// </summary>
        private WebSocketServer APIWsServer;
        /// <summary>
        /// The WebSocket server that MCV connects to, or null when not listening; MCVConnect and
        /// MCVDisconnect own it.
        /// </summary>
        private WebSocketServer MCVAPIServer;

        /// <summary>
        /// The "Http" folder beside the executable, set in the constructor.
        /// </summary>
        public string HttpDocRoot_Path = "";

        /// <summary>
        /// Channel, video or room name captured at login; WriteCommentLog uses it in the daily log
        /// file name.
        /// </summary>
        private string LogNameTag = "";

        /// <summary>
        /// Open voice-input sessions. SuperSocket raises its events on its own threads, so every
        /// access locks the dictionary.
        /// </summary>
        Dictionary<WebSocketSession, string> wsSession = new Dictionary<WebSocketSession, string>();
        /// <summary>
        /// Open MCV sessions, locked the same way; MCVConnected is true while it has any entry.
        /// </summary>
        Dictionary<WebSocketSession, string> wsMCVSession = new Dictionary<WebSocketSession, string>();

        /// <summary>
        /// Created by YoutubeConnect and rebuilt after an OAuth login. The polling loop reads this
        /// field on every request, so a rebuilt service takes effect on the next poll.
        /// </summary>
        YouTubeService youtubeService = null;
        /// <summary>
        /// Guards dataTable1 (room list) between the processing thread, which reads it through
        /// RoomValue, and UI code that writes rows.
        /// </summary>
        public ReaderWriterLockSlim DBLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        ManualResetEventSlim waitTrans = new ManualResetEventSlim();
        /// <summary>
        /// Set by YoutubePolling once the live chat is found, and used by YoutubePost as the target
        /// chat.
        /// </summary>
        string liveChatId = "";

        /// <summary>
        /// The script's main function, or null; CallPython does nothing while it is null.
        /// </summary>
        dynamic PythonFunction = null;

        /// <summary>
        /// Created in JoinerMain_Load, not in the constructor, so handlers that can run earlier
        /// check it for null.
        /// </summary>
        private TwiChaDash_Function cls_Function;

        /// <summary>
        /// One IronPython engine for the form's lifetime; each load of a script gets a fresh scope
        /// from it.
        /// </summary>
        Microsoft.Scripting.Hosting.ScriptEngine pythonRuntime = IronPython.Hosting.Python.CreateEngine();
        /// <summary>
        /// The local HTTP listener, or null when the HTTP interface is off.
        /// </summary>
        public HttpServer.HttpListener WebServer_Inner;

        /// <summary>
        /// One shared HttpClient, exposed through NetClient, that uses the system proxy when it has
        /// credentials, skips caches, and decompresses gzip and deflate.
        /// </summary>
        private HttpClient netclient;

        /// <summary>
        /// A System.Timers.Timer, so its Elapsed event runs on a pool thread, which is why
        /// StartFlash_Tick changes the button through UI().
        /// </summary>
        System.Timers.Timer StartFlash = new System.Timers.Timer();

        /// <summary>
        /// Controls made by InitializeComponent. Any field whose name equals a setting name is
        /// loaded and saved automatically through SettingControls, so renaming such a field
        /// silently drops its persistence.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.TabPage tp_Main;
        private System.Windows.Forms.Splitter TransSplit;
        private System.Windows.Forms.TabPage tp_Setting;
        private System.Windows.Forms.Button IRCLogin;
        private System.Windows.Forms.Button IRCLogout;
        private System.Windows.Forms.GroupBox twitch_chat;
        private System.Windows.Forms.TextBox twitchJoinCh;
        private System.Windows.Forms.Button getTwitchPass;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox twitchPassword;
        private System.Windows.Forms.NumericUpDown twitchPort;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TextBox twitchUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox twitchServer;
        private System.Windows.Forms.TabPage tp_Version;
        private System.Windows.Forms.Panel TransTextPanel;
        private System.Windows.Forms.Splitter OriginalSplit;
        private System.Windows.Forms.Panel OriginalTextPanel;
        private System.Windows.Forms.Button GoTranslation;
        private System.Windows.Forms.ComboBox LangList1;
        private System.Windows.Forms.ComboBox LangList2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusText;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RichTextBox LicenseText;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripStatusLabel Version;
        private System.Windows.Forms.Button GoReverseTrans;
        private System.Windows.Forms.CheckBox ChatAutoScroll;
        private System.Windows.Forms.ContextMenuStrip ListMenu;
        private System.Windows.Forms.ToolStripMenuItem SelectFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TabPage tp_TransEngine;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox ChangeAPIKey_MS;
        private System.Windows.Forms.Label label138;
        public System.Windows.Forms.TextBox ChangeAPIKey_Google;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.GroupBox groupBox13;
        public System.Windows.Forms.ComboBox cb_SelectEngine;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button ClearLog;
        private System.Windows.Forms.TabPage tp_Setting2;
        public System.Windows.Forms.TextBox ChangeAPIKey_DeepL;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox IgnoreShow_CompareAB;
        private System.Windows.Forms.CheckBox IgnoreShow_Command;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button UserDicSelect;
        private System.Windows.Forms.TextBox CustomDicFromFile;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.OpenFileDialog openFileDialogDic;
        private System.Windows.Forms.GroupBox IgnoredUserGroup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox IgnoredUser;
        private System.Windows.Forms.TabPage tp_Reader;
        private System.Windows.Forms.GroupBox gp_Bouyomi;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.NumericUpDown BouyomiPort;
        public System.Windows.Forms.CheckBox SendBoyomichan;
        public System.Windows.Forms.NumericUpDown BouyomiVoice_After;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown BouyomiVoice_Before;
        private System.Windows.Forms.CheckBox SendBoyomichan_After;
        private System.Windows.Forms.CheckBox SendBoyomichan_Before;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel AnanlyzePanel;
        private System.Windows.Forms.Splitter ActivePanelSplit;
        private System.Windows.Forms.Panel SidePanel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox IgnoreShow_Tag;
        private System.Windows.Forms.CheckBox SpeakUserName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Title_Trans;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Title_Original;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl AnalyzeControll;
        private System.Windows.Forms.TabPage tp_Memo;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.DataGridView ChatData;
        /// <summary>
        /// dataSet1 holds dataTable1, the room list bound to ChatData and keyed by the
        /// UniqueIdentity column ("Site:ID"); it is saved to RoomData.xml.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        /// <summary>
        /// dataSet2 holds dataTable4, the per-user memos with columns ID and Message; it is saved
        /// to UserData.xml.
        /// </summary>
        private System.Data.DataSet dataSet2;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button ListClear;
        private System.Windows.Forms.TextBox UserMemoText;
        private System.Windows.Forms.Button ResetCounter;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.Button FirstCheckClear;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// A Windows Forms timer, so RoomListUpdate_Tick runs on the UI thread; it is started in
        /// JoinerMain_Shown.
        /// </summary>
        private System.Windows.Forms.Timer RoomListUpdate;
        private System.Windows.Forms.TextBox IgnoreShow_CommandList;
        private System.Windows.Forms.TextBox IgnoreShow_TagList;
        private System.Windows.Forms.TabControl VoiceControl;
        private System.Windows.Forms.TabPage tpBouyomi;
        private System.Windows.Forms.TabPage tpReading;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TabPage tp_Calc;
        private System.Windows.Forms.Button AutoCalcDel;
        private System.Windows.Forms.CheckBox AutoCalc;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox AutoCalcExpText;
        private System.Windows.Forms.CheckBox AutoCalcExp;
        private System.Windows.Forms.TabPage tp_Analyze;
        private System.Windows.Forms.ContextMenuStrip ListItem;
        private System.Windows.Forms.ToolStripMenuItem tsID;
        private System.Windows.Forms.ToolStripMenuItem tsLastDate;
        private System.Windows.Forms.ToolStripMenuItem tsFirstTalk;
        private System.Windows.Forms.ToolStripMenuItem tsCount;
        private System.Windows.Forms.ToolStripMenuItem tsLang;
        private System.Windows.Forms.ToolStripMenuItem tsNickname1;
        private System.Windows.Forms.ToolStripMenuItem tsNickname2;
        private System.Windows.Forms.ToolStripMenuItem tsCalc;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ComboBox BouyoumiMethod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button DelRoomItem;
        private System.Windows.Forms.Button AddRoomItem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btRoomDataSave;
        private System.Windows.Forms.Button btLoadRoomData;
        private System.Windows.Forms.DataGridView ChatLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnu_ALLViewMode;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnu_BackColor_odd;
        private System.Windows.Forms.ToolStripMenuItem mnu_BackColor_even;
        private System.Windows.Forms.ToolStripMenuItem mnu_ForeColor;
        private System.Windows.Forms.ContextMenuStrip InputFrameMenu;
        private System.Windows.Forms.ToolStripMenuItem mnu_Font_Text;
        private System.Windows.Forms.ToolStripMenuItem mnu_ForeColor_Text;
        private System.Windows.Forms.ToolStripMenuItem mnu_BackColor_text;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FlowLayoutPanel CommandPanel;
        private System.Windows.Forms.Button RegExCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowName;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowTime;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowLang;
        private System.Windows.Forms.ToolStripMenuItem DisplayedOriginalText;
        private System.Windows.Forms.ToolStripMenuItem DisplayedTranslatedText;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowID;
        private System.Windows.Forms.GroupBox gpHttp;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown HttpInterfacePort;
        private System.Windows.Forms.CheckBox HttpInterface;
        private System.Windows.Forms.CheckBox ReplaceMention;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage tp_Comm;
        private System.Windows.Forms.TabPage tp_APP;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TabControl PFSetting;
        private System.Windows.Forms.TabPage tp_Twitch;
        private System.Windows.Forms.TabPage tp_Youtube;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox selectPlatform;
        private System.Windows.Forms.GroupBox YoutubeLiveSetting;
        public System.Windows.Forms.TextBox ChangeAPIKey_GoogleYoutube;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox SelectInputMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox SelectAzureRegion;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.NumericUpDown MaxViewLine;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox enableCustomeAppPath;
        private System.Windows.Forms.CheckBox enableCustomeApp;
        private System.Windows.Forms.Button UserAppSelect;
        private System.Windows.Forms.OpenFileDialog openFileDialogPy;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox DebugTestMode;
        public System.Windows.Forms.TextBox InputText2;
        public System.Windows.Forms.Button GoSendText;
        public System.Windows.Forms.TextBox InputText1;
        public System.Windows.Forms.Button GoSendTextOriginal;
        public System.Windows.Forms.TextBox InputText2s;
        public System.Windows.Forms.TextBox InputText1s;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox PythonErrorLog;
        public System.Windows.Forms.TextBox ChangeAPIKey_Watson;
        private System.Windows.Forms.Label label194;
        public System.Windows.Forms.ComboBox cb_SelectEngine2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox ChangeAPIInst_Watson;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox YoutubeUserName;
        private System.Windows.Forms.TabPage tp_MultiPF;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckedListBox selectPlatformMulti;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button GetYoutubeKey;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox youtubeJoinCh;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox muitiChName;
        private System.Windows.Forms.GroupBox multiSetting;
        private System.Windows.Forms.TabControl tc_Trans;
        private System.Windows.Forms.TabPage tp_Engine;
        private System.Windows.Forms.TabPage tp_EngineOption;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox NoTranslate_withLang;
        private System.Windows.Forms.CheckBox NoTranslate_withHiragana;
        private System.Windows.Forms.ToolStripMenuItem mnu_TransColor;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnu_ListFont;
        private System.Windows.Forms.Button SwapWindow;
        private System.Windows.Forms.TabPage tp_EngineStatus;
        private System.Windows.Forms.DataVisualization.Charting.Chart APIChart;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label TransCountReq;
        private System.Windows.Forms.Label TransCountChar;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tp_Voice;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button SelectChrome;
        private System.Windows.Forms.TextBox Chrome_Path;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.OpenFileDialog openExeFile;
        private System.Windows.Forms.Button ConnectChrome;
        private System.Windows.Forms.NumericUpDown WebSocketPort;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckBox TransTextAfterRecog;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Button YoutubeAuth;
        private System.Windows.Forms.TabControl tabAbout;
        private System.Windows.Forms.TabPage tabPrivacy;
        private System.Windows.Forms.TabPage tabDebugLog;
        private System.Windows.Forms.TextBox LogView;
        private System.Windows.Forms.TabPage tab_MCV;
        private System.Windows.Forms.NumericUpDown mcvPort;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox mcvJoinCh;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.ToolStripMenuItem tsSite;
        private System.Windows.Forms.ToolStripMenuItem DisplarySite;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox18;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button SelectCommentLogDir;
        private System.Windows.Forms.TextBox CommentLogDir;
        private System.Windows.Forms.CheckBox SaveCommentLog;
        private System.Windows.Forms.GroupBox groupBox89;
        public System.Windows.Forms.ComboBox CommentGenLang;
        public System.Windows.Forms.CheckBox UseCommentGen;
        private System.Windows.Forms.Button SelectCommentGenPath;
        private System.Windows.Forms.TextBox CommentGenPath;
        /// <summary>
        /// A Windows Forms timer that rewrites the comment-generator file;
        /// UseCommentGen_CheckedChanged enables it.
        /// </summary>
        private System.Windows.Forms.Timer ComGenWriter;
        private System.Windows.Forms.CheckBox ReverseTranslation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Language;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nickname1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nickname2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Site;
        private System.Windows.Forms.DataGridViewTextBoxColumn calc;
        private System.Windows.Forms.CheckBox ActiveLangUpdate;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.ToolStripMenuItem mnu_DivideLine;
        private System.Windows.Forms.ToolStripMenuItem mnu_ViewOnlyMode;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Windows.Forms.GroupBox MCVSetting;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox IgnoredUserName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label29;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public JoinerMain()
        {
            //Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();

            // The current minimums are read only to keep the I/O completion-thread minimum
            // unchanged.
            int a, b;
            ThreadPool.GetMinThreads(out a, out b);
            // With a minimum of 10 worker threads, that many pool threads start at once instead of
            // being added gradually; translation, connects, posts and logins all run on the pool.
            ThreadPool.SetMinThreads(10, b);
            // Caps the pool at 45 worker and 20 completion-port threads.
            ThreadPool.SetMaxThreads(45, 20);

            frm_Reg = new RegExForm();

            // The proxy is used only when the system proxy reports credentials; otherwise requests
            // go direct.
            bool isProxyExist = System.Net.WebRequest.GetSystemWebProxy().Credentials != null;

            //HTTPリクエスト用ハンドラ
            netclient = new System.Net.Http.HttpClient(
                new System.Net.Http.WebRequestHandler
                {
                    //100-Continue応答待ちのタイムアウト
                    ContinueTimeout = TimeSpan.FromMilliseconds(5000)
                    //キャッシュしない
                    ,CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Refresh)
                    //プロキシ有効
                    ,Proxy = System.Net.WebRequest.GetSystemWebProxy()
                    ,UseProxy = isProxyExist
                    //圧縮対応
                    ,AutomaticDecompression = ((System.Net.DecompressionMethods.GZip) | (System.Net.DecompressionMethods.Deflate))
                }
            );

            // Combo boxes are restored here by index because LoadSettings has no ComboBox case.
            // Each stored index must be -1 or within the combo's items.
            BouyomiPort.Value = Properties.Settings.Default.BouyomiPort;
            cb_SelectEngine.SelectedIndex = Properties.Settings.Default.cb_SelectEngine;
            cb_SelectEngine2.SelectedIndex = Properties.Settings.Default.cb_SelectEngine2;
            BouyoumiMethod.SelectedIndex = Properties.Settings.Default.BouyoumiMethod;
            selectPlatform.SelectedIndex = Properties.Settings.Default.selectPlatform;
            SelectInputMode.SelectedIndex = Properties.Settings.Default.SelectInputMode;
            CommentGenLang.SelectedIndex = Properties.Settings.Default.CommentGenLang;

            // DoubleBuffered is protected, so EnableDoubleBuffer sets it by reflection to reduce
            // flicker on the form and both grids.
            EnableDoubleBuffer(this);
            EnableDoubleBuffer(ChatLog);
            EnableDoubleBuffer(ChatData);
            ChatLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;

            //Listのダブルバッファ化
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // Form-level double buffering with all painting done in WM_PAINT.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.EnableNotifyMessage, true);

            //Data Directory 
            Data_Path = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\TwiChaDash";
            // If the folder cannot be created, the error is ignored here; later file writes into
            // it report their own failures.
            if (!Directory.Exists(Data_Path))
            {
                try
                {
                    Directory.CreateDirectory(Data_Path);
                }
                catch (System.Exception ex)
                {

                }
            }
            // Resolved from the executing assembly's location, so it does not depend on the
            // working directory.
            HttpDocRoot_Path = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Http");

            // Elapsed fires every 500 ms and repeats, so the login button changes color twice a
            // second while nothing is connected.
            StartFlash.Interval = 500;
            StartFlash.Elapsed += new System.Timers.ElapsedEventHandler(StartFlash_Tick);
            StartFlash.AutoReset = true;
            StartFlash.Start();

            //ヘッダーの高さを0にする

            typeof(DataGridView).GetField("columnHeadersHeight", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(ChatLog, 0);
            // The private header-height field was written directly, bypassing the public
            // property's minimum, so the chat grid draws with no header; repaint to show that.
            this.Invalidate();
        }



        /// <summary>
        /// Sets the protected DoubleBuffered property through reflection, twice: once through
        /// InvokeMember and once through PropertyInfo.SetValue, both with non-public instance
        /// binding.
        /// </summary>
        public static void EnableDoubleBuffer(Control c)
        {
            c.GetType().InvokeMember(
                "DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, c, new object[] { true });
            c.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(c, true, null);
        }
    

        //---------------------------------------------------------------
        // 起動・設定・終了
        //---------------------------------------------------------------

        /// <summary>
        /// デバッグログに時刻付きで1行書く (どのスレッドからでも)
        /// </summary>
        public void AddLog(string msg)
        {
            // Callable from any thread; the line is appended on the UI thread with an HH:mm:ss
            // prefix.
            UI(() =>
            {
                LogView.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + msg + "\r\n");
            });
        }

        /// <summary>
        /// ステータスバーに表示 (ログにも残す)
        /// </summary>
        public void SetStatus(string msg, bool log = true)
        {
            // The status text is marshalled to the UI thread; pass log false for frequent,
            // short-lived messages that should not fill the debug log.
            UI(() => StatusText.Text = msg);
            if (log) AddLog(msg);
        }

        //UIスレッドで実行
        private void UI(Action act)
        {
            // Once the form is closing or disposed, the action is dropped silently instead of
            // posting to a dead handle.
            if (isFormClosing || IsDisposed) return;
            try
            {
                // From other threads the action is queued with BeginInvoke and the caller does not
                // wait for it; on the UI thread it runs at once. Invoke errors caused by a
                // destroyed handle are swallowed.
                if (InvokeRequired) BeginInvoke(act);
                else act();
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ObjectDisposedException)
            {
            }
        }

        //設定名と同じ名前のコントロールの値を読み書きする
        private IEnumerable<KeyValuePair<string, object>> SettingControls()
        {
            // For each setting, reflection looks for an instance field with the exact same name on
            // this form and yields the name with the field's current value. Example: the setting
            // SendBoyomichan pairs with the SendBoyomichan CheckBox. Settings with no such field
            // are skipped.
            foreach (System.Configuration.SettingsProperty p in Properties.Settings.Default.Properties)
            {
                var f = typeof(JoinerMain).GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) yield return new KeyValuePair<string, object>(p.Name, f.GetValue(this));
            }
        }

        /// <summary>
        /// Pushes stored values into the matched controls, then colors, then fonts. ComboBox values
        /// are not read here; the constructor restores those by index.
        /// </summary>
        private void LoadSettings()
        {
            var s = Properties.Settings.Default;
            foreach (var kv in SettingControls())
            {
                object v = s[kv.Key];
                switch (kv.Value)
                {
                    case TextBox t: t.Text = (string)v; break;
                    case CheckBox c: c.Checked = (bool)v; break;
                    // Stored numbers are clamped to the control's range, so a stored 70000 in a
                    // box with maximum 65535 becomes 65535 instead of throwing.
                    case NumericUpDown n: n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, (int)v)); break;
                    case ToolStripMenuItem m: m.Checked = (bool)v; break;
                    case CheckedListBox l:
                        // Stored as comma-separated indexes. "0,2,x" checks items 0 and 2; the
                        // unparsable entry and indexes past the item count are skipped.
                        foreach (var i in ((string)v).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            if (int.TryParse(i, out int idx) && idx < l.Items.Count) l.SetItemChecked(idx, true);
                        break;
                }
            }
            // Colors are applied after the loop so ChatLog cell styles and the input boxes get
            // their saved colors.
            ApplyColors();
            foreach (var c in new Control[] { ChatLog, ChatData, InputText1, InputText2, UserMemoText })
            {
                // Each font is stored in a setting named <control name>_Font as a FontConverter
                // invariant string; an empty string keeps the designer font.
                string font = (string)s[c.Name + "_Font"];
                if (font != "") c.Font = (System.Drawing.Font)new System.Drawing.FontConverter().ConvertFromInvariantString(font);
            }
        }

        //Mono は既定値のままの設定を空で保存するので、空なら既定値
        private static System.Drawing.Color SettingColor(string key)
        {
            // Reads the setting as text, trimmed. If it is empty, the setting's declared default
            // is parsed instead. FromHtml accepts forms like "#FF0000" or a color name.
            string v = ((string)Properties.Settings.Default[key]).Trim();
            return System.Drawing.ColorTranslator.FromHtml(v != "" ? v : (string)Properties.Settings.Default.Properties[key].DefaultValue);
        }

        //チャットログ (奇数・偶数行、文字、翻訳文、区切り線) と入力欄の色
        private System.Drawing.Color transColor;

        /// <summary>
        /// Copies the five chat colors and the input-box colors from settings onto the controls.
        /// transColor is kept in a field because CellPainting draws translations with it.
        /// </summary>
        private void ApplyColors()
        {
            ChatLog.DefaultCellStyle.BackColor = SettingColor("BackColor_odd");
            ChatLog.AlternatingRowsDefaultCellStyle.BackColor = SettingColor("BackColor_even");
            ChatLog.DefaultCellStyle.ForeColor = SettingColor("ForeColor");
            ChatLog.GridColor = SettingColor("DivideLine");
            transColor = SettingColor("TransColor");
            foreach (var c in new Control[] { InputText1, InputText2, UserMemoText })
            {
                // The keys are <control name>_ForeColor and _BackColor, the same names
                // mnu_ForeColor_Text_Click writes.
                c.ForeColor = SettingColor(c.Name + "_ForeColor");
                c.BackColor = SettingColor(c.Name + "_BackColor");
            }
            // Invalidate so already-painted rows are redrawn in the new colors.
            ChatLog.Invalidate();
        }

        /// <summary>
        /// 画面の値を設定に書き込む
        /// </summary>
        private void SaveSettings()
        {
            // The reverse of LoadSettings, from controls to the in-memory settings. Nothing is
            // written to disk until Properties.Settings.Default.Save in FormClosing.
            var s = Properties.Settings.Default;
            foreach (var kv in SettingControls())
            {
                switch (kv.Value)
                {
                    case TextBox t: s[kv.Key] = t.Text; break;
                    case CheckBox c: s[kv.Key] = c.Checked; break;
                    case NumericUpDown n: s[kv.Key] = (int)n.Value; break;
                    case ToolStripMenuItem m: s[kv.Key] = m.Checked; break;
                    case CheckedListBox l: s[kv.Key] = string.Join(",", l.CheckedIndices.Cast<int>()); break;
                    case ComboBox cb:
                        // The setting's current type decides what to store: an int setting takes
                        // SelectedIndex (left alone while nothing is selected, index -1), and any
                        // other setting takes the combo text unless it is empty.
                        if (s[kv.Key] is int) { if (cb.SelectedIndex >= 0) s[kv.Key] = cb.SelectedIndex; }
                        else if (cb.Text != "") s[kv.Key] = cb.Text;
                        break;
                }
            }
        }


        //ハンドラのないコントロールも変更をすぐ設定へ
        private void HookSettings()
        {
            // Adds handlers that copy TextBox, CheckBox and NumericUpDown changes straight into
            // settings. Combos, menu items and checked lists are not hooked; their own handlers
            // call SaveSettings. key is a fresh local per iteration, so each lambda keeps its own
            // setting name.
            var st = Properties.Settings.Default;
            foreach (var kv in SettingControls())
            {
                string key = kv.Key;
                switch (kv.Value)
                {
                    case TextBox t: t.TextChanged += (s, e) => { if (isLoaded) st[key] = t.Text; }; break;
                    case CheckBox c: c.CheckedChanged += (s, e) => { if (isLoaded) st[key] = c.Checked; }; break;
                    case NumericUpDown n: n.ValueChanged += (s, e) => { if (isLoaded) st[key] = (int)n.Value; }; break;
                }
            }
        }

        /// <summary>
        /// Order matters: settings must be in the controls before cls_Function and the language
        /// lists are built. Passing null to selectPlatform_SelectedIndexChanged only selects the
        /// platform tab, because isLoaded is still false and the save is skipped.
        /// </summary>
        private void JoinerMain_Load(object sender, EventArgs e)
        {
            LoadSettings();
            HookSettings();
            cls_Function = new TwiChaDash_Function(this);
            Version.Text = "Ver." + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            selectPlatform_SelectedIndexChanged(null, null);
            RoomListColsUpdate(null, null);
            LoadDic();
            //言語リストの読み込み
            ThreadPool.QueueUserWorkItem(_ => cls_Function.LoadAllLangList());
        }

        private void JoinerMain_Shown(object sender, EventArgs e)
        {
            // These CheckedChanged handlers already fired during LoadSettings but returned early
            // while isLoaded was false. Calling them now starts the HTTP server, the generator
            // timer or the Python script for settings that were saved as on.
            isLoaded = true;
            RoomListUpdate.Start();
            if (HttpInterface.Checked) HttpInterface_CheckedChanged(null, null);
            if (UseCommentGen.Checked) UseCommentGen_CheckedChanged(null, null);
            if (enableCustomeApp.Checked) enableCustomeApp_CheckedChanged(null, null);
        }

        private void JoinerMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are captured before logout. isFormClosing is set only after
            // IRCLogout_Click, so its disconnect log lines can still be queued through UI().
            SaveSettings();
            IRCLogout_Click(null, null);
            isFormClosing = true;
            StartFlash.Stop();
            RoomListUpdate.Stop();
            ComGenWriter.Stop();
            // Stop failures are ignored so closing always reaches the final settings Save. The MCV
            // server was already stopped by the logout call.
            try { APIWsServer?.Stop(); } catch { }
            try { WebServer_Inner?.Stop(); } catch { }
            WebServer_Inner = null;
            Properties.Settings.Default.Save();
        }

        //未接続の間はログインボタンを点滅
        private void StartFlash_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The flags are read on the timer's pool thread and the color is changed through UI().
            // While nothing is connected, the button alternates between yellow and the default
            // color; once anything connects, it stays at the default.
            bool connected = twitchConnected || YoutubeConnected || MCVConnected;
            UI(() =>
            {
                IRCLogin.BackColor = !connected && IRCLogin.BackColor != System.Drawing.Color.Yellow ? System.Drawing.Color.Yellow : System.Drawing.SystemColors.Control;
            });
        }

        private void JoinerMain_Resize(object sender, EventArgs e)
        {
            // Wrapped row heights depend on column width, so every row is re-measured after a
            // resize, and the view is scrolled back to the end when auto-scroll is on.
            if (ChatLog.Rows.Count == 0) return;
            foreach (DataGridViewRow r in ChatLog.Rows) FitRow(r);
            if (ChatAutoScroll.Checked) ScrollToLast();
        }

        //配信サイトの選択: そのサイトの設定タブを表示
        private void selectPlatform_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The platform combo index doubles as the PFSetting tab index (0 Twitch, 1 YouTube, 2
            // multi, 3 MCV, matching IRCLogin_Click); out-of-range indexes leave the tab as it is.
            if (selectPlatform.SelectedIndex >= 0 && selectPlatform.SelectedIndex < PFSetting.TabCount)
                PFSetting.SelectedIndex = selectPlatform.SelectedIndex;
            if (!isLoaded) return;
            SaveSettings();
        }

        //---------------------------------------------------------------
        // 接続 (Twitch)
        //---------------------------------------------------------------

        private void IRCLogin_Click(object sender, EventArgs e)
        {
            // Saved first because NewYoutubeService and other connect steps read
            // Properties.Settings rather than the controls.
            SaveSettings();
            switch (selectPlatform.SelectedIndex)
            {
                case 0:
                    LogNameTag = twitchJoinCh.Text;
                    TwitchConnect();
                    break;
                case 1:
                    LogNameTag = youtubeJoinCh.Text;
                    YoutubeConnect();
                    break;
                case 2:
                    LogNameTag = muitiChName.Text;
                    // In multi mode, checked item 0 means Twitch and checked item 1 means YouTube;
                    // each connects on its own.
                    if (selectPlatformMulti.GetItemChecked(0)) TwitchConnect();
                    if (selectPlatformMulti.GetItemChecked(1)) YoutubeConnect();
                    if (selectPlatformMulti.CheckedIndices.Count == 0) SetStatus("マルチ配信の接続先を選んでください");
                    break;
                case 3:
                    LogNameTag = mcvJoinCh.Text;
                    MCVConnect();
                    break;
            }
        }

        private void IRCLogout_Click(object sender, EventArgs e)
        {
            // The field is cleared before Disconnect, so the client's Disconnected handler sees it
            // is no longer current and neither disposes it again nor reports it. Errors from an
            // already broken client are ignored.
            if (twichClient != null)
            {
                var c = twichClient;
                twichClient = null;
                twitchConnected = false;
                try { c.Disconnect(); c.Dispose(); } catch { }
                AddLog("Twitch: 切断しました");
            }
            YoutubeDisconnect();
            MCVDisconnect();
            IRCLogin.Enabled = true;
        }

        private void TwitchConnect()
        {
            // Reads the controls on the UI thread; the background connect below only uses these
            // copies.
            string server = twitchServer.Text, user = twitchUser.Text, pass = twitchPassword.Text;
            string ch = TwitchChannel;
            int port = (int)twitchPort.Value;
            if (server == "" || user == "" || ch == "")
            {
                SetStatus("Twitch: サーバー、ユーザー名、チャンネルを入力してください");
                return;
            }
            // Only one client at a time: a connect that is still pending also counts, so repeated
            // clicks do nothing.
            if (twichClient != null) return;
            var client = new IrcDotNet.TwitchIrcClient();
            twichClient = client;
            client.Registered += (s, ev) =>
            {
                // Twitch sends the display-name tag only after the tags capability is requested,
                // and Twitch_RawMessageReceived reads that tag. The channel is joined only after
                // registration succeeds.
                client.SendRawMessage("CAP REQ :twitch.tv/tags twitch.tv/commands");
                client.SendRawMessage("JOIN #" + ch);
                twitchConnected = true;
                SetStatus("Twitch: #" + ch + " に接続しました");
            };
            client.RawMessageReceived += Twitch_RawMessageReceived;
            client.Disconnected += (s, ev) =>
            {
                // Only the current client may reset the shared state, so a late event from an
                // older client cannot clear a newer connection.
                if (twichClient == client)
                {
                    twichClient = null;
                    client.Dispose();
                    if (twitchConnected) SetStatus("Twitch: 切断されました");
                    twitchConnected = false;
                }
            };
            SetStatus("Twitch: " + server + ":" + port + " に接続しています", false);
            // Connect runs on a pool thread with TLS (the third argument), using the user name as
            // nick, user and real name and the token as server password.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    client.Connect(server, port, true, new IrcDotNet.IrcUserRegistrationInfo { NickName = user, UserName = user, RealName = user, Password = pass });
                }
                catch (Exception ex)
                {
                    // On failure the field is released only if it still points at this client.
                    if (twichClient == client) twichClient = null;
                    client.Dispose();
                    SetStatus("Twitch: 接続できません: " + ex.Message);
                }
            });
        }

        //チャンネル名 (#なし小文字)
        private string TwitchChannel => twitchJoinCh.Text.Trim().TrimStart('#').ToLowerInvariant();

        private void Twitch_RawMessageReceived(object sender, IrcDotNet.IrcRawMessageEventArgs e)
        {
            // The last IRC parameter is the message text (the trailing part after " :"), or ""
            // when there are no parameters.
            var m = e.Message;
            string last = m.Parameters.Count > 0 ? m.Parameters[m.Parameters.Count - 1] : "";
            switch (m.Command)
            {
                case "PRIVMSG":
                    // The prefix looks like "login!user@host", so "bob!bob@host" gives the login
                    // "bob"; the display-name tag replaces it when present and non-empty.
                    string login = (m.Prefix ?? "").Split('!')[0];
                    string name = m.Tags.TryGetValue("display-name", out string dn) && dn != "" ? dn : login;
                    ReceiveMessage("Twitch", login, name, last);
                    break;
                // Numeric 464 (bad password), ERROR, and NOTICE before registration go to the
                // status bar; a NOTICE after registration is ignored.
                case "464":
                case "ERROR":
                case "NOTICE" when !((IrcDotNet.TwitchIrcClient)sender).IsRegistered:
                    //ログイン拒否など
                    SetStatus("Twitch: " + last);
                    break;
            }
        }

        private void getTwitchPass_Click(object sender, EventArgs e)
        {
            OpenUrl("https://twitchapps.com/tmi/");
        }

        //ブラウザでURLを開く (Mono の Process.Start(url) は開けないので xdg-open で)
        private bool OpenUrl(string url)
        {
            // On Windows .NET, Process.Start(url) opens the default browser; where that throws,
            // xdg-open is tried with the URL as its argument. The result tells CodeReceiver
            // whether a browser was launched.
            try
            {
                System.Diagnostics.Process.Start(url);
                return true;
            }
            catch (Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start("xdg-open", url);
                    return true;
                }
                catch (Exception ex)
                {
                    SetStatus("ブラウザを開けません: " + ex.Message);
                    return false;
                }
            }
        }

        //URLが貼り付けられたらチャンネル名・動画IDだけにする
        private void twitchJoinCh_TextChanged(object sender, EventArgs e)
        {
            // Shared by the channel and video boxes, so it uses sender. A pasted address with a
            // query "v=abc123" becomes "abc123"; without "v", the last path segment is taken, so a
            // path ending "/channel/xyz/" gives "xyz". Assigning Text raises this event again, and
            // that second pass takes the save path.
            if (!isLoaded) return;
            var box = (TextBox)sender;
            string t = box.Text.Trim();
            if (t.StartsWith("http") && Uri.TryCreate(t, UriKind.Absolute, out Uri u))
            {
                string id = HttpUtility.ParseQueryString(u.Query)["v"] ?? u.Segments[u.Segments.Length - 1].Trim('/');
                if (id != "")
                {
                    box.Text = id;
                    box.SelectionStart = id.Length;
                    return;
                }
            }
            SaveSettings();
        }

        /// <summary>
        /// SelectAll is queued with BeginInvoke so it runs after the current focus event finishes,
        /// instead of being undone by the click that gave the box focus.
        /// </summary>
        private void twitchJoinCh_Enter(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            BeginInvoke((Action)box.SelectAll);
        }

        private void twitchUser_TextChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            // Lowercases the login name. The assignment re-raises this event, and that second pass
            // reaches SaveSettings; the caret is moved to the end so typing continues normally.
            string lower = twitchUser.Text.ToLowerInvariant();
            if (lower != twitchUser.Text)
            {
                twitchUser.Text = lower;
                twitchUser.SelectionStart = lower.Length;
                return;
            }
            SaveSettings();
        }

        private void twitchServer_TextChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            // Trims surrounding spaces in the same re-entrant way; only a value that is already
            // trimmed is saved.
            string t = twitchServer.Text.Trim();
            if (t != twitchServer.Text)
            {
                twitchServer.Text = t;
                return;
            }
            SaveSettings();
        }

        //---------------------------------------------------------------
        // 受信したメッセージの処理 (全サイト共通)
        //---------------------------------------------------------------

        /// <summary>
        /// 受信した1発言をパイプラインへ (UIスレッド外で処理)
        /// </summary>
        public void ReceiveMessage(string site, string id, string name, string text)
        {
            // Any thread may call this. The lock makes replacing msgTask atomic, and each
            // continuation waits for the previous one, so comments from all sources are processed
            // one by one in arrival order. ContinueWith runs even after a faulted step, and
            // ProcessMessage catches its own errors.
            var item = new ItemList { Site = site, ID = id, Name = name, Original = text };
            lock (RoomQueue) msgTask = msgTask.ContinueWith(t => ProcessMessage(item));
        }

        //受信順に1つずつ処理する
        private System.Threading.Tasks.Task msgTask = System.Threading.Tasks.Task.FromResult(0);

        //フィルター → ルームリスト → 翻訳 → カスタムアプリ → 表示 → 読み上げ → コメジェネ・ログ
        private void ProcessMessage(ItemList item)
        {
            // Runs on a pool thread from the message chain. Each step may call UI() or lock shared
            // lists but never blocks on the UI thread, so a slow translation only delays later
            // comments.
            try
            {
                var s = Properties.Settings.Default;
                bool ignored = IsIgnoredUser(item);
                // Ignored users skip translation and the Python hook but are still queued for the
                // room list, kept in the chat list (visible in all-view mode) and logged. The room
                // list's Language column, when set, is passed as that user's language.
                if (!ignored) cls_Function.TranslateChat(item, RoomValue(item, "Language"));
                //ルームリストは検出した言語とともに (UIスレッドのタイマーで)
                RoomQueue.Enqueue(item);
                if (!ignored) CallPython(item.Name, item.Original, item.Translated, item.Lang);
                AddChatItem(item);
                // Speaking needs the setting on, the comment not hidden, and the user absent from
                // the IgnoredUserName list; the user's Nickname1 from the room list is passed
                // along.
                if (s.SendBoyomichan && !IsHidden(item) && !IsListed(s.IgnoredUserName, item))
                    cls_Function.SpeakItem(item, RoomValue(item, "Nickname1"));
                AddCommentGen(item);
                WriteCommentLog(item);
            }
            catch (Exception ex)
            {
                AddLog("メッセージ処理エラー: " + ex.Message);
            }
        }

        //一行に一つのリスト (名前かIDが一致)
        private static bool IsListed(string list, ItemList item)
        {
            // The list holds one name or ID per line, trimmed and compared ignoring case. The list
            // "Bob\r\n\r\n 123 " matches a comment whose Name is "bob" or whose ID is "123"; blank
            // lines never match.
            foreach (var l in list.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string n = l.Trim();
                if (n != "" && (string.Equals(n, item.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(n, item.ID, StringComparison.OrdinalIgnoreCase))) return true;
            }
            return false;
        }

        private bool IsIgnoredUser(ItemList item) => IsListed(Properties.Settings.Default.IgnoredUser, item);

        /// <summary>
        /// フィルターで隠す発言か (無視ユーザー、コマンド)
        /// </summary>
        private bool IsHidden(ItemList item)
        {
            // Hidden means an ignored user, or, when command filtering is on, text whose first
            // non-space characters start with a listed prefix. Prefixes are separated by newlines
            // or spaces, so the list "! /" hides "  !dice" and "/me hi".
            var s = Properties.Settings.Default;
            if (IsIgnoredUser(item)) return true;
            if (s.IgnoreShow_Command)
            {
                foreach (var p in s.IgnoreShow_CommandList.Split(new[] { '\r', '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    if (item.Original.TrimStart().StartsWith(p)) return true;
            }
            return false;
        }

        //自分の発言をログに表示
        private void AddOwnLine(string site, string name, string text)
        {
            // The sender's name doubles as its ID; no translation is applied.
            AddChatItem(new ItemList { Site = site, ID = name, Name = name, Original = text });
        }

        /// <summary>
        /// チャットログに1発言を追加
        /// </summary>
        private void AddChatItem(ItemList item)
        {
            // The item is stored even when hidden, so switching to all-view can show it later. The
            // row is added and the log trimmed on the UI thread.
            lock (ChatDataList)
            {
                ChatDataList.Add(item);
            }
            UI(() =>
            {
                if (mnu_ALLViewMode.Checked || !IsHidden(item)) AddChatRow(item);
                TrimChatLog();
            });
        }

        private void AddChatRow(ItemList item)
        {
            // The row's Tag keeps the ItemList, so clicks, copy and AddRoomItem can get back to
            // the source comment.
            int i = ChatLog.Rows.Add(RowText(item));
            ChatLog.Rows[i].Tag = item;
            FitRow(ChatLog.Rows[i]);
            if (ChatAutoScroll.Checked) ScrollToLast();
        }

        //折り返した文字の高さに合わせる
        private void FitRow(DataGridViewRow r)
        {
            // Measures the wrapped text at the column width minus 4 (the inset CellPainting uses),
            // with a floor of 10 px, then adds 6. Example: two 15 px lines give 36 px; the
            // template height is the minimum.
            var size = new System.Drawing.Size(Math.Max(ChatLog.Columns[0].Width - 4, 10), 0);
            r.Height = Math.Max(ChatLog.RowTemplate.Height, TextRenderer.MeasureText((string)r.Cells[0].Value, ChatLog.Font, size, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix).Height + 6);
        }

        //最後の行が下端に見えるようにスクロール
        private void ScrollToLast()
        {
            // Walks up from the last row while the row above still fits in the remaining height.
            // Client height 100 with three 40 px rows: i=2, h=60 ≥ 40 so i=1; h=20 < 40, so row 1
            // becomes the first shown and rows 1–2 fill 80 px.
            int i = ChatLog.Rows.Count - 1, h = ChatLog.ClientSize.Height;
            while (i > 0 && (h -= ChatLog.Rows[i].Height) >= ChatLog.Rows[i - 1].Height) i--;
            if (i >= 0) ChatLog.FirstDisplayedScrollingRowIndex = i;
            // Moving the current cell to the last row keeps the grid from scrolling back to an
            // older current row; ClearSelection removes the highlight this causes.
            ChatLog.CurrentCell = ChatLog.Rows[ChatLog.Rows.Count - 1].Cells[0];
            ChatLog.ClearSelection();
        }

        //表示行数を最大行数までにする
        private void TrimChatLog()
        {
            // Both the data list and the grid are cut to the maximum from the oldest end. With a
            // maximum of 500 and 503 items, the first 3 go. The grid can have fewer rows than the
            // list (hidden comments), so each is trimmed on its own count; this must run on the UI
            // thread.
            int max = (int)MaxViewLine.Value;
            lock (ChatDataList)
            {
                if (ChatDataList.Count > max) ChatDataList.RemoveRange(0, ChatDataList.Count - max);
            }
            while (ChatLog.Rows.Count > max) ChatLog.Rows.RemoveAt(0);
        }

        //行の文字列: [時刻] [サイト] 名前 (ID) [言語]: 原文 (改行) 翻訳文
        private string RowText(ItemList it)
        {
            // With time, site, name and language shown, it builds "[12:00:01] [Twitch] bob [en]:
            // hello" followed by "\n" and the translation. Nickname2 from the room list replaces
            // the name when set.
            var head = new StringBuilder();
            if (mnu_ShowTime.Checked) head.Append("[" + it.Time.ToString("HH:mm:ss") + "] ");
            if (DisplarySite.Checked) head.Append("[" + it.Site + "] ");
            if (mnu_ShowName.Checked)
            {
                string nick = RoomValue(it, "Nickname2");
                head.Append((nick != "" ? nick : it.Name) + " ");
            }
            if (mnu_ShowID.Checked) head.Append("(" + it.ID + ") ");
            if (mnu_ShowLang.Checked && it.Lang != "") head.Append("[" + it.Lang + "] ");
            string h = head.Length > 0 ? head.ToString().TrimEnd() + ": " : "";
            // The translation is left out when it is empty, or when it matches the original
            // ignoring case and outer spaces while the compare filter is on.
            bool showTrans = DisplayedTranslatedText.Checked && it.Translated != ""
                && !(IgnoreShow_CompareAB.Checked && string.Equals(it.Translated.Trim(), it.Original.Trim(), StringComparison.OrdinalIgnoreCase));
            // With the original hidden, the row is just the header plus the translation, which may
            // be the header alone. The single "\n" is what CellPainting uses to split original
            // from translation.
            if (!DisplayedOriginalText.Checked) return h + (showTrans ? it.Translated : "");
            return h + it.Original + (showTrans ? "\n" + it.Translated : "");
        }

        //表示の選択・フィルターが変わったら全行を作り直す
        private void DisplayedOriginalText_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by every display option: save, then re-render all kept comments under the new
            // options.
            if (!isLoaded) return;
            SaveSettings();
            RebuildChatLog();
        }

        private void RebuildChatLog()
        {
            // Runs on the UI thread with ChatDataList locked, so the processing thread's
            // AddChatItem waits until the rebuild ends. The list was already trimmed, so no extra
            // trim is needed.
            ChatLog.Rows.Clear();
            lock (ChatDataList)
            {
                foreach (var it in ChatDataList)
                    if (mnu_ALLViewMode.Checked || !IsHidden(it)) AddChatRow(it);
            }
        }

        private void IgnoreShow_CommandList_TextChanged(object sender, EventArgs e)
        {
            DisplayedOriginalText_CheckedChanged(sender, e);
        }

        private void mnu_AllViewMode_Click(object sender, EventArgs e)
        {
            DisplayedOriginalText_CheckedChanged(sender, e);
        }

        private void mnu_ViewOnlyMode_CheckedChanged(object sender, EventArgs e)
        {
            // View-only mode hides both input panels and their splitters, leaving the chat view.
            bool v = !mnu_ViewOnlyMode.Checked;
            OriginalTextPanel.Visible = TransTextPanel.Visible = OriginalSplit.Visible = TransSplit.Visible = v;
            if (isLoaded) SaveSettings();
        }

        private void MaxViewLine_ValueChanged(object sender, EventArgs e)
        {
            // A smaller maximum drops old lines at once; a larger one cannot bring back lines
            // already removed.
            if (!isLoaded) return;
            SaveSettings();
            TrimChatLog();
        }

        private void ClearLog_Click(object sender, EventArgs e)
        {
            // Clears both the stored comments and the grid, so a later rebuild cannot bring them
            // back.
            lock (ChatDataList)
            {
                ChatDataList.Clear();
            }
            ChatLog.Rows.Clear();
        }

        //背景 (奇数・偶数行)、原文は文字色、翻訳文は翻訳色、下に区切り線。フォントは ChatLog.Font (Mono では CellStyle.Font が古いまま)
        private void ChatLog_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (row index below zero) are left to default painting.
            if (e.RowIndex < 0) return;
            bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new System.Drawing.SolidBrush(sel ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, e.CellBounds);
            string text = e.FormattedValue as string ?? "";
            // When the original is shown, the text splits at the first "\n" into original and
            // translation. When it is not, nl is 0, so org is empty and the whole text, header
            // included, is drawn in the translation color.
            int nl = DisplayedOriginalText.Checked ? text.IndexOf('\n') : 0;
            string org = nl < 0 ? text : text.Substring(0, Math.Max(nl, 0));
            string trans = nl < 0 ? "" : text.Substring(nl).TrimStart('\n');
            var r = new System.Drawing.Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 2, e.CellBounds.Width - 4, e.CellBounds.Height - 4);
            var flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
            int h = 0;
            // The original is drawn first in the fore color; its wrapped height then offsets the
            // translation below it, inside the same 2 px inset that FitRow measures with.
            if (org != "")
            {
                TextRenderer.DrawText(e.Graphics, org, ChatLog.Font, r, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, flags);
                h = TextRenderer.MeasureText(e.Graphics, org, ChatLog.Font, new System.Drawing.Size(r.Width, 0), flags).Height;
            }
            if (trans != "")
                TextRenderer.DrawText(e.Graphics, trans, ChatLog.Font, new System.Drawing.Rectangle(r.X, r.Y + h, r.Width, Math.Max(r.Height - h, 0)), sel ? e.CellStyle.SelectionForeColor : transColor, flags);
            // The divider is the grid color on the cell's bottom pixel row; Handled stops the
            // default painter from drawing over this.
            using (var pen = new System.Drawing.Pen(ChatLog.GridColor))
                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            e.Handled = true;
        }

        //色の選択 (奇数行・偶数行・文字・翻訳文・区切り線)
        private void mnu_BackColor_odd_Click(object sender, EventArgs e)
        {
            // One handler for five menu items; the sender picks the setting key, and any sender
            // not listed falls through to "DivideLine". The chosen color is stored as an HTML
            // string, read back by SettingColor.
            string key = sender == mnu_BackColor_odd ? "BackColor_odd" : sender == mnu_BackColor_even ? "BackColor_even"
                : sender == mnu_ForeColor ? "ForeColor" : sender == mnu_TransColor ? "TransColor" : "DivideLine";
            colorDialog1.Color = SettingColor(key);
            if (colorDialog1.ShowDialog(this) != DialogResult.OK) return;
            Properties.Settings.Default[key] = System.Drawing.ColorTranslator.ToHtml(colorDialog1.Color);
            ApplyColors();
        }

        //メニューを開いたコントロールのフォントを選ぶ
        private void SelectFont_Click(object sender, EventArgs e)
        {
            // The menu that owns the clicked item decides the target: ListMenu means the chat
            // grid, ListItem means the room grid, and otherwise the control saved in the menu's
            // Tag is used. The font is stored under <Name>_Font in the format LoadSettings reads.
            var menu = (ContextMenuStrip)((ToolStripItem)sender).Owner;
            Control c = menu == ListMenu ? ChatLog : menu == ListItem ? ChatData : (Control)menu.Tag;
            if (c == null) return;
            fontDialog1.Font = c.Font;
            if (fontDialog1.ShowDialog(this) != DialogResult.OK) return;
            c.Font = fontDialog1.Font;
            Properties.Settings.Default[c.Name + "_Font"] = new System.Drawing.FontConverter().ConvertToInvariantString(fontDialog1.Font);
            // Calling the resize handler re-measures row heights for the new font.
            JoinerMain_Resize(null, null);
        }

        //入力欄の文字色・背景色
        private void mnu_ForeColor_Text_Click(object sender, EventArgs e)
        {
            // The Tag was set by InputText1_MouseDown to the box that was right-clicked; the same
            // item pair changes either that box's fore color or its back color.
            Control c = (Control)InputFrameMenu.Tag;
            if (c == null) return;
            bool fore = sender == mnu_ForeColor_Text;
            colorDialog1.Color = fore ? c.ForeColor : c.BackColor;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK) return;
            if (fore) c.ForeColor = colorDialog1.Color;
            else c.BackColor = colorDialog1.Color;
            Properties.Settings.Default[c.Name + (fore ? "_ForeColor" : "_BackColor")] = System.Drawing.ColorTranslator.ToHtml(colorDialog1.Color);
        }

        /// <summary>
        /// Returns null for row indexes out of range and for rows whose Tag is not an ItemList.
        /// </summary>
        private ItemList RowItem(int row) => row >= 0 && row < ChatLog.Rows.Count ? ChatLog.Rows[row].Tag as ItemList : null;

        //クリックした発言のユーザーをルームリストで選択し、メモを表示
        private void ChatLog_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Finds the author's room-list row by "Site:ID", selects it, and opens that user's
            // memo. The current cell must be a visible one, because the grid does not accept a
            // hidden cell as current.
            var it = RowItem(e.RowIndex);
            if (it == null) return;
            foreach (DataGridViewRow r in ChatData.Rows)
            {
                if (r.DataBoundItem is DataRowView v && (string)v["UniqueIdentity"] == UniqueId(it))
                {
                    ChatData.ClearSelection();
                    r.Selected = true;
                    ChatData.CurrentCell = r.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    break;
                }
            }
            ShowMemo(UniqueId(it));
        }

        //ダブルクリックで @名前 を入力欄へ
        private void ChatLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Puts "@name " in front of the existing text in the first input box.
            var it = RowItem(e.RowIndex);
            if (it == null) return;
            InputText1.Text = "@" + it.Name + " " + InputText1.Text;
            InputText1.Focus();
            //Enter の SelectAll (BeginInvoke) の後でカーソルを末尾へ
            BeginInvoke((Action)(() => InputText1.Select(InputText1.TextLength, 0)));
        }

        private void ChatLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the row text with "\n" turned into "\r\n", so the original and
            // translation paste as two lines.
            if (e.Control && e.KeyCode == Keys.C && ChatLog.CurrentRow != null)
            {
                Clipboard.SetText(((string)ChatLog.CurrentRow.Cells[0].Value ?? "").Replace("\n", "\r\n"));
                e.Handled = true;
            }
        }

        private void ChatLog_MouseDown(object sender, MouseEventArgs e)
        {
            SelectRowAt((DataGridView)sender, e);
        }

        //右クリックした行を選択
        private static void SelectRowAt(DataGridView grid, MouseEventArgs e)
        {
            // Only a right click changes the selection, and only on a data row, so context-menu
            // actions act on the row under the pointer.
            if (e.Button != MouseButtons.Right) return;
            var hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0) return;
            grid.ClearSelection();
            grid.Rows[hit.RowIndex].Selected = true;
        }

        //---------------------------------------------------------------
        // 送信と入力欄
        //---------------------------------------------------------------

        private void GoSendText_Click(object sender, EventArgs e)
        {
            SendBox(InputText2);
        }

        private void GoSendTextOriginal_Click(object sender, EventArgs e)
        {
            SendBox(InputText1);
        }

        private void SendBox(TextBox box)
        {
            // The box is cleared only when PostChat accepted the text, so a failed send keeps what
            // was typed.
            if (PostChat(box.Text.Trim())) box.Text = "";
        }

        /// <summary>
        /// 接続中のすべての配信サイトへ投稿
        /// </summary>
        public bool PostChat(string text)
        {
            // Returns false, with a status message, for empty text or when no site is connected;
            // otherwise it sends to every connected site and returns true.
            if (text == "")
            {
                SetStatus("送信する文字がありません", false);
                return false;
            }
            if (!twitchConnected && !YoutubeConnected && !MCVConnected)
            {
                SetStatus("接続していないので送信できません", false);
                return false;
            }
            if (twitchConnected && twichClient != null)
            {
                // IRC messages are single lines, so CR and LF become spaces; the Twitch line is
                // added to the log at once, without waiting for the server.
                twichClient.SendRawMessage("PRIVMSG #" + TwitchChannel + " :" + text.Replace("\r", " ").Replace("\n", " "));
                AddOwnLine("Twitch", twitchUser.Text, text);
            }
            // YouTube and MCV add their own lines. For YouTube that happens only after the
            // asynchronous insert succeeds, so true here does not mean YouTube accepted the
            // message.
            if (YoutubeConnected) YoutubePost(text);
            if (MCVConnected) MCVPost(text);
            SetStatus("送信しました", false);
            return true;
        }

        private void InputText1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the first box translates into the second box; e.Handled stops the TextBox
            // from handling the key.
            if (e.KeyChar != '\r') return;
            e.Handled = true;
            GoTranslation_Click(sender, e);
        }

        private void InputText2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the second box sends its text.
            if (e.KeyChar != '\r') return;
            e.Handled = true;
            GoSendText_Click(sender, e);
        }

        //Escを2回で消去
        private void InputText1_KeyUp(object sender, KeyEventArgs e)
        {
            isESC_pushed1 = EscapeTwice(InputText1, e, isESC_pushed1);
        }

        private void InputText2_KeyUp(object sender, KeyEventArgs e)
        {
            isESC_pushed2 = EscapeTwice(InputText2, e, isESC_pushed2);
        }

        /// <summary>
        /// Returns the new armed state: the first Escape arms and returns true, a second Escape
        /// clears the box and disarms, and any other key disarms. So Esc, a, Esc needs one more Esc
        /// to clear.
        /// </summary>
        private static bool EscapeTwice(TextBox box, KeyEventArgs e, bool pushed)
        {
            if (e.KeyCode != Keys.Escape) return false;
            if (!pushed) return true;
            box.Text = "";
            return false;
        }

        private void InputText1_Enter(object sender, EventArgs e)
        {
            // Reuses the deferred SelectAll of the channel box.
            twitchJoinCh_Enter(sender, e);
        }

        private void InputText1_Leave(object sender, EventArgs e)
        {
            // Leaving resets both boxes' Escape state, so one Escape before and one after a focus
            // change do not clear anything.
            isESC_pushed1 = isESC_pushed2 = false;
        }

        //右クリックで入力欄メニュー (開いた欄は Tag に。Mono の Show(Control, Point) は SourceControl を入れない)
        private void InputText1_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu's Tag records which box was right-clicked; the color and font handlers read
            // the target from it.
            if (e.Button != MouseButtons.Right) return;
            InputFrameMenu.Tag = sender;
            InputFrameMenu.Show((Control)sender, e.Location);
        }

        private void InputText2_MouseDown(object sender, MouseEventArgs e)
        {
            InputText1_MouseDown(sender, e);
        }

        private void UserMemoText_MouseDown(object sender, MouseEventArgs e)
        {
            InputText1_MouseDown(sender, e);
        }

        //---------------------------------------------------------------
        // 翻訳
        //---------------------------------------------------------------

        public HttpClient NetClient => netclient;

        /// <summary>
        /// 入力欄用エンジン (cb_SelectEngine2) の言語リストを LangList1/2 に表示し、前の選択を残す
        /// </summary>
        public void UpdateLangList()
        {
            // Fills both language combos from the input engine's list and then reselects the saved
            // codes. It can be called from any thread, because the work runs through UI().
            UI(() =>
            {
                int engine = cb_SelectEngine2.SelectedIndex;
                var s = Properties.Settings.Default;
                string s1 = s.LangList1, s2 = s.LangList2;
                var list = engine >= 0 && engine < TwiChaDash_Function.EngineNames.Length ? cls_Function.LangKeyList(engine).ToList() : new List<string>();
                // If the engine has no list yet (unknown index or not loaded), the saved codes are
                // shown instead; "ja" and "en" give ["ja","en"], and an empty or duplicate code is
                // dropped.
                if (list.Count == 0) list = new[] { s1, s2 }.Where(x => x != "").Distinct().ToList();
                // Items are rebuilt only when the engine or the list content changed. FindIndex
                // returns -1 for a code missing from the list, which leaves that combo unselected.
                if (OldLangSelect != engine || !list.SequenceEqual(oldLangList))
                {
                    LangList1.Items.Clear();
                    LangList2.Items.Clear();
                    LangList1.Items.AddRange(list.ToArray());
                    LangList2.Items.AddRange(list.ToArray());
                    oldLangList = list;
                    OldLangSelect = engine;
                }
                LangList1.SelectedIndex = list.FindIndex(x => x.Equals(s1, StringComparison.OrdinalIgnoreCase));
                LangList2.SelectedIndex = list.FindIndex(x => x.Equals(s2, StringComparison.OrdinalIgnoreCase));
            });
        }

        //相手の言語を最後の外国語の発言に合わせる
        public void SetPartnerLang(string code)
        {
            // Looks the code up in oldLangList with TwiChaDash_Function.SameLang. If nothing
            // matches or it is already selected, nothing changes; otherwise the selection is
            // stored as the new LangList2 setting.
            UI(() =>
            {
                int i = oldLangList.FindIndex(x => TwiChaDash_Function.SameLang(x, code));
                if (i < 0 || i == LangList2.SelectedIndex) return;
                LangList2.SelectedIndex = i;
                Properties.Settings.Default.LangList2 = LangList2.Text;
            });
        }

        private void LangList1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only user selections reach here; an empty combo text does not overwrite the saved
            // code.
            if (!isLoaded) return;
            var s = Properties.Settings.Default;
            if (LangList1.Text != "") s.LangList1 = LangList1.Text;
            if (LangList2.Text != "") s.LangList2 = LangList2.Text;
        }

        private void cb_SelectEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The input engine's language list is loaded on a pool thread if it is still empty;
            // otherwise the combos are refreshed at once.
            if (!isLoaded) return;
            SaveSettings();
            int engine = cb_SelectEngine2.SelectedIndex;
            if (engine >= 0 && engine < TwiChaDash_Function.EngineNames.Length && cls_Function.LangKeyList(engine).Count == 0)
                ThreadPool.QueueUserWorkItem(_ => cls_Function.LoadLangList(engine));
            else UpdateLangList();
        }

        /// <summary>
        /// Debounce counter for API key edits, shared by all key boxes and changed only through
        /// Interlocked.
        /// </summary>
        private int keyVersion = 0;

        //APIキーが変わったらそのエンジンの言語リストを読み直す (入力が止まってから)
        private void ChangeAPIKey_Google_TextChanged(object sender, EventArgs e)
        {
            // One handler for all key boxes: the sender maps to engine 0 (Google), 1 (MS key or
            // region), 2 (DeepL) or 4 (Watson key or instance); anything else returns.
            if (!isLoaded) return;
            SaveSettings();
            int engine = sender == ChangeAPIKey_Google ? 0 : sender == ChangeAPIKey_MS || sender == SelectAzureRegion ? 1
                : sender == ChangeAPIKey_DeepL ? 2 : sender == ChangeAPIKey_Watson || sender == ChangeAPIInst_Watson ? 4 : -1;
            if (engine < 0) return;
            // Each edit takes a new version and waits 700 ms; only the worker still holding the
            // latest version loads the list. Three keystrokes within 700 ms give versions 1–3, and
            // only the worker with 3 loads.
            int v = Interlocked.Increment(ref keyVersion);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(700);
                if (v == keyVersion) cls_Function.LoadLangList(engine);
            });
        }

        private void GoTranslation_Click(object sender, EventArgs e)
        {
            TranslateBox(InputText1, InputText2, LangList1.Text, LangList2.Text);
        }

        private void GoReverseTrans_Click(object sender, EventArgs e)
        {
            TranslateBox(InputText2, InputText1, LangList2.Text, LangList1.Text);
        }

        //入力欄を翻訳して反対の入力欄へ
        private void TranslateBox(TextBox from, TextBox to, string source, string target)
        {
            // The text and engine are read on the UI thread; translation runs on a pool thread,
            // and the result goes to the target box through UI().
            string text = from.Text.Trim();
            if (text == "")
            {
                SetStatus("翻訳する文字がありません", false);
                return;
            }
            int engine = cb_SelectEngine2.SelectedIndex;
            SetStatus("翻訳しています...", false);
            ThreadPool.QueueUserWorkItem(o =>
            {
                // A null result means failure, and the target box is left unchanged.
                string tr = cls_Function.Translate(engine, text, target, source, out _);
                if (tr == null) return;
                UI(() =>
                {
                    to.Text = tr;
                    SetStatus("翻訳しました", false);
                });
            });
        }

        private void ReverseTranslation_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void ActiveLangUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void NoTranslate_withHiragana_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void IgnoreShow_Tag_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        //状態タブ: 翻訳のリクエスト数・文字数とエンジンごとのグラフ
        private void tc_Trans_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works only while the status tab is visible. Under the read lock it sums requests and
            // characters over all engines and plots characters per engine, which needs CharCount
            // to have an entry for each name in EngineNames.
            if (cls_Function == null || MainTab.SelectedTab != tp_TransEngine || tc_Trans.SelectedTab != tp_EngineStatus) return;
            LockObj_Count.EnterReadLock();
            try
            {
                TransCountReq.Text = cls_Function.RequestCount.Sum().ToString("#,0");
                TransCountChar.Text = cls_Function.CharCount.Sum().ToString("#,0");
                var pts = APIChart.Series[0].Points;
                pts.Clear();
                for (int i = 0; i < TwiChaDash_Function.EngineNames.Length; i++) pts.AddXY(TwiChaDash_Function.EngineNames[i], cls_Function.CharCount[i]);
            }
            finally
            {
                LockObj_Count.ExitReadLock();
            }
        }

        //---------------------------------------------------------------
        // YouTube Live
        //---------------------------------------------------------------

        private CancellationTokenSource ytCancel;
        /// <summary>
        /// OAuth login from YoutubeAuth_Click, or null; when present it is added to every service
        /// created by NewYoutubeService.
        /// </summary>
        private Google.Apis.Auth.OAuth2.UserCredential youtubeCredential;

        private void YoutubeConnect()
        {
            // Needs an ID and either an API key or a login. A non-null ytCancel means a polling
            // thread is still running, so a second connect returns.
            string id = youtubeJoinCh.Text.Trim(), me = YoutubeUserName.Text;
            int mode = SelectInputMode.SelectedIndex;
            if (id == "" || (ChangeAPIKey_GoogleYoutube.Text == "" && youtubeCredential == null))
            {
                SetStatus("YouTube: APIキーと動画ID (またはチャンネルID) を入力してください");
                return;
            }
            if (ytCancel != null) return;
            // The blocking poll loop gets its own background thread instead of a pool thread, so
            // it does not hold a pool thread for the whole session and does not keep the process
            // alive at exit.
            youtubeService = NewYoutubeService();
            var cts = new CancellationTokenSource();
            ytCancel = cts;
            var t = new Thread(() => YoutubePolling(id, mode, me, cts));
            t.IsBackground = true;
            t.Start();
        }

        //APIキーとログイン (あれば) で
        private YouTubeService NewYoutubeService()
        {
            // Built from the saved settings, not the text boxes, including the configurable base
            // URL; the credential is attached when logged in.
            var s = Properties.Settings.Default;
            return new YouTubeService(new BaseClientService.Initializer
            {
                ApiKey = s.ChangeAPIKey_GoogleYoutube,
                ApplicationName = "TwiChaDash",
                BaseUri = s.YouTubeApiUrl,
                HttpClientInitializer = youtubeCredential,
            });
        }

        //ライブチャットを取得し続ける
        private void YoutubePolling(string id, int mode, string me, CancellationTokenSource cts)
        {
            // Mode 1 treats the ID as a channel and searches for its current live video (first
            // result); any other mode treats it as a video ID. The video's active live chat ID is
            // required; without it an exception ends the thread.
            try
            {
                string videoId = id;
                if (mode == 1)
                {
                    var sr = youtubeService.Search.List("id");
                    sr.ChannelId = id;
                    sr.EventType = Google.Apis.YouTube.v3.SearchResource.ListRequest.EventTypeEnum.Live;
                    sr.Type = "video";
                    var found = sr.Execute().Items?.FirstOrDefault();
                    if (found == null) throw new InvalidOperationException("ライブ配信が見つかりません");
                    videoId = found.Id.VideoId;
                }
                var vr = youtubeService.Videos.List("liveStreamingDetails");
                vr.Id = videoId;
                liveChatId = vr.Execute().Items?.FirstOrDefault()?.LiveStreamingDetails?.ActiveLiveChatId;
                if (string.IsNullOrEmpty(liveChatId)) throw new InvalidOperationException("ライブチャットが見つかりません");
                YoutubeConnected = true;
                SetStatus("YouTube: " + videoId + " に接続しました");
                // Each list request carries the previous response's page token, so each poll
                // returns only messages after the last page.
                string token = null;
                while (!cts.IsCancellationRequested)
                {
                    var lr = youtubeService.LiveChatMessages.List(liveChatId, "snippet,authorDetails");
                    lr.PageToken = token;
                    var res = lr.Execute();
                    foreach (var m in res.Items ?? new List<Google.Apis.YouTube.v3.Data.LiveChatMessage>())
                    {
                        // Messages whose author display name equals the configured own name are
                        // skipped, since PostChat already logged them.
                        if (me != "" && m.AuthorDetails?.DisplayName == me) continue;
                        ReceiveMessage("YouTube", m.AuthorDetails?.ChannelId ?? "", m.AuthorDetails?.DisplayName ?? "", m.Snippet?.DisplayMessage ?? "");
                    }
                    token = res.NextPageToken;
                    // Waits for the interval the server asks for, or 5000 ms if it gives none.
                    // Cancelling signals the wait handle, so a disconnect ends the wait at once.
                    cts.Token.WaitHandle.WaitOne((int)(res.PollingIntervalMillis ?? 5000));
                }
            }
            catch (Exception ex)
            {
                // Errors after a requested cancel are expected and not reported.
                if (!cts.IsCancellationRequested) SetStatus("YouTube: " + ex.Message);
            }
            finally
            {
                //切断済み (ytCancel == null) なら、取得中に立てた接続状態も戻す
                if (ytCancel == cts) ytCancel = null;
                // If ytCancel now belongs to a newer connection, neither the field nor the flag is
                // touched.
                if (ytCancel == null) YoutubeConnected = false;
            }
        }

        private void YoutubeDisconnect()
        {
            // The field is cleared first, so YoutubeConnect can start a new session while the old
            // thread is still finishing. The old thread's finally sees a null field and clears the
            // flag too.
            var c = ytCancel;
            ytCancel = null;
            if (c == null) return;
            c.Cancel();
            YoutubeConnected = false;
            AddLog("YouTube: 切断しました");
        }

        private void YoutubePost(string text)
        {
            // The message, service and own name are captured on the UI thread; the insert runs on
            // a pool thread, and the line is logged only after it succeeds.
            var msg = new Google.Apis.YouTube.v3.Data.LiveChatMessage
            {
                Snippet = new Google.Apis.YouTube.v3.Data.LiveChatMessageSnippet
                {
                    LiveChatId = liveChatId,
                    Type = "textMessageEvent",
                    TextMessageDetails = new Google.Apis.YouTube.v3.Data.LiveChatTextMessageDetails { MessageText = text },
                },
            };
            var svc = youtubeService;
            string me = YoutubeUserName.Text;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    svc.LiveChatMessages.Insert(msg, "snippet").Execute();
                    AddOwnLine("YouTube", me, text);
                }
                catch (Exception ex)
                {
                    SetStatus("YouTube: 送信できません: " + ex.Message);
                }
            });
        }

        //投稿用のログイン (OAuth)
        private void YoutubeAuth_Click(object sender, EventArgs e)
        {
            // Needs client_secret.json in the data folder. The token is cached in the YoutubeToken
            // folder there, so later logins can reuse it.
            string secret = Path.Combine(Data_Path, "client_secret.json");
            if (!File.Exists(secret))
            {
                SetStatus("client_secret.json を " + Data_Path + " に置いてください");
                return;
            }
            var s = Properties.Settings.Default;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    Google.Apis.Auth.OAuth2.ClientSecrets secrets;
                    using (var st = File.OpenRead(secret))
                        secrets = Google.Apis.Auth.OAuth2.GoogleClientSecrets.FromStream(st).Secrets;
                    var flow = new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(new AuthInitializer(s.YouTubeAuthUrl, s.YouTubeTokenUrl)
                    {
                        ClientSecrets = secrets,
                        Scopes = new[] { YouTubeService.Scope.YoutubeForceSsl },
                        DataStore = new FileDataStore(Path.Combine(Data_Path, "YoutubeToken"), true),
                    });
                    // Result blocks this pool thread until the browser sign-in finishes. Failures
                    // come wrapped in an AggregateException, which is why the error report uses
                    // the inner exception.
                    var cred = new Google.Apis.Auth.OAuth2.AuthorizationCodeInstalledApp(flow, new CodeReceiver(this)).AuthorizeAsync("user", CancellationToken.None).Result;
                    youtubeCredential = cred;
                    // An existing service is rebuilt so the polling loop and later posts use the
                    // login; if none exists, YoutubeConnect will attach it.
                    if (youtubeService != null) youtubeService = NewYoutubeService();
                    SetStatus("YouTube: ログインしました");
                }
                catch (Exception ex)
                {
                    SetStatus("YouTube: ログインできません: " + (ex.InnerException ?? ex).Message);
                }
            });
        }

        //ログインページは OpenUrl で開く
        private class CodeReceiver : Google.Apis.Auth.OAuth2.LocalServerCodeReceiver
        {
            /// <summary>
            /// Opens the sign-in page through OpenUrl so the xdg-open fallback and its status
            /// message also apply here.
            /// </summary>
            private readonly JoinerMain form;
            public CodeReceiver(JoinerMain form) { this.form = form; }
            protected override bool OpenBrowser(string url) => form.OpenUrl(url);
        }

        //認証とトークンのURLを設定から
        private class AuthInitializer : Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow.Initializer
        {
            /// <summary>
            /// Takes the authorization and token URLs from settings; the token URL is passed for
            /// both remaining base parameters.
            /// </summary>
            public AuthInitializer(string auth, string token) : base(auth, token, token) { }
        }

        private void GetYoutubeKey_Click(object sender, EventArgs e)
        {
            OpenUrl("https://console.cloud.google.com/apis/credentials");
        }

        private void SelectInputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        //---------------------------------------------------------------
        // MultiCommentViewer
        //---------------------------------------------------------------

        private void MCVConnect()
        {
            // Listens on loopback only; a running server makes this a no-op. MCVConnected becomes
            // true when a client connects, not when listening starts.
            if (MCVAPIServer != null) return;
            int port = (int)mcvPort.Value;
            var srv = new WebSocketServer();
            srv.NewSessionConnected += s =>
            {
                lock (wsMCVSession) wsMCVSession[s] = s.SessionID;
                MCVConnected = true;
                SetStatus("MCV: 接続しました");
            };
            srv.SessionClosed += (s, r) =>
            {
                lock (wsMCVSession)
                {
                    wsMCVSession.Remove(s);
                    // The flag stays true while any MCV session remains open.
                    MCVConnected = wsMCVSession.Count > 0;
                }
                AddLog("MCV: 切断されました (" + r + ")");
            };
            srv.NewMessageReceived += (s, text) =>
            {
                try
                {
                    // Each message is a JSON object with SiteName, UserId, UserName and Comment;
                    // missing fields become "MCV" or "". Example: {"SiteName":"X","Comment":"hi"}
                    // gives site X, an empty ID and name, and text "hi". Unparsable text is logged
                    // and skipped.
                    var j = Newtonsoft.Json.Linq.JObject.Parse(text);
                    ReceiveMessage((string)j["SiteName"] ?? "MCV", (string)j["UserId"] ?? "", (string)j["UserName"] ?? "", (string)j["Comment"] ?? "");
                }
                catch (Exception ex)
                {
                    AddLog("MCV: 読めないデータを飛ばしました: " + ex.Message);
                }
            };
            // If setup or start fails, the server is not stored, so the next login tries again.
            if (!srv.Setup("127.0.0.1", port) || !srv.Start())
            {
                SetStatus("MCV: ポート " + port + " を開けません");
                return;
            }
            MCVAPIServer = srv;
            SetStatus("MCV: ポート " + port + " で待っています");
        }

        private void MCVDisconnect()
        {
            // Stopping the server closes its sessions; the list and flag are reset here as well
            // instead of waiting for close events.
            if (MCVAPIServer == null) return;
            MCVAPIServer.Stop();
            MCVAPIServer = null;
            lock (wsMCVSession) wsMCVSession.Clear();
            MCVConnected = false;
            AddLog("MCV: 停止しました");
        }

        private void MCVPost(string text)
        {
            // Sends {"Comment":text} as compact JSON to every open session under the lock, then
            // logs an own line whatever the session count.
            string json = new Newtonsoft.Json.Linq.JObject { ["Comment"] = text }.ToString(Newtonsoft.Json.Formatting.None);
            lock (wsMCVSession)
            {
                foreach (var s in wsMCVSession.Keys) s.Send(json);
            }
            AddOwnLine("MCV", "自分", text);
        }

        //---------------------------------------------------------------
        // 音声入力 (Chrome) と HTTPインターフェース
        //---------------------------------------------------------------

        private void ConnectChrome_Click(object sender, EventArgs e)
        {
            // A browser path is required. The voice WebSocket server is created once and kept
            // until the form closes; later clicks only relaunch the page.
            if (Chrome_Path.Text == "")
            {
                SetStatus("Chrome の場所を選んでください");
                return;
            }
            if (APIWsServer == null)
            {
                var srv = new WebSocketServer();
                srv.NewSessionConnected += s =>
                {
                    lock (wsSession) wsSession[s] = s.SessionID;
                    SpeechState(true);
                };
                srv.SessionClosed += (s, r) =>
                {
                    bool any;
                    lock (wsSession)
                    {
                        wsSession.Remove(s);
                        any = wsSession.Count > 0;
                    }
                    SpeechState(any);
                };
                // Each recognized phrase replaces the first input box on the UI thread and, if
                // enabled, is translated into the second box.
                srv.NewMessageReceived += (s, text) => UI(() =>
                {
                    InputText1.Text = text;
                    if (TransTextAfterRecog.Checked) GoTranslation_Click(null, null);
                });
                if (!srv.Setup("127.0.0.1", (int)WebSocketPort.Value) || !srv.Start())
                {
                    SetStatus("音声入力: ポート " + WebSocketPort.Value + " を開けません");
                    return;
                }
                APIWsServer = srv;
            }
            // The speech page is served by the HTTP interface. Checking the box starts the
            // listener through its handler, but only once isLoaded is true.
            if (!HttpInterface.Checked) HttpInterface.Checked = true;
            // The page receives the WebSocket port and the first input language as query values;
            // the language is escaped for use in a URL.
            string url = "http://localhost:" + HttpInterfacePort.Value + "/speech.html?port=" + WebSocketPort.Value + "&lang=" + Uri.EscapeDataString(LangList1.Text);
            try
            {
                System.Diagnostics.Process.Start(Chrome_Path.Text, url);
            }
            catch (Exception ex)
            {
                SetStatus("Chrome を起動できません: " + ex.Message);
            }
        }

        //音声認識ページの接続状態をボタンに表示
        private void SpeechState(bool ok)
        {
            // Called from SuperSocket threads: the flag is set directly, and the button turns
            // light green while any page is connected.
            isSpeechOK = ok;
            AddLog(ok ? "音声入力: 接続しました" : "音声入力: 切断されました");
            UI(() => ConnectChrome.BackColor = ok ? System.Drawing.Color.LightGreen : System.Drawing.SystemColors.Control);
        }

        private void SelectChrome_Click(object sender, EventArgs e)
        {
            if (openExeFile.ShowDialog(this) == DialogResult.OK) Chrome_Path.Text = openExeFile.FileName;
        }

        private void Chrome_Path_TextChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void HttpInterface_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking stops the listener and drops it. Checking starts one on loopback on the
            // configured port, unless one is already running; requests go to
            // cls_Function.ServeFile, with a connection backlog of 5.
            if (!isLoaded) return;
            SaveSettings();
            if (!HttpInterface.Checked)
            {
                WebServer_Inner?.Stop();
                WebServer_Inner = null;
                AddLog("HTTP: 停止しました");
                return;
            }
            if (WebServer_Inner != null) return;
            try
            {
                var l = HttpServer.HttpListener.Create(IPAddress.Loopback, (int)HttpInterfacePort.Value);
                l.RequestReceived += cls_Function.ServeFile;
                l.Start(5);
                WebServer_Inner = l;
                AddLog("HTTP: http://127.0.0.1:" + HttpInterfacePort.Value + "/ で開始しました");
            }
            catch (Exception ex)
            {
                SetStatus("HTTPインターフェースを開始できません: " + ex.Message);
            }
        }

        //---------------------------------------------------------------
        // 読み上げ、コメントジェネレーター、コメントログ
        //---------------------------------------------------------------

        private void SendBoyomichan_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void SpeakUserName_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void ReplaceMention_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void UserDicSelect_Click(object sender, EventArgs e)
        {
            if (openFileDialogDic.ShowDialog(this) == DialogResult.OK) CustomDicFromFile.Text = openFileDialogDic.FileName;
        }

        private void CustomDicFromFile_TextChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            SaveSettings();
            LoadDic();
        }

        //読み上げ辞書 (語<TAB>読み)
        private void LoadDic()
        {
            // The list is cleared first, so an empty or missing path leaves no dictionary. Only
            // lines containing a tab are kept; every other line is dropped without notice.
            CustomDic.Clear();
            string path = CustomDicFromFile.Text;
            if (path == "" || !File.Exists(path)) return;
            try
            {
                foreach (var line in File.ReadAllLines(path))
                    if (line.Contains("\t")) CustomDic.Add(line);
                AddLog("辞書を読み込みました: " + CustomDic.Count + "語");
            }
            catch (Exception ex)
            {
                SetStatus("辞書を読めません: " + ex.Message);
            }
        }

        //コメントジェネレーターへ書く発言 (最後の100件)
        private List<ItemList> comGenList = new List<ItemList>();

        private void AddCommentGen(ItemList item)
        {
            // Only visible comments are kept, and only while the generator is on. Once the list
            // passes 100, the oldest are removed and counted: the 101st item raises CommentOffset
            // by 1 and removes item 1.
            if (!Properties.Settings.Default.UseCommentGen || IsHidden(item)) return;
            lock (comGenList)
            {
                comGenList.Add(item);
                if (comGenList.Count > 100)
                {
                    CommentOffset += comGenList.Count - 100;
                    comGenList.RemoveRange(0, comGenList.Count - 100);
                }
            }
        }

        private void ComGenWriter_Tick(object sender, EventArgs e)
        {
            // The whole file is rewritten on every tick from the current 100 entries, as a <log>
            // root holding <comment> elements.
            string path = CommentGenPath.Text;
            if (path == "") return;
            var log = new System.Xml.Linq.XElement("log");
            lock (comGenList)
            {
                for (int i = 0; i < comGenList.Count; i++)
                {
                    var it = comGenList[i];
                    string tr = it.Translated != "" ? it.Translated : it.Original;
                    // Index 0 writes the original, index 1 the translation (or the original when
                    // there is none), and any other index writes "original / translation" when
                    // they differ.
                    string text = CommentGenLang.SelectedIndex == 0 ? it.Original : CommentGenLang.SelectedIndex == 1 ? tr
                        : it.Original + (it.Translated != "" && it.Translated != it.Original ? " / " + it.Translated : "");
                    // no continues from CommentOffset, so with an offset of 20 the first kept
                    // entry is 21; time is Unix seconds from the comment time, and owner is always
                    // 0.
                    log.Add(new System.Xml.Linq.XElement("comment", text,
                        new System.Xml.Linq.XAttribute("no", CommentOffset + i + 1),
                        new System.Xml.Linq.XAttribute("time", new DateTimeOffset(it.Time).ToUnixTimeSeconds()),
                        new System.Xml.Linq.XAttribute("owner", 0),
                        new System.Xml.Linq.XAttribute("service", it.Site),
                        new System.Xml.Linq.XAttribute("handle", it.Name)));
                }
            }
            try
            {
                // Written as UTF-8 without a byte-order mark; a write failure only shows a status
                // message and the next tick tries again.
                File.WriteAllText(path, log.ToString(), new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                SetStatus("コメントジェネレーターのファイルに書けません: " + ex.Message);
            }
        }

        private void UseCommentGen_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            SaveSettings();
            // The writer timer follows the checkbox; it is also started from Shown when the
            // setting was saved as on.
            ComGenWriter.Enabled = UseCommentGen.Checked;
        }

        private void SelectCommentGenPath_Click(object sender, EventArgs e)
        {
            // Overwrite prompting is off because the file is meant to be rewritten repeatedly.
            using (var d = new SaveFileDialog { Filter = "XML|*.xml", FileName = "comment.xml", OverwritePrompt = false })
                if (d.ShowDialog(this) == DialogResult.OK) CommentGenPath.Text = d.FileName;
        }

        private void CommentGenLang_TextChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        //コメントログ: CommentLogDir/yyyyMMdd_{LogNameTag}.txt に1行ずつ
        private void WriteCommentLog(ItemList it)
        {
            // Does nothing unless logging is on and a folder is set. It runs on the message chain,
            // so appends reach the file in processing order.
            var s = Properties.Settings.Default;
            if (!s.SaveCommentLog || s.CommentLogDir == "") return;
            // Invalid file-name characters in the tag become '_', so the tag "a/b" gives a file
            // named yyyyMMdd_a_b.txt, one per day and tag.
            string tag = string.Concat(LogNameTag.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            string file = Path.Combine(s.CommentLogDir, it.Time.ToString("yyyyMMdd") + "_" + tag + ".txt");
            try
            {
                // Fields are tab-separated; CR and LF inside any field become spaces, so each
                // comment stays on one line.
                File.AppendAllText(file, string.Join("\t", it.Time.ToString("HH:mm:ss"), it.Site, it.Name, it.Original, it.Translated).Replace("\r", " ").Replace("\n", " ") + "\r\n");
            }
            catch (Exception ex)
            {
                AddLog("コメントログに書けません: " + ex.Message);
            }
        }

        private void SaveCommentLog_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void CommentLogDir_TextChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void SelectCommentLogDir_Click(object sender, EventArgs e)
        {
            using (var d = new FolderBrowserDialog { SelectedPath = CommentLogDir.Text })
                if (d.ShowDialog(this) == DialogResult.OK) CommentLogDir.Text = d.SelectedPath;
        }

        //---------------------------------------------------------------
        // ルームリスト、メモ、集計
        //---------------------------------------------------------------

        private ConcurrentQueue<ItemList> RoomQueue = new ConcurrentQueue<ItemList>();
        /// <summary>
        /// The UniqueIdentity whose memo is in UserMemoText, or null when no memo is open;
        /// UserMessage_Leave writes back to this user.
        /// </summary>
        private string memoUid = null;

        /// <summary>
        /// The room-list key, such as "Twitch:bob"; the same ID on two sites gives two separate
        /// rows.
        /// </summary>
        private static string UniqueId(ItemList it) => it.Site + ":" + it.ID;

        private DataRow FindRoomRow(string uid)
        {
            // A linear scan that skips rows marked deleted; the caller must hold DBLock.
            foreach (DataRow r in dataTable1.Rows)
                if (r.RowState != DataRowState.Deleted && (string)r["UniqueIdentity"] == uid) return r;
            return null;
        }

        //ルームリストの値 (なければ "")
        private string RoomValue(ItemList it, string column)
        {
            // Reads one column of the author's row under the read lock; a missing row or a
            // non-string value such as DBNull gives "".
            DBLock.EnterReadLock();
            try
            {
                return FindRoomRow(UniqueId(it))?[column] as string ?? "";
            }
            finally
            {
                DBLock.ExitReadLock();
            }
        }

        /// <summary>
        /// 名前から読み上げ用のあだ名 (なければ名前のまま)
        /// </summary>
        public string Nickname1ByName(string name)
        {
            // Matches the ID column (which holds the display name) ignoring case, and returns the
            // first non-empty Nickname1; without a match the name comes back unchanged.
            DBLock.EnterReadLock();
            try
            {
                foreach (DataRow r in dataTable1.Rows)
                    if (r.RowState != DataRowState.Deleted && string.Equals((string)r["ID"], name, StringComparison.OrdinalIgnoreCase) && (string)r["Nickname1"] != "")
                        return (string)r["Nickname1"];
                return name;
            }
            finally
            {
                DBLock.ExitReadLock();
            }
        }

        //受信した発言でルームリストを更新 (UIスレッド)
        private void RoomListUpdate_Tick(object sender, EventArgs e)
        {
            // Drains the queue on the UI thread under the write lock. The processing thread only
            // enqueues, so readers in RoomValue never see a half-updated row.
            if (RoomQueue.IsEmpty) return;
            var s = Properties.Settings.Default;
            DBLock.EnterWriteLock();
            try
            {
                while (RoomQueue.TryDequeue(out ItemList it))
                {
                    var row = AddRoomRow(it);
                    row["LastDate"] = it.Time;
                    row["Count"] = (int)row["Count"] + 1;
                    // The language is filled only while empty, so a value set by hand in the grid
                    // survives later comments.
                    if ((string)row["Language"] == "") row["Language"] = it.Lang;
                    row["Message"] = it.Original;
                    if (s.AutoCalc)
                    {
                        // Without a pattern, calc takes the whole comment. With one, it takes
                        // group 1 if the pattern has groups, else the whole match: "(\d+)" on
                        // "vote 3" gives "3". A non-matching comment keeps its old value.
                        if (!s.AutoCalcExp || s.AutoCalcExpText == "") row["calc"] = it.Original;
                        else
                        {
                            var m = System.Text.RegularExpressions.Regex.Match(it.Original, s.AutoCalcExpText);
                            if (m.Success) row["calc"] = m.Groups.Count > 1 ? m.Groups[1].Value : m.Value;
                        }
                    }
                }
            }
            catch (ArgumentException ex)
            {
                // An invalid pattern ends the loop; comments not yet dequeued stay in the queue
                // for the next tick.
                AddLog("集計の正規表現エラー: " + ex.Message);
            }
            finally
            {
                DBLock.ExitWriteLock();
            }
            UpdateCalcChart();
        }

        //ユーザーの行 (なければ作る)
        private DataRow AddRoomRow(ItemList it)
        {
            // Returns the existing row or adds a new one; the caller must hold the write lock. The
            // ID column gets the display name, not the platform ID.
            var row = FindRoomRow(UniqueId(it));
            if (row != null) return row;
            row = dataTable1.NewRow();
            row["UniqueIdentity"] = UniqueId(it);
            row["ID"] = it.Name;
            row["Site"] = it.Site;
            row["LastDate"] = it.Time;
            dataTable1.Rows.Add(row);
            return row;
        }

        //集計の値ごとの人数
        private void UpdateCalcChart()
        {
            // Plots how many users share each non-empty calc value, in key order: values A, B, A
            // give A:2 and B:1. It runs on the UI thread, which is the only writer.
            var pts = chart1.Series[0].Points;
            pts.Clear();
            foreach (var g in dataTable1.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (string)r["calc"] != "")
                .GroupBy(r => (string)r["calc"]).OrderBy(g => g.Key))
                pts.AddXY(g.Key, g.Count());
        }

        private void AddRoomItem_Click(object sender, EventArgs e)
        {
            // Adds the author of the current chat row, even if they have not spoken since the list
            // was cleared.
            var it = ChatLog.CurrentRow?.Tag as ItemList;
            if (it == null)
            {
                SetStatus("チャットの発言を選んでください", false);
                return;
            }
            DBLock.EnterWriteLock();
            try
            {
                AddRoomRow(it);
            }
            finally
            {
                DBLock.ExitWriteLock();
            }
        }

        private void DelRoomItem_Click(object sender, EventArgs e)
        {
            // Rows are removed from the table, not marked deleted, so they do not come back in
            // saved XML.
            DBLock.EnterWriteLock();
            try
            {
                foreach (DataGridViewRow r in ChatData.SelectedRows)
                    if (r.DataBoundItem is DataRowView v) dataTable1.Rows.Remove(v.Row);
            }
            finally
            {
                DBLock.ExitWriteLock();
            }
            UpdateCalcChart();
        }

        /// <summary>
        /// Sets one column on every row under the write lock, for example Count back to 0, and
        /// redraws the chart.
        /// </summary>
        private void SetAllRoom(string column, object value)
        {
            DBLock.EnterWriteLock();
            try
            {
                foreach (DataRow r in dataTable1.Rows) r[column] = value;
            }
            finally
            {
                DBLock.ExitWriteLock();
            }
            UpdateCalcChart();
        }

        private void FirstCheckClear_Click(object sender, EventArgs e)
        {
            SetAllRoom("FirstCheck", "");
        }

        private void ResetCounter_Click(object sender, EventArgs e)
        {
            SetAllRoom("Count", 0);
        }

        private void AutoCalcDel_Click(object sender, EventArgs e)
        {
            SetAllRoom("calc", "");
        }

        private void ListClear_Click(object sender, EventArgs e)
        {
            // Removes every room-list row; the memos in dataTable4 are kept.
            DBLock.EnterWriteLock();
            try
            {
                dataTable1.Clear();
            }
            finally
            {
                DBLock.ExitWriteLock();
            }
            UpdateCalcChart();
        }

        //ルームリストの列の表示
        private void RoomListColsUpdate(object sender, EventArgs e)
        {
            // Shared handler for the column menu: each menu item's check state shows or hides one
            // grid column.
            ID.Visible = tsID.Checked;
            LastDate.Visible = tsLastDate.Checked;
            FirstCheck.Visible = tsFirstTalk.Checked;
            Count.Visible = tsCount.Checked;
            Language.Visible = tsLang.Checked;
            Nickname1.Visible = tsNickname1.Checked;
            Nickname2.Visible = tsNickname2.Checked;
            calc.Visible = tsCalc.Checked;
            Site.Visible = tsSite.Checked;
            if (isLoaded) SaveSettings();
        }

        private void ChatData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a bound room-list row opens that user's memo.
            if (e.RowIndex >= 0 && ChatData.Rows[e.RowIndex].DataBoundItem is DataRowView v) ShowMemo((string)v["UniqueIdentity"]);
        }

        //ユーザーのメモを表示
        private void ShowMemo(string uid)
        {
            // The open memo is written back before switching, so changing users never loses typed
            // text.
            UserMessage_Leave(null, null);
            memoUid = uid;
            UserMemoText.Text = dataTable4.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ID"] == uid)?["Message"] as string ?? "";
        }

        //メモを保存
        private void UserMessage_Leave(object sender, EventArgs e)
        {
            // A memo row is created only for non-empty text; Rows.Add relies on the column order
            // ID, Message.
            if (memoUid == null) return;
            var row = dataTable4.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ID"] == memoUid);
            if (row == null)
            {
                if (UserMemoText.Text == "") return;
                row = dataTable4.Rows.Add(memoUid, "");
            }
            row["Message"] = UserMemoText.Text;
        }

        private void ChatData_MouseDown(object sender, MouseEventArgs e)
        {
            SelectRowAt(ChatData, e);
        }

        private void btRoomDataSave_Click(object sender, EventArgs e)
        {
            // The open memo is flushed first. The room list is written under the read lock, with
            // the schema, so column types come back on load.
            UserMessage_Leave(null, null);
            try
            {
                DBLock.EnterReadLock();
                try
                {
                    dataTable1.WriteXml(Path.Combine(Data_Path, "RoomData.xml"), XmlWriteMode.WriteSchema);
                }
                finally
                {
                    DBLock.ExitReadLock();
                }
                dataTable4.WriteXml(Path.Combine(Data_Path, "UserData.xml"), XmlWriteMode.WriteSchema);
                SetStatus("ルームリストを保存しました: " + Data_Path);
            }
            catch (Exception ex)
            {
                SetStatus("保存できません: " + ex.Message);
            }
        }

        private void btLoadRoomData_Click(object sender, EventArgs e)
        {
            // Loading replaces the current lists: the room list is cleared and read under the
            // write lock, and memos are cleared and read only if their file exists.
            string room = Path.Combine(Data_Path, "RoomData.xml"), user = Path.Combine(Data_Path, "UserData.xml");
            if (!File.Exists(room))
            {
                SetStatus("保存したルームリストがありません: " + room);
                return;
            }
            try
            {
                DBLock.EnterWriteLock();
                try
                {
                    dataTable1.Clear();
                    using (var st = File.OpenRead(room)) dataSet1.ReadXml(st);
                }
                finally
                {
                    DBLock.ExitWriteLock();
                }
                dataTable4.Clear();
                if (File.Exists(user))
                    using (var st = File.OpenRead(user)) dataSet2.ReadXml(st);
                // memoUid is cleared before the text, so no later Leave writes the emptied box
                // over a loaded user's memo.
                memoUid = null;
                UserMemoText.Text = "";
                UpdateCalcChart();
                SetStatus("ルームリストを読み込みました");
            }
            catch (Exception ex)
            {
                SetStatus("読み込めません: " + ex.Message);
            }
        }

        private void AutoCalc_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        private void AutoCalcExp_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded) SaveSettings();
        }

        //---------------------------------------------------------------
        // ツール、リンク
        //---------------------------------------------------------------

        private void RegExCheck_Click(object sender, EventArgs e)
        {
            // The tester gets the counting pattern only when its own pattern box is still empty,
            // so an earlier test pattern is kept.
            if (frm_Reg.Pattern.Text == "") frm_Reg.Pattern.Text = AutoCalcExpText.Text;
            frm_Reg.Show();
            frm_Reg.Activate();
        }

        //ルームリストとメイン画面の左右を入れ替え
        private void SwapWindow_Click(object sender, EventArgs e)
        {
            // The room-list panel and its splitter dock to the other side; the chat area fills the
            // rest.
            isInvert = !isInvert;
            AnanlyzePanel.Dock = ActivePanelSplit.Dock = isInvert ? DockStyle.Right : DockStyle.Left;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link label's visible text is the address to open.
            OpenUrl(((LinkLabel)sender).Text);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl(((LinkLabel)sender).Text);
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl(((LinkLabel)sender).Text);
        }

        //---------------------------------------------------------------
        // カスタムアプリ (Python)
        //---------------------------------------------------------------

        private void enableCustomeApp_CheckedChanged(object sender, EventArgs e)
        {
            // The old function is dropped first, so a failed load or an unchecked box leaves the
            // hook off. Each load runs the file in a new scope and takes its global "main".
            if (!isLoaded) return;
            SaveSettings();
            PythonFunction = null;
            if (!enableCustomeApp.Checked) return;
            try
            {
                var scope = pythonRuntime.CreateScope();
                pythonRuntime.ExecuteFile(enableCustomeAppPath.Text, scope);
                PythonFunction = scope.GetVariable("main");
                PythonLog("読み込みました: " + enableCustomeAppPath.Text);
            }
            catch (Exception ex)
            {
                PythonLog(PythonError(ex));
            }
        }

        private string PythonError(Exception ex)
        {
            // Formats the error as a Python-style traceback for the script log.
            return pythonRuntime.GetService<Microsoft.Scripting.Hosting.ExceptionOperations>().FormatException(ex);
        }

        private void PythonLog(string msg)
        {
            UI(() => PythonErrorLog.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + msg.TrimEnd() + "\r\n"));
        }

        //main(form, name, text, translation, lang) の戻り値を投稿 (デバッグ中はログへ)
        private void CallPython(string name, string text, string translation, string lang)
        {
            // The field is copied once, so a reload on the UI thread cannot swap the function
            // mid-call. Only a non-empty string result is used; debug mode logs it, otherwise it
            // is posted on the UI thread, where PostChat reads the controls.
            dynamic f = PythonFunction;
            if (f == null) return;
            try
            {
                object r = f(this, name, text, translation, lang);
                if (!(r is string str) || str == "") return;
                if (Properties.Settings.Default.DebugTestMode) PythonLog("結果: " + str);
                else UI(() => PostChat(str));
            }
            catch (Exception ex)
            {
                PythonLog(PythonError(ex));
            }
        }

        private void InputText1s_TextChanged(object sender, EventArgs e)
        {
            // In debug mode, every edit of either test box calls the script with the name "debug"
            // and the first input language.
            if (DebugTestMode.Checked) CallPython("debug", InputText1s.Text, InputText2s.Text, LangList1.Text);
        }

        private void InputText2s_TextChanged(object sender, EventArgs e)
        {
            InputText1s_TextChanged(sender, e);
        }

        private void UserAppSelect_Click(object sender, EventArgs e)
        {
            if (openFileDialogPy.ShowDialog(this) == DialogResult.OK) enableCustomeAppPath.Text = openFileDialogPy.FileName;
        }
    }
}
