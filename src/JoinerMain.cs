using System;
using System.Collections.Generic;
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

        public IrcDotNet.TwitchIrcClient twichClient;
        public static bool twitchConnected = false;
        public static bool YoutubeConnected = false;
        public static bool MCVConnected = false;

        private RegExForm frm_Reg;

        private bool isLoaded = false;
        private bool isESC_pushed1 = false;
        private bool isESC_pushed2 = false;
        private bool isInvert = false;
        private bool isFormClosing = false;
        private bool isSpeechOK = false;
        private int CommentOffset = 0;

        public SynchronizedCollection<string> LangKeyList_ms = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_go = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_DL = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_AWS = new SynchronizedCollection<string>();
        public SynchronizedCollection<string> LangKeyList_Watson = new SynchronizedCollection<string>();


        public ReaderWriterLockSlim LockObj_Count = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        public string LangList = "";
        List<string> oldLangList = new List<string>();
        List<ItemList> ChatDataList = new List<ItemList>();

        public SynchronizedCollection<string> CustomDic = new SynchronizedCollection<string>();

        private string Data_Path = "";
        int OldLangSelect = -1;
        private WebSocketServer APIWsServer;
        private WebSocketServer MCVAPIServer;

        public string HttpDocRoot_Path = "";

        private string LogNameTag = "";

        Dictionary<WebSocketSession, string> wsSession = new Dictionary<WebSocketSession, string>();
        Dictionary<WebSocketSession, string> wsMCVSession = new Dictionary<WebSocketSession, string>();

        YouTubeService youtubeService = null;
        public ReaderWriterLockSlim DBLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        ManualResetEventSlim waitTrans = new ManualResetEventSlim();
        string liveChatId = "";

        dynamic PythonFunction = null;

        private TwiChaDash_Function cls_Function;

        Microsoft.Scripting.Hosting.ScriptEngine pythonRuntime = IronPython.Hosting.Python.CreateEngine();
        public HttpServer.HttpListener WebServer_Inner;

        private HttpClient netclient;

        System.Timers.Timer StartFlash = new System.Timers.Timer();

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
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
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

            int a, b;
            ThreadPool.GetMinThreads(out a, out b);
            ThreadPool.SetMinThreads(10, b);
            ThreadPool.SetMaxThreads(45, 20);

            frm_Reg = new RegExForm();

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

            BouyomiPort.Value = Properties.Settings.Default.BouyomiPort;
            cb_SelectEngine.SelectedIndex = Properties.Settings.Default.cb_SelectEngine;
            cb_SelectEngine2.SelectedIndex = Properties.Settings.Default.cb_SelectEngine2;
            BouyoumiMethod.SelectedIndex = Properties.Settings.Default.BouyoumiMethod;
            selectPlatform.SelectedIndex = Properties.Settings.Default.selectPlatform;
            SelectInputMode.SelectedIndex = Properties.Settings.Default.SelectInputMode;
            CommentGenLang.SelectedIndex = Properties.Settings.Default.CommentGenLang;

            EnableDoubleBuffer(this);
            EnableDoubleBuffer(ChatLog);
            EnableDoubleBuffer(ChatData);
            ChatLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;

            //Listのダブルバッファ化
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.EnableNotifyMessage, true);

            //Data Directory 
            Data_Path = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\TwiChaDash";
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
            HttpDocRoot_Path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Http";

            StartFlash.Interval = 500;
            StartFlash.Elapsed += new System.Timers.ElapsedEventHandler(StartFlash_Tick);
            StartFlash.AutoReset = true;
            StartFlash.Start();

            //ヘッダーの高さを0にする

            typeof(DataGridView).GetField("columnHeadersHeight", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(ChatLog, 0);
            this.Invalidate();
        }



        public static void EnableDoubleBuffer(Control c)
        {
            c.GetType().InvokeMember(
                "DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, c, new object[] { true });
            c.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(c, true, null);
        }
    }
}
