namespace TwiChaDash
{
    partial class JoinerMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JoinerMain));
            System.Windows.Forms.DataGridViewCellStyle logCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea apiChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend apiLegend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series apiSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle firstCheckCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle countCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea analyzeChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend analyzeLegend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series analyzeSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.ClearLog = new System.Windows.Forms.Button();
            this.ChatAutoScroll = new System.Windows.Forms.CheckBox();
            this.IRCLogin = new System.Windows.Forms.Button();
            this.IRCLogout = new System.Windows.Forms.Button();
            this.MainTab = new System.Windows.Forms.TabControl();
            this.tp_Main = new System.Windows.Forms.TabPage();
            this.ChatLog = new System.Windows.Forms.DataGridView();
            this.Log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectFont = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_ALLViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ViewOnlyMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_BackColor_odd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BackColor_even = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_TransColor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_DivideLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_ShowName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ShowID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ShowTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ShowLang = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayedOriginalText = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayedTranslatedText = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplarySite = new System.Windows.Forms.ToolStripMenuItem();
            this.OriginalSplit = new System.Windows.Forms.Splitter();
            this.OriginalTextPanel = new System.Windows.Forms.Panel();
            this.InputText1 = new System.Windows.Forms.TextBox();
            this.GoSendTextOriginal = new System.Windows.Forms.Button();
            this.GoTranslation = new System.Windows.Forms.Button();
            this.LangList1 = new System.Windows.Forms.ComboBox();
            this.TransSplit = new System.Windows.Forms.Splitter();
            this.TransTextPanel = new System.Windows.Forms.Panel();
            this.InputText2 = new System.Windows.Forms.TextBox();
            this.GoReverseTrans = new System.Windows.Forms.Button();
            this.GoSendText = new System.Windows.Forms.Button();
            this.LangList2 = new System.Windows.Forms.ComboBox();
            this.tp_Setting = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btRoomDataSave = new System.Windows.Forms.Button();
            this.btLoadRoomData = new System.Windows.Forms.Button();
            this.PFSetting = new System.Windows.Forms.TabControl();
            this.tp_Twitch = new System.Windows.Forms.TabPage();
            this.twitch_chat = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.getTwitchPass = new System.Windows.Forms.Button();
            this.twitchJoinCh = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.twitchPassword = new System.Windows.Forms.TextBox();
            this.twitchPort = new System.Windows.Forms.NumericUpDown();
            this.label161 = new System.Windows.Forms.Label();
            this.twitchUser = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.twitchServer = new System.Windows.Forms.TextBox();
            this.tp_Youtube = new System.Windows.Forms.TabPage();
            this.YoutubeLiveSetting = new System.Windows.Forms.GroupBox();
            this.YoutubeAuth = new System.Windows.Forms.Button();
            this.GetYoutubeKey = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.youtubeJoinCh = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.YoutubeUserName = new System.Windows.Forms.TextBox();
            this.ChangeAPIKey_GoogleYoutube = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SelectInputMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tp_MultiPF = new System.Windows.Forms.TabPage();
            this.multiSetting = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.selectPlatformMulti = new System.Windows.Forms.CheckedListBox();
            this.label32 = new System.Windows.Forms.Label();
            this.muitiChName = new System.Windows.Forms.TextBox();
            this.tab_MCV = new System.Windows.Forms.TabPage();
            this.MCVSetting = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mcvPort = new System.Windows.Forms.NumericUpDown();
            this.mcvJoinCh = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.selectPlatform = new System.Windows.Forms.ComboBox();
            this.tp_TransEngine = new System.Windows.Forms.TabPage();
            this.tc_Trans = new System.Windows.Forms.TabControl();
            this.tp_Engine = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ChangeAPIInst_Watson = new System.Windows.Forms.TextBox();
            this.ChangeAPIKey_Watson = new System.Windows.Forms.TextBox();
            this.label194 = new System.Windows.Forms.Label();
            this.SelectAzureRegion = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ChangeAPIKey_DeepL = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.ChangeAPIKey_MS = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.ChangeAPIKey_Google = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cb_SelectEngine2 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cb_SelectEngine = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tp_EngineOption = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.ReverseTranslation = new System.Windows.Forms.CheckBox();
            this.ActiveLangUpdate = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.NoTranslate_withLang = new System.Windows.Forms.CheckBox();
            this.NoTranslate_withHiragana = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.IgnoreShow_TagList = new System.Windows.Forms.TextBox();
            this.IgnoreShow_Tag = new System.Windows.Forms.CheckBox();
            this.tp_EngineStatus = new System.Windows.Forms.TabPage();
            this.APIChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.TransCountReq = new System.Windows.Forms.Label();
            this.TransCountChar = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tp_Reader = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.SpeakUserName = new System.Windows.Forms.CheckBox();
            this.Title_Original = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Title_Trans = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SendBoyomichan_Before = new System.Windows.Forms.CheckBox();
            this.BouyomiVoice_After = new System.Windows.Forms.NumericUpDown();
            this.SendBoyomichan_After = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BouyomiVoice_Before = new System.Windows.Forms.NumericUpDown();
            this.gp_Bouyomi = new System.Windows.Forms.GroupBox();
            this.BouyoumiMethod = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.BouyomiPort = new System.Windows.Forms.NumericUpDown();
            this.SendBoyomichan = new System.Windows.Forms.CheckBox();
            this.tp_Voice = new System.Windows.Forms.TabPage();
            this.TransTextAfterRecog = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.WebSocketPort = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.ConnectChrome = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.SelectChrome = new System.Windows.Forms.Button();
            this.Chrome_Path = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.tp_Calc = new System.Windows.Forms.TabPage();
            this.VoiceControl = new System.Windows.Forms.TabControl();
            this.tpBouyomi = new System.Windows.Forms.TabPage();
            this.groupBox89 = new System.Windows.Forms.GroupBox();
            this.CommentGenLang = new System.Windows.Forms.ComboBox();
            this.UseCommentGen = new System.Windows.Forms.CheckBox();
            this.SelectCommentGenPath = new System.Windows.Forms.Button();
            this.CommentGenPath = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.MaxViewLine = new System.Windows.Forms.NumericUpDown();
            this.tpReading = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ReplaceMention = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.UserDicSelect = new System.Windows.Forms.Button();
            this.CustomDicFromFile = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.tp_Comm = new System.Windows.Forms.TabPage();
            this.gpHttp = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.HttpInterfacePort = new System.Windows.Forms.NumericUpDown();
            this.HttpInterface = new System.Windows.Forms.CheckBox();
            this.tp_Setting2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.IgnoredUserName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.IgnoredUserGroup = new System.Windows.Forms.GroupBox();
            this.IgnoredUser = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.IgnoreShow_CommandList = new System.Windows.Forms.TextBox();
            this.IgnoreShow_CompareAB = new System.Windows.Forms.CheckBox();
            this.IgnoreShow_Command = new System.Windows.Forms.CheckBox();
            this.tp_APP = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.PythonErrorLog = new System.Windows.Forms.TextBox();
            this.InputText2s = new System.Windows.Forms.TextBox();
            this.InputText1s = new System.Windows.Forms.TextBox();
            this.DebugTestMode = new System.Windows.Forms.CheckBox();
            this.UserAppSelect = new System.Windows.Forms.Button();
            this.enableCustomeAppPath = new System.Windows.Forms.TextBox();
            this.enableCustomeApp = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.AutoCalcExpText = new System.Windows.Forms.TextBox();
            this.AutoCalcExp = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.SelectCommentLogDir = new System.Windows.Forms.Button();
            this.CommentLogDir = new System.Windows.Forms.TextBox();
            this.SaveCommentLog = new System.Windows.Forms.CheckBox();
            this.tp_Version = new System.Windows.Forms.TabPage();
            this.tabAbout = new System.Windows.Forms.TabControl();
            this.tabPrivacy = new System.Windows.Forms.TabPage();
            this.LicenseText = new System.Windows.Forms.RichTextBox();
            this.tabDebugLog = new System.Windows.Forms.TabPage();
            this.LogView = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.InputFrameMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_Font_Text = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ForeColor_Text = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BackColor_text = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialogDic = new System.Windows.Forms.OpenFileDialog();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.AnanlyzePanel = new System.Windows.Forms.Panel();
            this.ChatData = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Language = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nickname1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nickname2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Site = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_ListFont = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLastDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFirstTalk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCount = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLang = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNickname1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNickname2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSite = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AnalyzeControll = new System.Windows.Forms.TabControl();
            this.tp_Memo = new System.Windows.Forms.TabPage();
            this.UserMemoText = new System.Windows.Forms.TextBox();
            this.tp_Analyze = new System.Windows.Forms.TabPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel7 = new System.Windows.Forms.Panel();
            this.DelRoomItem = new System.Windows.Forms.Button();
            this.AddRoomItem = new System.Windows.Forms.Button();
            this.AutoCalcDel = new System.Windows.Forms.Button();
            this.AutoCalc = new System.Windows.Forms.CheckBox();
            this.FirstCheckClear = new System.Windows.Forms.Button();
            this.ResetCounter = new System.Windows.Forms.Button();
            this.ListClear = new System.Windows.Forms.Button();
            this.ActivePanelSplit = new System.Windows.Forms.Splitter();
            this.SidePanel = new System.Windows.Forms.Panel();
            this.CommandPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RegExCheck = new System.Windows.Forms.Button();
            this.SwapWindow = new System.Windows.Forms.Button();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.RoomListUpdate = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialogPy = new System.Windows.Forms.OpenFileDialog();
            this.openExeFile = new System.Windows.Forms.OpenFileDialog();
            this.ComGenWriter = new System.Windows.Forms.Timer(this.components);
            this.MainTab.SuspendLayout();
            this.tp_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChatLog)).BeginInit();
            this.ListMenu.SuspendLayout();
            this.OriginalTextPanel.SuspendLayout();
            this.TransTextPanel.SuspendLayout();
            this.tp_Setting.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.PFSetting.SuspendLayout();
            this.tp_Twitch.SuspendLayout();
            this.twitch_chat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.twitchPort)).BeginInit();
            this.tp_Youtube.SuspendLayout();
            this.YoutubeLiveSetting.SuspendLayout();
            this.tp_MultiPF.SuspendLayout();
            this.multiSetting.SuspendLayout();
            this.tab_MCV.SuspendLayout();
            this.MCVSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcvPort)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tp_TransEngine.SuspendLayout();
            this.tc_Trans.SuspendLayout();
            this.tp_Engine.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tp_EngineOption.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tp_EngineStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.APIChart)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.tp_Reader.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BouyomiVoice_After)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BouyomiVoice_Before)).BeginInit();
            this.gp_Bouyomi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BouyomiPort)).BeginInit();
            this.tp_Voice.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebSocketPort)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.tp_Calc.SuspendLayout();
            this.VoiceControl.SuspendLayout();
            this.tpBouyomi.SuspendLayout();
            this.groupBox89.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxViewLine)).BeginInit();
            this.tpReading.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tp_Comm.SuspendLayout();
            this.gpHttp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HttpInterfacePort)).BeginInit();
            this.tp_Setting2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.panel2.SuspendLayout();
            this.IgnoredUserGroup.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tp_APP.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tp_Version.SuspendLayout();
            this.tabAbout.SuspendLayout();
            this.tabPrivacy.SuspendLayout();
            this.tabDebugLog.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.InputFrameMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.AnanlyzePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChatData)).BeginInit();
            this.ListItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel1.SuspendLayout();
            this.AnalyzeControll.SuspendLayout();
            this.tp_Memo.SuspendLayout();
            this.tp_Analyze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel7.SuspendLayout();
            this.SidePanel.SuspendLayout();
            this.CommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            this.SuspendLayout();
            // 
            // ClearLog
            // 
            resources.ApplyResources(this.ClearLog, "ClearLog");
            this.ClearLog.Name = "ClearLog";
            this.toolTip1.SetToolTip(this.ClearLog, resources.GetString("ClearLog.ToolTip"));
            this.ClearLog.UseVisualStyleBackColor = true;
            this.ClearLog.Click += new System.EventHandler(this.ClearLog_Click);
            // 
            // ChatAutoScroll
            // 
            resources.ApplyResources(this.ChatAutoScroll, "ChatAutoScroll");
            this.ChatAutoScroll.Checked = true;
            this.ChatAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChatAutoScroll.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ChatAutoScroll.Name = "ChatAutoScroll";
            this.toolTip1.SetToolTip(this.ChatAutoScroll, resources.GetString("ChatAutoScroll.ToolTip"));
            this.ChatAutoScroll.UseVisualStyleBackColor = true;
            // 
            // IRCLogin
            // 
            resources.ApplyResources(this.IRCLogin, "IRCLogin");
            this.IRCLogin.BackColor = System.Drawing.Color.Yellow;
            this.IRCLogin.Name = "IRCLogin";
            this.toolTip1.SetToolTip(this.IRCLogin, resources.GetString("IRCLogin.ToolTip"));
            this.IRCLogin.UseVisualStyleBackColor = false;
            this.IRCLogin.Click += new System.EventHandler(this.IRCLogin_Click);
            // 
            // IRCLogout
            // 
            resources.ApplyResources(this.IRCLogout, "IRCLogout");
            this.IRCLogout.Name = "IRCLogout";
            this.toolTip1.SetToolTip(this.IRCLogout, resources.GetString("IRCLogout.ToolTip"));
            this.IRCLogout.UseVisualStyleBackColor = true;
            this.IRCLogout.Click += new System.EventHandler(this.IRCLogout_Click);
            // 
            // MainTab
            // 
            resources.ApplyResources(this.MainTab, "MainTab");
            this.MainTab.Controls.Add(this.tp_Main);
            this.MainTab.Controls.Add(this.tp_Setting);
            this.MainTab.Controls.Add(this.tp_TransEngine);
            this.MainTab.Controls.Add(this.tp_Reader);
            this.MainTab.Controls.Add(this.tp_Voice);
            this.MainTab.Controls.Add(this.tp_Calc);
            this.MainTab.Controls.Add(this.tp_Version);
            this.MainTab.HotTrack = true;
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.MainTab, resources.GetString("MainTab.ToolTip"));
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.tc_Trans_SelectedIndexChanged);
            // 
            // tp_Main
            // 
            resources.ApplyResources(this.tp_Main, "tp_Main");
            this.tp_Main.Controls.Add(this.ChatLog);
            this.tp_Main.Controls.Add(this.OriginalSplit);
            this.tp_Main.Controls.Add(this.OriginalTextPanel);
            this.tp_Main.Controls.Add(this.TransSplit);
            this.tp_Main.Controls.Add(this.TransTextPanel);
            this.tp_Main.Name = "tp_Main";
            this.toolTip1.SetToolTip(this.tp_Main, resources.GetString("tp_Main.ToolTip"));
            this.tp_Main.UseVisualStyleBackColor = true;
            // 
            // ChatLog
            // 
            resources.ApplyResources(this.ChatLog, "ChatLog");
            this.ChatLog.AllowUserToAddRows = false;
            this.ChatLog.AllowUserToDeleteRows = false;
            this.ChatLog.AllowUserToResizeColumns = false;
            this.ChatLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ChatLog.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.ChatLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Log});
            this.ChatLog.ContextMenuStrip = this.ListMenu;
            this.ChatLog.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ChatLog.GridColor = System.Drawing.Color.Aqua;
            this.ChatLog.MultiSelect = false;
            this.ChatLog.Name = "ChatLog";
            this.ChatLog.ReadOnly = true;
            this.ChatLog.RowHeadersVisible = false;
            this.ChatLog.RowTemplate.Height = 21;
            this.ChatLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChatLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ChatLog.ShowCellErrors = false;
            this.ChatLog.ShowCellToolTips = false;
            this.ChatLog.ShowEditingIcon = false;
            this.ChatLog.ShowRowErrors = false;
            this.toolTip1.SetToolTip(this.ChatLog, resources.GetString("ChatLog.ToolTip"));
            this.ChatLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ChatLog_CellClick);
            this.ChatLog.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ChatLog_CellDoubleClick);
            this.ChatLog.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ChatLog_CellPainting);
            this.ChatLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChatLog_KeyDown);
            this.ChatLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChatLog_MouseDown);
            // 
            // Log
            // 
            this.Log.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            logCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            logCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Log.DefaultCellStyle = logCellStyle;
            resources.ApplyResources(this.Log, "Log");
            this.Log.Name = "Log";
            this.Log.ReadOnly = true;
            this.Log.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ListMenu
            // 
            resources.ApplyResources(this.ListMenu, "ListMenu");
            this.ListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectFont,
            this.toolStripMenuItem1,
            this.mnu_ALLViewMode,
            this.mnu_ViewOnlyMode,
            this.toolStripMenuItem2,
            this.mnu_BackColor_odd,
            this.mnu_BackColor_even,
            this.mnu_ForeColor,
            this.mnu_TransColor,
            this.mnu_DivideLine,
            this.toolStripMenuItem3,
            this.mnu_ShowName,
            this.mnu_ShowID,
            this.mnu_ShowTime,
            this.mnu_ShowLang,
            this.DisplayedOriginalText,
            this.DisplayedTranslatedText,
            this.DisplarySite});
            this.ListMenu.Name = "contextMenuStrip1";
            this.ListMenu.ShowCheckMargin = true;
            this.ListMenu.ShowImageMargin = false;
            this.toolTip1.SetToolTip(this.ListMenu, resources.GetString("ListMenu.ToolTip"));
            // 
            // SelectFont
            // 
            resources.ApplyResources(this.SelectFont, "SelectFont");
            this.SelectFont.Name = "SelectFont";
            this.SelectFont.Click += new System.EventHandler(this.SelectFont_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // mnu_ALLViewMode
            // 
            resources.ApplyResources(this.mnu_ALLViewMode, "mnu_ALLViewMode");
            this.mnu_ALLViewMode.CheckOnClick = true;
            this.mnu_ALLViewMode.Name = "mnu_ALLViewMode";
            this.mnu_ALLViewMode.CheckedChanged += new System.EventHandler(this.mnu_AllViewMode_Click);
            // 
            // mnu_ViewOnlyMode
            // 
            resources.ApplyResources(this.mnu_ViewOnlyMode, "mnu_ViewOnlyMode");
            this.mnu_ViewOnlyMode.CheckOnClick = true;
            this.mnu_ViewOnlyMode.Name = "mnu_ViewOnlyMode";
            this.mnu_ViewOnlyMode.CheckedChanged += new System.EventHandler(this.mnu_ViewOnlyMode_CheckedChanged);
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // mnu_BackColor_odd
            // 
            resources.ApplyResources(this.mnu_BackColor_odd, "mnu_BackColor_odd");
            this.mnu_BackColor_odd.Name = "mnu_BackColor_odd";
            this.mnu_BackColor_odd.Click += new System.EventHandler(this.mnu_BackColor_odd_Click);
            // 
            // mnu_BackColor_even
            // 
            resources.ApplyResources(this.mnu_BackColor_even, "mnu_BackColor_even");
            this.mnu_BackColor_even.Name = "mnu_BackColor_even";
            this.mnu_BackColor_even.Click += new System.EventHandler(this.mnu_BackColor_odd_Click);
            // 
            // mnu_ForeColor
            // 
            resources.ApplyResources(this.mnu_ForeColor, "mnu_ForeColor");
            this.mnu_ForeColor.Name = "mnu_ForeColor";
            this.mnu_ForeColor.Click += new System.EventHandler(this.mnu_BackColor_odd_Click);
            // 
            // mnu_TransColor
            // 
            resources.ApplyResources(this.mnu_TransColor, "mnu_TransColor");
            this.mnu_TransColor.Name = "mnu_TransColor";
            this.mnu_TransColor.Click += new System.EventHandler(this.mnu_BackColor_odd_Click);
            // 
            // mnu_DivideLine
            // 
            resources.ApplyResources(this.mnu_DivideLine, "mnu_DivideLine");
            this.mnu_DivideLine.Name = "mnu_DivideLine";
            this.mnu_DivideLine.Click += new System.EventHandler(this.mnu_BackColor_odd_Click);
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // mnu_ShowName
            // 
            resources.ApplyResources(this.mnu_ShowName, "mnu_ShowName");
            this.mnu_ShowName.Checked = true;
            this.mnu_ShowName.CheckOnClick = true;
            this.mnu_ShowName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_ShowName.Name = "mnu_ShowName";
            this.mnu_ShowName.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // mnu_ShowID
            // 
            resources.ApplyResources(this.mnu_ShowID, "mnu_ShowID");
            this.mnu_ShowID.Checked = true;
            this.mnu_ShowID.CheckOnClick = true;
            this.mnu_ShowID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_ShowID.Name = "mnu_ShowID";
            this.mnu_ShowID.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // mnu_ShowTime
            // 
            resources.ApplyResources(this.mnu_ShowTime, "mnu_ShowTime");
            this.mnu_ShowTime.Checked = true;
            this.mnu_ShowTime.CheckOnClick = true;
            this.mnu_ShowTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_ShowTime.Name = "mnu_ShowTime";
            this.mnu_ShowTime.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // mnu_ShowLang
            // 
            resources.ApplyResources(this.mnu_ShowLang, "mnu_ShowLang");
            this.mnu_ShowLang.Checked = true;
            this.mnu_ShowLang.CheckOnClick = true;
            this.mnu_ShowLang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_ShowLang.Name = "mnu_ShowLang";
            this.mnu_ShowLang.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // DisplayedOriginalText
            // 
            resources.ApplyResources(this.DisplayedOriginalText, "DisplayedOriginalText");
            this.DisplayedOriginalText.Checked = true;
            this.DisplayedOriginalText.CheckOnClick = true;
            this.DisplayedOriginalText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisplayedOriginalText.Name = "DisplayedOriginalText";
            this.DisplayedOriginalText.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // DisplayedTranslatedText
            // 
            resources.ApplyResources(this.DisplayedTranslatedText, "DisplayedTranslatedText");
            this.DisplayedTranslatedText.Checked = true;
            this.DisplayedTranslatedText.CheckOnClick = true;
            this.DisplayedTranslatedText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisplayedTranslatedText.Name = "DisplayedTranslatedText";
            this.DisplayedTranslatedText.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // DisplarySite
            // 
            resources.ApplyResources(this.DisplarySite, "DisplarySite");
            this.DisplarySite.Checked = true;
            this.DisplarySite.CheckOnClick = true;
            this.DisplarySite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisplarySite.Name = "DisplarySite";
            this.DisplarySite.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // OriginalSplit
            // 
            resources.ApplyResources(this.OriginalSplit, "OriginalSplit");
            this.OriginalSplit.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.OriginalSplit.Name = "OriginalSplit";
            this.OriginalSplit.TabStop = false;
            this.toolTip1.SetToolTip(this.OriginalSplit, resources.GetString("OriginalSplit.ToolTip"));
            // 
            // OriginalTextPanel
            // 
            resources.ApplyResources(this.OriginalTextPanel, "OriginalTextPanel");
            this.OriginalTextPanel.Controls.Add(this.InputText1);
            this.OriginalTextPanel.Controls.Add(this.GoSendTextOriginal);
            this.OriginalTextPanel.Controls.Add(this.GoTranslation);
            this.OriginalTextPanel.Controls.Add(this.LangList1);
            this.OriginalTextPanel.Name = "OriginalTextPanel";
            this.toolTip1.SetToolTip(this.OriginalTextPanel, resources.GetString("OriginalTextPanel.ToolTip"));
            // 
            // InputText1
            // 
            resources.ApplyResources(this.InputText1, "InputText1");
            this.InputText1.Name = "InputText1";
            this.toolTip1.SetToolTip(this.InputText1, resources.GetString("InputText1.ToolTip"));
            this.InputText1.Enter += new System.EventHandler(this.InputText1_Enter);
            this.InputText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputText1_KeyPress);
            this.InputText1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InputText1_KeyUp);
            this.InputText1.Leave += new System.EventHandler(this.InputText1_Leave);
            this.InputText1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InputText1_MouseDown);
            // 
            // GoSendTextOriginal
            // 
            resources.ApplyResources(this.GoSendTextOriginal, "GoSendTextOriginal");
            this.GoSendTextOriginal.Name = "GoSendTextOriginal";
            this.toolTip1.SetToolTip(this.GoSendTextOriginal, resources.GetString("GoSendTextOriginal.ToolTip"));
            this.GoSendTextOriginal.UseVisualStyleBackColor = true;
            this.GoSendTextOriginal.Click += new System.EventHandler(this.GoSendTextOriginal_Click);
            // 
            // GoTranslation
            // 
            resources.ApplyResources(this.GoTranslation, "GoTranslation");
            this.GoTranslation.Name = "GoTranslation";
            this.toolTip1.SetToolTip(this.GoTranslation, resources.GetString("GoTranslation.ToolTip"));
            this.GoTranslation.UseVisualStyleBackColor = true;
            this.GoTranslation.Click += new System.EventHandler(this.GoTranslation_Click);
            // 
            // LangList1
            // 
            resources.ApplyResources(this.LangList1, "LangList1");
            this.LangList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LangList1.FormattingEnabled = true;
            this.LangList1.Name = "LangList1";
            this.toolTip1.SetToolTip(this.LangList1, resources.GetString("LangList1.ToolTip"));
            this.LangList1.SelectionChangeCommitted += new System.EventHandler(this.LangList1_SelectionChangeCommitted);
            // 
            // TransSplit
            // 
            resources.ApplyResources(this.TransSplit, "TransSplit");
            this.TransSplit.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.TransSplit.Name = "TransSplit";
            this.TransSplit.TabStop = false;
            this.toolTip1.SetToolTip(this.TransSplit, resources.GetString("TransSplit.ToolTip"));
            // 
            // TransTextPanel
            // 
            resources.ApplyResources(this.TransTextPanel, "TransTextPanel");
            this.TransTextPanel.Controls.Add(this.InputText2);
            this.TransTextPanel.Controls.Add(this.GoReverseTrans);
            this.TransTextPanel.Controls.Add(this.GoSendText);
            this.TransTextPanel.Controls.Add(this.LangList2);
            this.TransTextPanel.Name = "TransTextPanel";
            this.toolTip1.SetToolTip(this.TransTextPanel, resources.GetString("TransTextPanel.ToolTip"));
            // 
            // InputText2
            // 
            resources.ApplyResources(this.InputText2, "InputText2");
            this.InputText2.Name = "InputText2";
            this.toolTip1.SetToolTip(this.InputText2, resources.GetString("InputText2.ToolTip"));
            this.InputText2.Enter += new System.EventHandler(this.InputText1_Enter);
            this.InputText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputText2_KeyPress);
            this.InputText2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InputText2_KeyUp);
            this.InputText2.Leave += new System.EventHandler(this.InputText1_Leave);
            this.InputText2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InputText2_MouseDown);
            // 
            // GoReverseTrans
            // 
            resources.ApplyResources(this.GoReverseTrans, "GoReverseTrans");
            this.GoReverseTrans.Name = "GoReverseTrans";
            this.toolTip1.SetToolTip(this.GoReverseTrans, resources.GetString("GoReverseTrans.ToolTip"));
            this.GoReverseTrans.UseVisualStyleBackColor = true;
            this.GoReverseTrans.Click += new System.EventHandler(this.GoReverseTrans_Click);
            // 
            // GoSendText
            // 
            resources.ApplyResources(this.GoSendText, "GoSendText");
            this.GoSendText.Name = "GoSendText";
            this.toolTip1.SetToolTip(this.GoSendText, resources.GetString("GoSendText.ToolTip"));
            this.GoSendText.UseVisualStyleBackColor = true;
            this.GoSendText.Click += new System.EventHandler(this.GoSendText_Click);
            // 
            // LangList2
            // 
            resources.ApplyResources(this.LangList2, "LangList2");
            this.LangList2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LangList2.FormattingEnabled = true;
            this.LangList2.Name = "LangList2";
            this.toolTip1.SetToolTip(this.LangList2, resources.GetString("LangList2.ToolTip"));
            this.LangList2.SelectedIndexChanged += new System.EventHandler(this.LangList1_SelectionChangeCommitted);
            // 
            // tp_Setting
            // 
            resources.ApplyResources(this.tp_Setting, "tp_Setting");
            this.tp_Setting.Controls.Add(this.groupBox10);
            this.tp_Setting.Controls.Add(this.PFSetting);
            this.tp_Setting.Controls.Add(this.groupBox9);
            this.tp_Setting.Name = "tp_Setting";
            this.toolTip1.SetToolTip(this.tp_Setting, resources.GetString("tp_Setting.ToolTip"));
            this.tp_Setting.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.btRoomDataSave);
            this.groupBox10.Controls.Add(this.btLoadRoomData);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox10, resources.GetString("groupBox10.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // btRoomDataSave
            // 
            resources.ApplyResources(this.btRoomDataSave, "btRoomDataSave");
            this.btRoomDataSave.Name = "btRoomDataSave";
            this.toolTip1.SetToolTip(this.btRoomDataSave, resources.GetString("btRoomDataSave.ToolTip"));
            this.btRoomDataSave.UseVisualStyleBackColor = true;
            this.btRoomDataSave.Click += new System.EventHandler(this.btRoomDataSave_Click);
            // 
            // btLoadRoomData
            // 
            resources.ApplyResources(this.btLoadRoomData, "btLoadRoomData");
            this.btLoadRoomData.Name = "btLoadRoomData";
            this.toolTip1.SetToolTip(this.btLoadRoomData, resources.GetString("btLoadRoomData.ToolTip"));
            this.btLoadRoomData.UseVisualStyleBackColor = true;
            this.btLoadRoomData.Click += new System.EventHandler(this.btLoadRoomData_Click);
            // 
            // PFSetting
            // 
            resources.ApplyResources(this.PFSetting, "PFSetting");
            this.PFSetting.Controls.Add(this.tp_Twitch);
            this.PFSetting.Controls.Add(this.tp_Youtube);
            this.PFSetting.Controls.Add(this.tp_MultiPF);
            this.PFSetting.Controls.Add(this.tab_MCV);
            this.PFSetting.Name = "PFSetting";
            this.PFSetting.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.PFSetting, resources.GetString("PFSetting.ToolTip"));
            // 
            // tp_Twitch
            // 
            resources.ApplyResources(this.tp_Twitch, "tp_Twitch");
            this.tp_Twitch.Controls.Add(this.twitch_chat);
            this.tp_Twitch.Name = "tp_Twitch";
            this.toolTip1.SetToolTip(this.tp_Twitch, resources.GetString("tp_Twitch.ToolTip"));
            this.tp_Twitch.UseVisualStyleBackColor = true;
            // 
            // twitch_chat
            // 
            resources.ApplyResources(this.twitch_chat, "twitch_chat");
            this.twitch_chat.Controls.Add(this.label24);
            this.twitch_chat.Controls.Add(this.label15);
            this.twitch_chat.Controls.Add(this.getTwitchPass);
            this.twitch_chat.Controls.Add(this.twitchJoinCh);
            this.twitch_chat.Controls.Add(this.label163);
            this.twitch_chat.Controls.Add(this.label162);
            this.twitch_chat.Controls.Add(this.twitchPassword);
            this.twitch_chat.Controls.Add(this.twitchPort);
            this.twitch_chat.Controls.Add(this.label161);
            this.twitch_chat.Controls.Add(this.twitchUser);
            this.twitch_chat.Controls.Add(this.label2);
            this.twitch_chat.Controls.Add(this.twitchServer);
            this.twitch_chat.Name = "twitch_chat";
            this.twitch_chat.TabStop = false;
            this.toolTip1.SetToolTip(this.twitch_chat, resources.GetString("twitch_chat.ToolTip"));
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // getTwitchPass
            // 
            resources.ApplyResources(this.getTwitchPass, "getTwitchPass");
            this.getTwitchPass.Name = "getTwitchPass";
            this.toolTip1.SetToolTip(this.getTwitchPass, resources.GetString("getTwitchPass.ToolTip"));
            this.getTwitchPass.UseVisualStyleBackColor = true;
            this.getTwitchPass.Click += new System.EventHandler(this.getTwitchPass_Click);
            // 
            // twitchJoinCh
            // 
            resources.ApplyResources(this.twitchJoinCh, "twitchJoinCh");
            this.twitchJoinCh.Name = "twitchJoinCh";
            this.toolTip1.SetToolTip(this.twitchJoinCh, resources.GetString("twitchJoinCh.ToolTip"));
            this.twitchJoinCh.TextChanged += new System.EventHandler(this.twitchJoinCh_TextChanged);
            this.twitchJoinCh.Enter += new System.EventHandler(this.twitchJoinCh_Enter);
            // 
            // label163
            // 
            resources.ApplyResources(this.label163, "label163");
            this.label163.ForeColor = System.Drawing.Color.Blue;
            this.label163.Name = "label163";
            this.toolTip1.SetToolTip(this.label163, resources.GetString("label163.ToolTip"));
            // 
            // label162
            // 
            resources.ApplyResources(this.label162, "label162");
            this.label162.Name = "label162";
            this.toolTip1.SetToolTip(this.label162, resources.GetString("label162.ToolTip"));
            // 
            // twitchPassword
            // 
            resources.ApplyResources(this.twitchPassword, "twitchPassword");
            this.twitchPassword.Name = "twitchPassword";
            this.toolTip1.SetToolTip(this.twitchPassword, resources.GetString("twitchPassword.ToolTip"));
            // 
            // twitchPort
            // 
            resources.ApplyResources(this.twitchPort, "twitchPort");
            this.twitchPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.twitchPort.Name = "twitchPort";
            this.toolTip1.SetToolTip(this.twitchPort, resources.GetString("twitchPort.ToolTip"));
            this.twitchPort.Value = new decimal(new int[] {
            6697,
            0,
            0,
            0});
            // 
            // label161
            // 
            resources.ApplyResources(this.label161, "label161");
            this.label161.Name = "label161";
            this.toolTip1.SetToolTip(this.label161, resources.GetString("label161.ToolTip"));
            // 
            // twitchUser
            // 
            resources.ApplyResources(this.twitchUser, "twitchUser");
            this.twitchUser.Name = "twitchUser";
            this.toolTip1.SetToolTip(this.twitchUser, resources.GetString("twitchUser.ToolTip"));
            this.twitchUser.TextChanged += new System.EventHandler(this.twitchUser_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // twitchServer
            // 
            resources.ApplyResources(this.twitchServer, "twitchServer");
            this.twitchServer.Name = "twitchServer";
            this.toolTip1.SetToolTip(this.twitchServer, resources.GetString("twitchServer.ToolTip"));
            this.twitchServer.TextChanged += new System.EventHandler(this.twitchServer_TextChanged);
            // 
            // tp_Youtube
            // 
            resources.ApplyResources(this.tp_Youtube, "tp_Youtube");
            this.tp_Youtube.Controls.Add(this.YoutubeLiveSetting);
            this.tp_Youtube.Name = "tp_Youtube";
            this.toolTip1.SetToolTip(this.tp_Youtube, resources.GetString("tp_Youtube.ToolTip"));
            this.tp_Youtube.UseVisualStyleBackColor = true;
            // 
            // YoutubeLiveSetting
            // 
            resources.ApplyResources(this.YoutubeLiveSetting, "YoutubeLiveSetting");
            this.YoutubeLiveSetting.Controls.Add(this.YoutubeAuth);
            this.YoutubeLiveSetting.Controls.Add(this.GetYoutubeKey);
            this.YoutubeLiveSetting.Controls.Add(this.label25);
            this.YoutubeLiveSetting.Controls.Add(this.label26);
            this.YoutubeLiveSetting.Controls.Add(this.youtubeJoinCh);
            this.YoutubeLiveSetting.Controls.Add(this.label21);
            this.YoutubeLiveSetting.Controls.Add(this.YoutubeUserName);
            this.YoutubeLiveSetting.Controls.Add(this.ChangeAPIKey_GoogleYoutube);
            this.YoutubeLiveSetting.Controls.Add(this.label7);
            this.YoutubeLiveSetting.Controls.Add(this.SelectInputMode);
            this.YoutubeLiveSetting.Controls.Add(this.label3);
            this.YoutubeLiveSetting.Name = "YoutubeLiveSetting";
            this.YoutubeLiveSetting.TabStop = false;
            this.toolTip1.SetToolTip(this.YoutubeLiveSetting, resources.GetString("YoutubeLiveSetting.ToolTip"));
            // 
            // YoutubeAuth
            // 
            resources.ApplyResources(this.YoutubeAuth, "YoutubeAuth");
            this.YoutubeAuth.Name = "YoutubeAuth";
            this.toolTip1.SetToolTip(this.YoutubeAuth, resources.GetString("YoutubeAuth.ToolTip"));
            this.YoutubeAuth.UseVisualStyleBackColor = true;
            this.YoutubeAuth.Click += new System.EventHandler(this.YoutubeAuth_Click);
            // 
            // GetYoutubeKey
            // 
            resources.ApplyResources(this.GetYoutubeKey, "GetYoutubeKey");
            this.GetYoutubeKey.Name = "GetYoutubeKey";
            this.toolTip1.SetToolTip(this.GetYoutubeKey, resources.GetString("GetYoutubeKey.ToolTip"));
            this.GetYoutubeKey.UseVisualStyleBackColor = true;
            this.GetYoutubeKey.Click += new System.EventHandler(this.GetYoutubeKey_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.Blue;
            this.label26.Name = "label26";
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // youtubeJoinCh
            // 
            resources.ApplyResources(this.youtubeJoinCh, "youtubeJoinCh");
            this.youtubeJoinCh.Name = "youtubeJoinCh";
            this.toolTip1.SetToolTip(this.youtubeJoinCh, resources.GetString("youtubeJoinCh.ToolTip"));
            this.youtubeJoinCh.TextChanged += new System.EventHandler(this.twitchJoinCh_TextChanged);
            this.youtubeJoinCh.Enter += new System.EventHandler(this.twitchJoinCh_Enter);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // YoutubeUserName
            // 
            resources.ApplyResources(this.YoutubeUserName, "YoutubeUserName");
            this.YoutubeUserName.Name = "YoutubeUserName";
            this.toolTip1.SetToolTip(this.YoutubeUserName, resources.GetString("YoutubeUserName.ToolTip"));
            this.YoutubeUserName.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // ChangeAPIKey_GoogleYoutube
            // 
            resources.ApplyResources(this.ChangeAPIKey_GoogleYoutube, "ChangeAPIKey_GoogleYoutube");
            this.ChangeAPIKey_GoogleYoutube.Name = "ChangeAPIKey_GoogleYoutube";
            this.toolTip1.SetToolTip(this.ChangeAPIKey_GoogleYoutube, resources.GetString("ChangeAPIKey_GoogleYoutube.ToolTip"));
            this.ChangeAPIKey_GoogleYoutube.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // SelectInputMode
            // 
            resources.ApplyResources(this.SelectInputMode, "SelectInputMode");
            this.SelectInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectInputMode.FormattingEnabled = true;
            this.SelectInputMode.Items.AddRange(new object[] {
            resources.GetString("SelectInputMode.Items"),
            resources.GetString("SelectInputMode.Items1")});
            this.SelectInputMode.Name = "SelectInputMode";
            this.toolTip1.SetToolTip(this.SelectInputMode, resources.GetString("SelectInputMode.ToolTip"));
            this.SelectInputMode.SelectedIndexChanged += new System.EventHandler(this.SelectInputMode_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // tp_MultiPF
            // 
            resources.ApplyResources(this.tp_MultiPF, "tp_MultiPF");
            this.tp_MultiPF.Controls.Add(this.multiSetting);
            this.tp_MultiPF.Name = "tp_MultiPF";
            this.toolTip1.SetToolTip(this.tp_MultiPF, resources.GetString("tp_MultiPF.ToolTip"));
            this.tp_MultiPF.UseVisualStyleBackColor = true;
            // 
            // multiSetting
            // 
            resources.ApplyResources(this.multiSetting, "multiSetting");
            this.multiSetting.Controls.Add(this.label23);
            this.multiSetting.Controls.Add(this.label31);
            this.multiSetting.Controls.Add(this.selectPlatformMulti);
            this.multiSetting.Controls.Add(this.label32);
            this.multiSetting.Controls.Add(this.muitiChName);
            this.multiSetting.Name = "multiSetting";
            this.multiSetting.TabStop = false;
            this.toolTip1.SetToolTip(this.multiSetting, resources.GetString("multiSetting.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            this.toolTip1.SetToolTip(this.label31, resources.GetString("label31.ToolTip"));
            // 
            // selectPlatformMulti
            // 
            resources.ApplyResources(this.selectPlatformMulti, "selectPlatformMulti");
            this.selectPlatformMulti.FormattingEnabled = true;
            this.selectPlatformMulti.Items.AddRange(new object[] {
            resources.GetString("selectPlatformMulti.Items"),
            resources.GetString("selectPlatformMulti.Items1")});
            this.selectPlatformMulti.Name = "selectPlatformMulti";
            this.toolTip1.SetToolTip(this.selectPlatformMulti, resources.GetString("selectPlatformMulti.ToolTip"));
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Name = "label32";
            this.toolTip1.SetToolTip(this.label32, resources.GetString("label32.ToolTip"));
            // 
            // muitiChName
            // 
            resources.ApplyResources(this.muitiChName, "muitiChName");
            this.muitiChName.Name = "muitiChName";
            this.toolTip1.SetToolTip(this.muitiChName, resources.GetString("muitiChName.ToolTip"));
            // 
            // tab_MCV
            // 
            resources.ApplyResources(this.tab_MCV, "tab_MCV");
            this.tab_MCV.Controls.Add(this.MCVSetting);
            this.tab_MCV.Name = "tab_MCV";
            this.toolTip1.SetToolTip(this.tab_MCV, resources.GetString("tab_MCV.ToolTip"));
            this.tab_MCV.UseVisualStyleBackColor = true;
            // 
            // MCVSetting
            // 
            resources.ApplyResources(this.MCVSetting, "MCVSetting");
            this.MCVSetting.Controls.Add(this.label22);
            this.MCVSetting.Controls.Add(this.mcvPort);
            this.MCVSetting.Controls.Add(this.mcvJoinCh);
            this.MCVSetting.Controls.Add(this.label16);
            this.MCVSetting.Controls.Add(this.label14);
            this.MCVSetting.Name = "MCVSetting";
            this.MCVSetting.TabStop = false;
            this.toolTip1.SetToolTip(this.MCVSetting, resources.GetString("MCVSetting.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // mcvPort
            // 
            resources.ApplyResources(this.mcvPort, "mcvPort");
            this.mcvPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.mcvPort.Name = "mcvPort";
            this.toolTip1.SetToolTip(this.mcvPort, resources.GetString("mcvPort.ToolTip"));
            this.mcvPort.Value = new decimal(new int[] {
            51200,
            0,
            0,
            0});
            // 
            // mcvJoinCh
            // 
            resources.ApplyResources(this.mcvJoinCh, "mcvJoinCh");
            this.mcvJoinCh.Name = "mcvJoinCh";
            this.toolTip1.SetToolTip(this.mcvJoinCh, resources.GetString("mcvJoinCh.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.selectPlatform);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox9, resources.GetString("groupBox9.ToolTip"));
            // 
            // selectPlatform
            // 
            resources.ApplyResources(this.selectPlatform, "selectPlatform");
            this.selectPlatform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectPlatform.FormattingEnabled = true;
            this.selectPlatform.Items.AddRange(new object[] {
            resources.GetString("selectPlatform.Items"),
            resources.GetString("selectPlatform.Items1"),
            resources.GetString("selectPlatform.Items2"),
            resources.GetString("selectPlatform.Items3")});
            this.selectPlatform.Name = "selectPlatform";
            this.toolTip1.SetToolTip(this.selectPlatform, resources.GetString("selectPlatform.ToolTip"));
            this.selectPlatform.SelectedIndexChanged += new System.EventHandler(this.selectPlatform_SelectedIndexChanged);
            // 
            // tp_TransEngine
            // 
            resources.ApplyResources(this.tp_TransEngine, "tp_TransEngine");
            this.tp_TransEngine.Controls.Add(this.tc_Trans);
            this.tp_TransEngine.Name = "tp_TransEngine";
            this.toolTip1.SetToolTip(this.tp_TransEngine, resources.GetString("tp_TransEngine.ToolTip"));
            this.tp_TransEngine.UseVisualStyleBackColor = true;
            // 
            // tc_Trans
            // 
            resources.ApplyResources(this.tc_Trans, "tc_Trans");
            this.tc_Trans.Controls.Add(this.tp_Engine);
            this.tc_Trans.Controls.Add(this.tp_EngineOption);
            this.tc_Trans.Controls.Add(this.tp_EngineStatus);
            this.tc_Trans.Name = "tc_Trans";
            this.tc_Trans.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tc_Trans, resources.GetString("tc_Trans.ToolTip"));
            this.tc_Trans.SelectedIndexChanged += new System.EventHandler(this.tc_Trans_SelectedIndexChanged);
            // 
            // tp_Engine
            // 
            resources.ApplyResources(this.tp_Engine, "tp_Engine");
            this.tp_Engine.Controls.Add(this.groupBox1);
            this.tp_Engine.Controls.Add(this.groupBox13);
            this.tp_Engine.Name = "tp_Engine";
            this.toolTip1.SetToolTip(this.tp_Engine, resources.GetString("tp_Engine.ToolTip"));
            this.tp_Engine.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.ChangeAPIInst_Watson);
            this.groupBox1.Controls.Add(this.ChangeAPIKey_Watson);
            this.groupBox1.Controls.Add(this.label194);
            this.groupBox1.Controls.Add(this.SelectAzureRegion);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ChangeAPIKey_DeepL);
            this.groupBox1.Controls.Add(this.label133);
            this.groupBox1.Controls.Add(this.ChangeAPIKey_MS);
            this.groupBox1.Controls.Add(this.label138);
            this.groupBox1.Controls.Add(this.ChangeAPIKey_Google);
            this.groupBox1.Controls.Add(this.label137);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // ChangeAPIInst_Watson
            // 
            resources.ApplyResources(this.ChangeAPIInst_Watson, "ChangeAPIInst_Watson");
            this.ChangeAPIInst_Watson.Name = "ChangeAPIInst_Watson";
            this.toolTip1.SetToolTip(this.ChangeAPIInst_Watson, resources.GetString("ChangeAPIInst_Watson.ToolTip"));
            this.ChangeAPIInst_Watson.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // ChangeAPIKey_Watson
            // 
            resources.ApplyResources(this.ChangeAPIKey_Watson, "ChangeAPIKey_Watson");
            this.ChangeAPIKey_Watson.Name = "ChangeAPIKey_Watson";
            this.toolTip1.SetToolTip(this.ChangeAPIKey_Watson, resources.GetString("ChangeAPIKey_Watson.ToolTip"));
            this.ChangeAPIKey_Watson.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // label194
            // 
            resources.ApplyResources(this.label194, "label194");
            this.label194.Name = "label194";
            this.toolTip1.SetToolTip(this.label194, resources.GetString("label194.ToolTip"));
            // 
            // SelectAzureRegion
            // 
            resources.ApplyResources(this.SelectAzureRegion, "SelectAzureRegion");
            this.SelectAzureRegion.Name = "SelectAzureRegion";
            this.toolTip1.SetToolTip(this.SelectAzureRegion, resources.GetString("SelectAzureRegion.ToolTip"));
            this.SelectAzureRegion.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // ChangeAPIKey_DeepL
            // 
            resources.ApplyResources(this.ChangeAPIKey_DeepL, "ChangeAPIKey_DeepL");
            this.ChangeAPIKey_DeepL.Name = "ChangeAPIKey_DeepL";
            this.toolTip1.SetToolTip(this.ChangeAPIKey_DeepL, resources.GetString("ChangeAPIKey_DeepL.ToolTip"));
            this.ChangeAPIKey_DeepL.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            this.toolTip1.SetToolTip(this.label133, resources.GetString("label133.ToolTip"));
            // 
            // ChangeAPIKey_MS
            // 
            resources.ApplyResources(this.ChangeAPIKey_MS, "ChangeAPIKey_MS");
            this.ChangeAPIKey_MS.Name = "ChangeAPIKey_MS";
            this.toolTip1.SetToolTip(this.ChangeAPIKey_MS, resources.GetString("ChangeAPIKey_MS.ToolTip"));
            this.ChangeAPIKey_MS.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.Name = "label138";
            this.toolTip1.SetToolTip(this.label138, resources.GetString("label138.ToolTip"));
            // 
            // ChangeAPIKey_Google
            // 
            resources.ApplyResources(this.ChangeAPIKey_Google, "ChangeAPIKey_Google");
            this.ChangeAPIKey_Google.Name = "ChangeAPIKey_Google";
            this.toolTip1.SetToolTip(this.ChangeAPIKey_Google, resources.GetString("ChangeAPIKey_Google.ToolTip"));
            this.ChangeAPIKey_Google.TextChanged += new System.EventHandler(this.ChangeAPIKey_Google_TextChanged);
            // 
            // label137
            // 
            resources.ApplyResources(this.label137, "label137");
            this.label137.Name = "label137";
            this.toolTip1.SetToolTip(this.label137, resources.GetString("label137.ToolTip"));
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.cb_SelectEngine2);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.cb_SelectEngine);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox13, resources.GetString("groupBox13.ToolTip"));
            // 
            // cb_SelectEngine2
            // 
            resources.ApplyResources(this.cb_SelectEngine2, "cb_SelectEngine2");
            this.cb_SelectEngine2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SelectEngine2.FormattingEnabled = true;
            this.cb_SelectEngine2.Items.AddRange(new object[] {
            resources.GetString("cb_SelectEngine2.Items"),
            resources.GetString("cb_SelectEngine2.Items1"),
            resources.GetString("cb_SelectEngine2.Items2"),
            resources.GetString("cb_SelectEngine2.Items3"),
            resources.GetString("cb_SelectEngine2.Items4"),
            resources.GetString("cb_SelectEngine2.Items5")});
            this.cb_SelectEngine2.Name = "cb_SelectEngine2";
            this.toolTip1.SetToolTip(this.cb_SelectEngine2, resources.GetString("cb_SelectEngine2.ToolTip"));
            this.cb_SelectEngine2.SelectedIndexChanged += new System.EventHandler(this.cb_SelectEngine_SelectedIndexChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.toolTip1.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // cb_SelectEngine
            // 
            resources.ApplyResources(this.cb_SelectEngine, "cb_SelectEngine");
            this.cb_SelectEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SelectEngine.FormattingEnabled = true;
            this.cb_SelectEngine.Items.AddRange(new object[] {
            resources.GetString("cb_SelectEngine.Items"),
            resources.GetString("cb_SelectEngine.Items1"),
            resources.GetString("cb_SelectEngine.Items2"),
            resources.GetString("cb_SelectEngine.Items3"),
            resources.GetString("cb_SelectEngine.Items4"),
            resources.GetString("cb_SelectEngine.Items5")});
            this.cb_SelectEngine.Name = "cb_SelectEngine";
            this.toolTip1.SetToolTip(this.cb_SelectEngine, resources.GetString("cb_SelectEngine.ToolTip"));
            this.cb_SelectEngine.SelectedIndexChanged += new System.EventHandler(this.cb_SelectEngine_SelectedIndexChanged);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            this.toolTip1.SetToolTip(this.label82, resources.GetString("label82.ToolTip"));
            // 
            // tp_EngineOption
            // 
            resources.ApplyResources(this.tp_EngineOption, "tp_EngineOption");
            this.tp_EngineOption.Controls.Add(this.groupBox19);
            this.tp_EngineOption.Controls.Add(this.groupBox11);
            this.tp_EngineOption.Controls.Add(this.groupBox5);
            this.tp_EngineOption.Name = "tp_EngineOption";
            this.toolTip1.SetToolTip(this.tp_EngineOption, resources.GetString("tp_EngineOption.ToolTip"));
            this.tp_EngineOption.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Controls.Add(this.ReverseTranslation);
            this.groupBox19.Controls.Add(this.ActiveLangUpdate);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox19, resources.GetString("groupBox19.ToolTip"));
            // 
            // ReverseTranslation
            // 
            resources.ApplyResources(this.ReverseTranslation, "ReverseTranslation");
            this.ReverseTranslation.Checked = true;
            this.ReverseTranslation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReverseTranslation.Name = "ReverseTranslation";
            this.toolTip1.SetToolTip(this.ReverseTranslation, resources.GetString("ReverseTranslation.ToolTip"));
            this.ReverseTranslation.UseVisualStyleBackColor = true;
            this.ReverseTranslation.CheckedChanged += new System.EventHandler(this.ReverseTranslation_CheckedChanged);
            // 
            // ActiveLangUpdate
            // 
            resources.ApplyResources(this.ActiveLangUpdate, "ActiveLangUpdate");
            this.ActiveLangUpdate.Checked = true;
            this.ActiveLangUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ActiveLangUpdate.Name = "ActiveLangUpdate";
            this.toolTip1.SetToolTip(this.ActiveLangUpdate, resources.GetString("ActiveLangUpdate.ToolTip"));
            this.ActiveLangUpdate.UseVisualStyleBackColor = true;
            this.ActiveLangUpdate.CheckedChanged += new System.EventHandler(this.ActiveLangUpdate_CheckedChanged);
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.NoTranslate_withLang);
            this.groupBox11.Controls.Add(this.NoTranslate_withHiragana);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox11, resources.GetString("groupBox11.ToolTip"));
            // 
            // NoTranslate_withLang
            // 
            resources.ApplyResources(this.NoTranslate_withLang, "NoTranslate_withLang");
            this.NoTranslate_withLang.Name = "NoTranslate_withLang";
            this.toolTip1.SetToolTip(this.NoTranslate_withLang, resources.GetString("NoTranslate_withLang.ToolTip"));
            this.NoTranslate_withLang.UseVisualStyleBackColor = true;
            this.NoTranslate_withLang.CheckedChanged += new System.EventHandler(this.NoTranslate_withHiragana_CheckedChanged);
            // 
            // NoTranslate_withHiragana
            // 
            resources.ApplyResources(this.NoTranslate_withHiragana, "NoTranslate_withHiragana");
            this.NoTranslate_withHiragana.Checked = true;
            this.NoTranslate_withHiragana.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NoTranslate_withHiragana.Name = "NoTranslate_withHiragana";
            this.toolTip1.SetToolTip(this.NoTranslate_withHiragana, resources.GetString("NoTranslate_withHiragana.ToolTip"));
            this.NoTranslate_withHiragana.UseVisualStyleBackColor = true;
            this.NoTranslate_withHiragana.CheckedChanged += new System.EventHandler(this.NoTranslate_withHiragana_CheckedChanged);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.IgnoreShow_TagList);
            this.groupBox5.Controls.Add(this.IgnoreShow_Tag);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // IgnoreShow_TagList
            // 
            resources.ApplyResources(this.IgnoreShow_TagList, "IgnoreShow_TagList");
            this.IgnoreShow_TagList.Name = "IgnoreShow_TagList";
            this.toolTip1.SetToolTip(this.IgnoreShow_TagList, resources.GetString("IgnoreShow_TagList.ToolTip"));
            // 
            // IgnoreShow_Tag
            // 
            resources.ApplyResources(this.IgnoreShow_Tag, "IgnoreShow_Tag");
            this.IgnoreShow_Tag.Checked = true;
            this.IgnoreShow_Tag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IgnoreShow_Tag.Name = "IgnoreShow_Tag";
            this.toolTip1.SetToolTip(this.IgnoreShow_Tag, resources.GetString("IgnoreShow_Tag.ToolTip"));
            this.IgnoreShow_Tag.UseVisualStyleBackColor = true;
            this.IgnoreShow_Tag.CheckedChanged += new System.EventHandler(this.IgnoreShow_Tag_CheckedChanged);
            // 
            // tp_EngineStatus
            // 
            resources.ApplyResources(this.tp_EngineStatus, "tp_EngineStatus");
            this.tp_EngineStatus.Controls.Add(this.APIChart);
            this.tp_EngineStatus.Controls.Add(this.groupBox16);
            this.tp_EngineStatus.Name = "tp_EngineStatus";
            this.toolTip1.SetToolTip(this.tp_EngineStatus, resources.GetString("tp_EngineStatus.ToolTip"));
            this.tp_EngineStatus.UseVisualStyleBackColor = true;
            // 
            // APIChart
            // 
            resources.ApplyResources(this.APIChart, "APIChart");
            apiChartArea.Name = "ChartArea1";
            this.APIChart.ChartAreas.Add(apiChartArea);
            apiLegend.Name = "Legend1";
            this.APIChart.Legends.Add(apiLegend);
            this.APIChart.Name = "APIChart";
            apiSeries.ChartArea = "ChartArea1";
            apiSeries.Legend = "Legend1";
            apiSeries.Name = "Series1";
            this.APIChart.Series.Add(apiSeries);
            this.toolTip1.SetToolTip(this.APIChart, resources.GetString("APIChart.ToolTip"));
            // 
            // groupBox16
            // 
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.label59);
            this.groupBox16.Controls.Add(this.label58);
            this.groupBox16.Controls.Add(this.label45);
            this.groupBox16.Controls.Add(this.TransCountReq);
            this.groupBox16.Controls.Add(this.TransCountChar);
            this.groupBox16.Controls.Add(this.label41);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox16, resources.GetString("groupBox16.ToolTip"));
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            this.toolTip1.SetToolTip(this.label59, resources.GetString("label59.ToolTip"));
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            this.toolTip1.SetToolTip(this.label58, resources.GetString("label58.ToolTip"));
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            this.toolTip1.SetToolTip(this.label45, resources.GetString("label45.ToolTip"));
            // 
            // TransCountReq
            // 
            resources.ApplyResources(this.TransCountReq, "TransCountReq");
            this.TransCountReq.Name = "TransCountReq";
            this.toolTip1.SetToolTip(this.TransCountReq, resources.GetString("TransCountReq.ToolTip"));
            // 
            // TransCountChar
            // 
            resources.ApplyResources(this.TransCountChar, "TransCountChar");
            this.TransCountChar.Name = "TransCountChar";
            this.toolTip1.SetToolTip(this.TransCountChar, resources.GetString("TransCountChar.ToolTip"));
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            this.toolTip1.SetToolTip(this.label41, resources.GetString("label41.ToolTip"));
            // 
            // tp_Reader
            // 
            resources.ApplyResources(this.tp_Reader, "tp_Reader");
            this.tp_Reader.Controls.Add(this.groupBox7);
            this.tp_Reader.Controls.Add(this.groupBox6);
            this.tp_Reader.Controls.Add(this.gp_Bouyomi);
            this.tp_Reader.Name = "tp_Reader";
            this.toolTip1.SetToolTip(this.tp_Reader, resources.GetString("tp_Reader.ToolTip"));
            this.tp_Reader.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.SpeakUserName);
            this.groupBox7.Controls.Add(this.Title_Original);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.Title_Trans);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // SpeakUserName
            // 
            resources.ApplyResources(this.SpeakUserName, "SpeakUserName");
            this.SpeakUserName.Checked = true;
            this.SpeakUserName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SpeakUserName.Name = "SpeakUserName";
            this.toolTip1.SetToolTip(this.SpeakUserName, resources.GetString("SpeakUserName.ToolTip"));
            this.SpeakUserName.UseVisualStyleBackColor = true;
            this.SpeakUserName.CheckedChanged += new System.EventHandler(this.SpeakUserName_CheckedChanged);
            // 
            // Title_Original
            // 
            resources.ApplyResources(this.Title_Original, "Title_Original");
            this.Title_Original.Name = "Title_Original";
            this.toolTip1.SetToolTip(this.Title_Original, resources.GetString("Title_Original.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // Title_Trans
            // 
            resources.ApplyResources(this.Title_Trans, "Title_Trans");
            this.Title_Trans.Name = "Title_Trans";
            this.toolTip1.SetToolTip(this.Title_Trans, resources.GetString("Title_Trans.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.SendBoyomichan_Before);
            this.groupBox6.Controls.Add(this.BouyomiVoice_After);
            this.groupBox6.Controls.Add(this.SendBoyomichan_After);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.BouyomiVoice_Before);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // SendBoyomichan_Before
            // 
            resources.ApplyResources(this.SendBoyomichan_Before, "SendBoyomichan_Before");
            this.SendBoyomichan_Before.Checked = true;
            this.SendBoyomichan_Before.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SendBoyomichan_Before.Name = "SendBoyomichan_Before";
            this.toolTip1.SetToolTip(this.SendBoyomichan_Before, resources.GetString("SendBoyomichan_Before.ToolTip"));
            this.SendBoyomichan_Before.UseVisualStyleBackColor = true;
            this.SendBoyomichan_Before.CheckedChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // BouyomiVoice_After
            // 
            resources.ApplyResources(this.BouyomiVoice_After, "BouyomiVoice_After");
            this.BouyomiVoice_After.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.BouyomiVoice_After.Name = "BouyomiVoice_After";
            this.toolTip1.SetToolTip(this.BouyomiVoice_After, resources.GetString("BouyomiVoice_After.ToolTip"));
            this.BouyomiVoice_After.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.BouyomiVoice_After.ValueChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // SendBoyomichan_After
            // 
            resources.ApplyResources(this.SendBoyomichan_After, "SendBoyomichan_After");
            this.SendBoyomichan_After.Checked = true;
            this.SendBoyomichan_After.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SendBoyomichan_After.Name = "SendBoyomichan_After";
            this.toolTip1.SetToolTip(this.SendBoyomichan_After, resources.GetString("SendBoyomichan_After.ToolTip"));
            this.SendBoyomichan_After.UseVisualStyleBackColor = true;
            this.SendBoyomichan_After.CheckedChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // BouyomiVoice_Before
            // 
            resources.ApplyResources(this.BouyomiVoice_Before, "BouyomiVoice_Before");
            this.BouyomiVoice_Before.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.BouyomiVoice_Before.Name = "BouyomiVoice_Before";
            this.toolTip1.SetToolTip(this.BouyomiVoice_Before, resources.GetString("BouyomiVoice_Before.ToolTip"));
            this.BouyomiVoice_Before.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BouyomiVoice_Before.ValueChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // gp_Bouyomi
            // 
            resources.ApplyResources(this.gp_Bouyomi, "gp_Bouyomi");
            this.gp_Bouyomi.Controls.Add(this.BouyoumiMethod);
            this.gp_Bouyomi.Controls.Add(this.label9);
            this.gp_Bouyomi.Controls.Add(this.label61);
            this.gp_Bouyomi.Controls.Add(this.BouyomiPort);
            this.gp_Bouyomi.Controls.Add(this.SendBoyomichan);
            this.gp_Bouyomi.Name = "gp_Bouyomi";
            this.gp_Bouyomi.TabStop = false;
            this.toolTip1.SetToolTip(this.gp_Bouyomi, resources.GetString("gp_Bouyomi.ToolTip"));
            // 
            // BouyoumiMethod
            // 
            resources.ApplyResources(this.BouyoumiMethod, "BouyoumiMethod");
            this.BouyoumiMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BouyoumiMethod.FormattingEnabled = true;
            this.BouyoumiMethod.Items.AddRange(new object[] {
            resources.GetString("BouyoumiMethod.Items"),
            resources.GetString("BouyoumiMethod.Items1")});
            this.BouyoumiMethod.Name = "BouyoumiMethod";
            this.toolTip1.SetToolTip(this.BouyoumiMethod, resources.GetString("BouyoumiMethod.ToolTip"));
            this.BouyoumiMethod.SelectedIndexChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            this.toolTip1.SetToolTip(this.label61, resources.GetString("label61.ToolTip"));
            // 
            // BouyomiPort
            // 
            resources.ApplyResources(this.BouyomiPort, "BouyomiPort");
            this.BouyomiPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.BouyomiPort.Name = "BouyomiPort";
            this.toolTip1.SetToolTip(this.BouyomiPort, resources.GetString("BouyomiPort.ToolTip"));
            this.BouyomiPort.Value = new decimal(new int[] {
            50001,
            0,
            0,
            0});
            this.BouyomiPort.ValueChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // SendBoyomichan
            // 
            resources.ApplyResources(this.SendBoyomichan, "SendBoyomichan");
            this.SendBoyomichan.Name = "SendBoyomichan";
            this.toolTip1.SetToolTip(this.SendBoyomichan, resources.GetString("SendBoyomichan.ToolTip"));
            this.SendBoyomichan.UseVisualStyleBackColor = true;
            this.SendBoyomichan.CheckedChanged += new System.EventHandler(this.SendBoyomichan_CheckedChanged);
            // 
            // tp_Voice
            // 
            resources.ApplyResources(this.tp_Voice, "tp_Voice");
            this.tp_Voice.Controls.Add(this.TransTextAfterRecog);
            this.tp_Voice.Controls.Add(this.groupBox17);
            this.tp_Voice.Controls.Add(this.ConnectChrome);
            this.tp_Voice.Controls.Add(this.groupBox15);
            this.tp_Voice.Name = "tp_Voice";
            this.toolTip1.SetToolTip(this.tp_Voice, resources.GetString("tp_Voice.ToolTip"));
            this.tp_Voice.UseVisualStyleBackColor = true;
            // 
            // TransTextAfterRecog
            // 
            resources.ApplyResources(this.TransTextAfterRecog, "TransTextAfterRecog");
            this.TransTextAfterRecog.Name = "TransTextAfterRecog";
            this.toolTip1.SetToolTip(this.TransTextAfterRecog, resources.GetString("TransTextAfterRecog.ToolTip"));
            this.TransTextAfterRecog.UseVisualStyleBackColor = true;
            this.TransTextAfterRecog.CheckedChanged += new System.EventHandler(this.Chrome_Path_TextChanged);
            // 
            // groupBox17
            // 
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.WebSocketPort);
            this.groupBox17.Controls.Add(this.label91);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox17, resources.GetString("groupBox17.ToolTip"));
            // 
            // WebSocketPort
            // 
            resources.ApplyResources(this.WebSocketPort, "WebSocketPort");
            this.WebSocketPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.WebSocketPort.Name = "WebSocketPort";
            this.toolTip1.SetToolTip(this.WebSocketPort, resources.GetString("WebSocketPort.ToolTip"));
            this.WebSocketPort.Value = new decimal(new int[] {
            50012,
            0,
            0,
            0});
            this.WebSocketPort.ValueChanged += new System.EventHandler(this.Chrome_Path_TextChanged);
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            this.toolTip1.SetToolTip(this.label91, resources.GetString("label91.ToolTip"));
            // 
            // ConnectChrome
            // 
            resources.ApplyResources(this.ConnectChrome, "ConnectChrome");
            this.ConnectChrome.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ConnectChrome.ForeColor = System.Drawing.Color.Black;
            this.ConnectChrome.Name = "ConnectChrome";
            this.toolTip1.SetToolTip(this.ConnectChrome, resources.GetString("ConnectChrome.ToolTip"));
            this.ConnectChrome.UseVisualStyleBackColor = false;
            this.ConnectChrome.Click += new System.EventHandler(this.ConnectChrome_Click);
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.SelectChrome);
            this.groupBox15.Controls.Add(this.Chrome_Path);
            this.groupBox15.Controls.Add(this.label98);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox15, resources.GetString("groupBox15.ToolTip"));
            // 
            // SelectChrome
            // 
            resources.ApplyResources(this.SelectChrome, "SelectChrome");
            this.SelectChrome.Name = "SelectChrome";
            this.toolTip1.SetToolTip(this.SelectChrome, resources.GetString("SelectChrome.ToolTip"));
            this.SelectChrome.UseVisualStyleBackColor = true;
            this.SelectChrome.Click += new System.EventHandler(this.SelectChrome_Click);
            // 
            // Chrome_Path
            // 
            resources.ApplyResources(this.Chrome_Path, "Chrome_Path");
            this.Chrome_Path.Name = "Chrome_Path";
            this.toolTip1.SetToolTip(this.Chrome_Path, resources.GetString("Chrome_Path.ToolTip"));
            this.Chrome_Path.TextChanged += new System.EventHandler(this.Chrome_Path_TextChanged);
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            this.toolTip1.SetToolTip(this.label98, resources.GetString("label98.ToolTip"));
            // 
            // tp_Calc
            // 
            resources.ApplyResources(this.tp_Calc, "tp_Calc");
            this.tp_Calc.Controls.Add(this.VoiceControl);
            this.tp_Calc.Name = "tp_Calc";
            this.toolTip1.SetToolTip(this.tp_Calc, resources.GetString("tp_Calc.ToolTip"));
            this.tp_Calc.UseVisualStyleBackColor = true;
            // 
            // VoiceControl
            // 
            resources.ApplyResources(this.VoiceControl, "VoiceControl");
            this.VoiceControl.Controls.Add(this.tpBouyomi);
            this.VoiceControl.Controls.Add(this.tpReading);
            this.VoiceControl.Controls.Add(this.tp_Comm);
            this.VoiceControl.Controls.Add(this.tp_Setting2);
            this.VoiceControl.Controls.Add(this.tp_APP);
            this.VoiceControl.Controls.Add(this.tabPage1);
            this.VoiceControl.Name = "VoiceControl";
            this.VoiceControl.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.VoiceControl, resources.GetString("VoiceControl.ToolTip"));
            // 
            // tpBouyomi
            // 
            resources.ApplyResources(this.tpBouyomi, "tpBouyomi");
            this.tpBouyomi.Controls.Add(this.groupBox89);
            this.tpBouyomi.Controls.Add(this.groupBox12);
            this.tpBouyomi.Name = "tpBouyomi";
            this.toolTip1.SetToolTip(this.tpBouyomi, resources.GetString("tpBouyomi.ToolTip"));
            this.tpBouyomi.UseVisualStyleBackColor = true;
            // 
            // groupBox89
            // 
            resources.ApplyResources(this.groupBox89, "groupBox89");
            this.groupBox89.Controls.Add(this.CommentGenLang);
            this.groupBox89.Controls.Add(this.UseCommentGen);
            this.groupBox89.Controls.Add(this.SelectCommentGenPath);
            this.groupBox89.Controls.Add(this.CommentGenPath);
            this.groupBox89.Name = "groupBox89";
            this.groupBox89.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox89, resources.GetString("groupBox89.ToolTip"));
            // 
            // CommentGenLang
            // 
            resources.ApplyResources(this.CommentGenLang, "CommentGenLang");
            this.CommentGenLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CommentGenLang.FormattingEnabled = true;
            this.CommentGenLang.Items.AddRange(new object[] {
            resources.GetString("CommentGenLang.Items"),
            resources.GetString("CommentGenLang.Items1"),
            resources.GetString("CommentGenLang.Items2")});
            this.CommentGenLang.Name = "CommentGenLang";
            this.toolTip1.SetToolTip(this.CommentGenLang, resources.GetString("CommentGenLang.ToolTip"));
            this.CommentGenLang.TextChanged += new System.EventHandler(this.CommentGenLang_TextChanged);
            // 
            // UseCommentGen
            // 
            resources.ApplyResources(this.UseCommentGen, "UseCommentGen");
            this.UseCommentGen.Name = "UseCommentGen";
            this.toolTip1.SetToolTip(this.UseCommentGen, resources.GetString("UseCommentGen.ToolTip"));
            this.UseCommentGen.UseVisualStyleBackColor = true;
            this.UseCommentGen.CheckedChanged += new System.EventHandler(this.UseCommentGen_CheckedChanged);
            // 
            // SelectCommentGenPath
            // 
            resources.ApplyResources(this.SelectCommentGenPath, "SelectCommentGenPath");
            this.SelectCommentGenPath.Name = "SelectCommentGenPath";
            this.toolTip1.SetToolTip(this.SelectCommentGenPath, resources.GetString("SelectCommentGenPath.ToolTip"));
            this.SelectCommentGenPath.UseVisualStyleBackColor = true;
            this.SelectCommentGenPath.Click += new System.EventHandler(this.SelectCommentGenPath_Click);
            // 
            // CommentGenPath
            // 
            resources.ApplyResources(this.CommentGenPath, "CommentGenPath");
            this.CommentGenPath.Name = "CommentGenPath";
            this.toolTip1.SetToolTip(this.CommentGenPath, resources.GetString("CommentGenPath.ToolTip"));
            this.CommentGenPath.TextChanged += new System.EventHandler(this.CommentGenLang_TextChanged);
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.label13);
            this.groupBox12.Controls.Add(this.MaxViewLine);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox12, resources.GetString("groupBox12.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // MaxViewLine
            // 
            resources.ApplyResources(this.MaxViewLine, "MaxViewLine");
            this.MaxViewLine.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MaxViewLine.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.MaxViewLine.Name = "MaxViewLine";
            this.toolTip1.SetToolTip(this.MaxViewLine, resources.GetString("MaxViewLine.ToolTip"));
            this.MaxViewLine.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.MaxViewLine.ValueChanged += new System.EventHandler(this.MaxViewLine_ValueChanged);
            // 
            // tpReading
            // 
            resources.ApplyResources(this.tpReading, "tpReading");
            this.tpReading.Controls.Add(this.groupBox2);
            this.tpReading.Controls.Add(this.groupBox4);
            this.tpReading.Name = "tpReading";
            this.toolTip1.SetToolTip(this.tpReading, resources.GetString("tpReading.ToolTip"));
            this.tpReading.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.ReplaceMention);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // ReplaceMention
            // 
            resources.ApplyResources(this.ReplaceMention, "ReplaceMention");
            this.ReplaceMention.Checked = true;
            this.ReplaceMention.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReplaceMention.Name = "ReplaceMention";
            this.toolTip1.SetToolTip(this.ReplaceMention, resources.GetString("ReplaceMention.ToolTip"));
            this.ReplaceMention.UseVisualStyleBackColor = true;
            this.ReplaceMention.CheckedChanged += new System.EventHandler(this.ReplaceMention_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.UserDicSelect);
            this.groupBox4.Controls.Add(this.CustomDicFromFile);
            this.groupBox4.Controls.Add(this.label112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // UserDicSelect
            // 
            resources.ApplyResources(this.UserDicSelect, "UserDicSelect");
            this.UserDicSelect.Name = "UserDicSelect";
            this.toolTip1.SetToolTip(this.UserDicSelect, resources.GetString("UserDicSelect.ToolTip"));
            this.UserDicSelect.UseVisualStyleBackColor = true;
            this.UserDicSelect.Click += new System.EventHandler(this.UserDicSelect_Click);
            // 
            // CustomDicFromFile
            // 
            resources.ApplyResources(this.CustomDicFromFile, "CustomDicFromFile");
            this.CustomDicFromFile.Name = "CustomDicFromFile";
            this.CustomDicFromFile.ReadOnly = true;
            this.toolTip1.SetToolTip(this.CustomDicFromFile, resources.GetString("CustomDicFromFile.ToolTip"));
            this.CustomDicFromFile.TextChanged += new System.EventHandler(this.CustomDicFromFile_TextChanged);
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            this.toolTip1.SetToolTip(this.label112, resources.GetString("label112.ToolTip"));
            // 
            // tp_Comm
            // 
            resources.ApplyResources(this.tp_Comm, "tp_Comm");
            this.tp_Comm.Controls.Add(this.gpHttp);
            this.tp_Comm.Name = "tp_Comm";
            this.toolTip1.SetToolTip(this.tp_Comm, resources.GetString("tp_Comm.ToolTip"));
            this.tp_Comm.UseVisualStyleBackColor = true;
            // 
            // gpHttp
            // 
            resources.ApplyResources(this.gpHttp, "gpHttp");
            this.gpHttp.Controls.Add(this.label11);
            this.gpHttp.Controls.Add(this.HttpInterfacePort);
            this.gpHttp.Controls.Add(this.HttpInterface);
            this.gpHttp.Name = "gpHttp";
            this.gpHttp.TabStop = false;
            this.toolTip1.SetToolTip(this.gpHttp, resources.GetString("gpHttp.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // HttpInterfacePort
            // 
            resources.ApplyResources(this.HttpInterfacePort, "HttpInterfacePort");
            this.HttpInterfacePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.HttpInterfacePort.Name = "HttpInterfacePort";
            this.toolTip1.SetToolTip(this.HttpInterfacePort, resources.GetString("HttpInterfacePort.ToolTip"));
            this.HttpInterfacePort.Value = new decimal(new int[] {
            15001,
            0,
            0,
            0});
            // 
            // HttpInterface
            // 
            resources.ApplyResources(this.HttpInterface, "HttpInterface");
            this.HttpInterface.Name = "HttpInterface";
            this.toolTip1.SetToolTip(this.HttpInterface, resources.GetString("HttpInterface.ToolTip"));
            this.HttpInterface.UseVisualStyleBackColor = true;
            this.HttpInterface.CheckedChanged += new System.EventHandler(this.HttpInterface_CheckedChanged);
            // 
            // tp_Setting2
            // 
            resources.ApplyResources(this.tp_Setting2, "tp_Setting2");
            this.tp_Setting2.Controls.Add(this.groupBox3);
            this.tp_Setting2.Name = "tp_Setting2";
            this.toolTip1.SetToolTip(this.tp_Setting2, resources.GetString("tp_Setting2.ToolTip"));
            this.tp_Setting2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.groupBox20);
            this.groupBox3.Controls.Add(this.IgnoredUserGroup);
            this.groupBox3.Controls.Add(this.IgnoreShow_CommandList);
            this.groupBox3.Controls.Add(this.IgnoreShow_CompareAB);
            this.groupBox3.Controls.Add(this.IgnoreShow_Command);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // groupBox20
            // 
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Controls.Add(this.IgnoredUserName);
            this.groupBox20.Controls.Add(this.panel2);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox20, resources.GetString("groupBox20.ToolTip"));
            // 
            // IgnoredUserName
            // 
            resources.ApplyResources(this.IgnoredUserName, "IgnoredUserName");
            this.IgnoredUserName.Name = "IgnoredUserName";
            this.toolTip1.SetToolTip(this.IgnoredUserName, resources.GetString("IgnoredUserName.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label29);
            this.panel2.Name = "panel2";
            this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Name = "label29";
            this.toolTip1.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            // 
            // IgnoredUserGroup
            // 
            resources.ApplyResources(this.IgnoredUserGroup, "IgnoredUserGroup");
            this.IgnoredUserGroup.Controls.Add(this.IgnoredUser);
            this.IgnoredUserGroup.Controls.Add(this.panel6);
            this.IgnoredUserGroup.Name = "IgnoredUserGroup";
            this.IgnoredUserGroup.TabStop = false;
            this.toolTip1.SetToolTip(this.IgnoredUserGroup, resources.GetString("IgnoredUserGroup.ToolTip"));
            // 
            // IgnoredUser
            // 
            resources.ApplyResources(this.IgnoredUser, "IgnoredUser");
            this.IgnoredUser.Name = "IgnoredUser";
            this.toolTip1.SetToolTip(this.IgnoredUser, resources.GetString("IgnoredUser.ToolTip"));
            this.IgnoredUser.TextChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.label5);
            this.panel6.Name = "panel6";
            this.toolTip1.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // IgnoreShow_CommandList
            // 
            resources.ApplyResources(this.IgnoreShow_CommandList, "IgnoreShow_CommandList");
            this.IgnoreShow_CommandList.Name = "IgnoreShow_CommandList";
            this.toolTip1.SetToolTip(this.IgnoreShow_CommandList, resources.GetString("IgnoreShow_CommandList.ToolTip"));
            this.IgnoreShow_CommandList.TextChanged += new System.EventHandler(this.IgnoreShow_CommandList_TextChanged);
            // 
            // IgnoreShow_CompareAB
            // 
            resources.ApplyResources(this.IgnoreShow_CompareAB, "IgnoreShow_CompareAB");
            this.IgnoreShow_CompareAB.Name = "IgnoreShow_CompareAB";
            this.toolTip1.SetToolTip(this.IgnoreShow_CompareAB, resources.GetString("IgnoreShow_CompareAB.ToolTip"));
            this.IgnoreShow_CompareAB.UseVisualStyleBackColor = true;
            this.IgnoreShow_CompareAB.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // IgnoreShow_Command
            // 
            resources.ApplyResources(this.IgnoreShow_Command, "IgnoreShow_Command");
            this.IgnoreShow_Command.Name = "IgnoreShow_Command";
            this.toolTip1.SetToolTip(this.IgnoreShow_Command, resources.GetString("IgnoreShow_Command.ToolTip"));
            this.IgnoreShow_Command.UseVisualStyleBackColor = true;
            this.IgnoreShow_Command.CheckedChanged += new System.EventHandler(this.DisplayedOriginalText_CheckedChanged);
            // 
            // tp_APP
            // 
            resources.ApplyResources(this.tp_APP, "tp_APP");
            this.tp_APP.Controls.Add(this.groupBox14);
            this.tp_APP.Controls.Add(this.groupBox8);
            this.tp_APP.Name = "tp_APP";
            this.toolTip1.SetToolTip(this.tp_APP, resources.GetString("tp_APP.ToolTip"));
            this.tp_APP.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.label17);
            this.groupBox14.Controls.Add(this.PythonErrorLog);
            this.groupBox14.Controls.Add(this.InputText2s);
            this.groupBox14.Controls.Add(this.InputText1s);
            this.groupBox14.Controls.Add(this.DebugTestMode);
            this.groupBox14.Controls.Add(this.UserAppSelect);
            this.groupBox14.Controls.Add(this.enableCustomeAppPath);
            this.groupBox14.Controls.Add(this.enableCustomeApp);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox14, resources.GetString("groupBox14.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // PythonErrorLog
            // 
            resources.ApplyResources(this.PythonErrorLog, "PythonErrorLog");
            this.PythonErrorLog.Name = "PythonErrorLog";
            this.PythonErrorLog.ReadOnly = true;
            this.toolTip1.SetToolTip(this.PythonErrorLog, resources.GetString("PythonErrorLog.ToolTip"));
            // 
            // InputText2s
            // 
            resources.ApplyResources(this.InputText2s, "InputText2s");
            this.InputText2s.Name = "InputText2s";
            this.toolTip1.SetToolTip(this.InputText2s, resources.GetString("InputText2s.ToolTip"));
            this.InputText2s.TextChanged += new System.EventHandler(this.InputText2s_TextChanged);
            // 
            // InputText1s
            // 
            resources.ApplyResources(this.InputText1s, "InputText1s");
            this.InputText1s.Name = "InputText1s";
            this.toolTip1.SetToolTip(this.InputText1s, resources.GetString("InputText1s.ToolTip"));
            this.InputText1s.TextChanged += new System.EventHandler(this.InputText1s_TextChanged);
            // 
            // DebugTestMode
            // 
            resources.ApplyResources(this.DebugTestMode, "DebugTestMode");
            this.DebugTestMode.Name = "DebugTestMode";
            this.toolTip1.SetToolTip(this.DebugTestMode, resources.GetString("DebugTestMode.ToolTip"));
            this.DebugTestMode.UseVisualStyleBackColor = true;
            // 
            // UserAppSelect
            // 
            resources.ApplyResources(this.UserAppSelect, "UserAppSelect");
            this.UserAppSelect.Name = "UserAppSelect";
            this.toolTip1.SetToolTip(this.UserAppSelect, resources.GetString("UserAppSelect.ToolTip"));
            this.UserAppSelect.UseVisualStyleBackColor = true;
            this.UserAppSelect.Click += new System.EventHandler(this.UserAppSelect_Click);
            // 
            // enableCustomeAppPath
            // 
            resources.ApplyResources(this.enableCustomeAppPath, "enableCustomeAppPath");
            this.enableCustomeAppPath.BackColor = System.Drawing.SystemColors.Control;
            this.enableCustomeAppPath.Name = "enableCustomeAppPath";
            this.toolTip1.SetToolTip(this.enableCustomeAppPath, resources.GetString("enableCustomeAppPath.ToolTip"));
            // 
            // enableCustomeApp
            // 
            resources.ApplyResources(this.enableCustomeApp, "enableCustomeApp");
            this.enableCustomeApp.Name = "enableCustomeApp";
            this.toolTip1.SetToolTip(this.enableCustomeApp, resources.GetString("enableCustomeApp.ToolTip"));
            this.enableCustomeApp.UseVisualStyleBackColor = true;
            this.enableCustomeApp.CheckedChanged += new System.EventHandler(this.enableCustomeApp_CheckedChanged);
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.AutoCalcExpText);
            this.groupBox8.Controls.Add(this.AutoCalcExp);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox8, resources.GetString("groupBox8.ToolTip"));
            // 
            // AutoCalcExpText
            // 
            resources.ApplyResources(this.AutoCalcExpText, "AutoCalcExpText");
            this.AutoCalcExpText.Name = "AutoCalcExpText";
            this.toolTip1.SetToolTip(this.AutoCalcExpText, resources.GetString("AutoCalcExpText.ToolTip"));
            // 
            // AutoCalcExp
            // 
            resources.ApplyResources(this.AutoCalcExp, "AutoCalcExp");
            this.AutoCalcExp.Checked = true;
            this.AutoCalcExp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoCalcExp.Name = "AutoCalcExp";
            this.toolTip1.SetToolTip(this.AutoCalcExp, resources.GetString("AutoCalcExp.ToolTip"));
            this.AutoCalcExp.UseVisualStyleBackColor = true;
            this.AutoCalcExp.CheckedChanged += new System.EventHandler(this.AutoCalcExp_CheckedChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.groupBox18);
            this.tabPage1.Name = "tabPage1";
            this.toolTip1.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.textBox2);
            this.groupBox18.Controls.Add(this.textBox3);
            this.groupBox18.Controls.Add(this.SelectCommentLogDir);
            this.groupBox18.Controls.Add(this.CommentLogDir);
            this.groupBox18.Controls.Add(this.SaveCommentLog);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox18, resources.GetString("groupBox18.ToolTip"));
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.toolTip1.SetToolTip(this.textBox2, resources.GetString("textBox2.ToolTip"));
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.toolTip1.SetToolTip(this.textBox3, resources.GetString("textBox3.ToolTip"));
            // 
            // SelectCommentLogDir
            // 
            resources.ApplyResources(this.SelectCommentLogDir, "SelectCommentLogDir");
            this.SelectCommentLogDir.Name = "SelectCommentLogDir";
            this.toolTip1.SetToolTip(this.SelectCommentLogDir, resources.GetString("SelectCommentLogDir.ToolTip"));
            this.SelectCommentLogDir.UseVisualStyleBackColor = true;
            this.SelectCommentLogDir.Click += new System.EventHandler(this.SelectCommentLogDir_Click);
            // 
            // CommentLogDir
            // 
            resources.ApplyResources(this.CommentLogDir, "CommentLogDir");
            this.CommentLogDir.BackColor = System.Drawing.SystemColors.Control;
            this.CommentLogDir.Name = "CommentLogDir";
            this.toolTip1.SetToolTip(this.CommentLogDir, resources.GetString("CommentLogDir.ToolTip"));
            this.CommentLogDir.TextChanged += new System.EventHandler(this.CommentLogDir_TextChanged);
            // 
            // SaveCommentLog
            // 
            resources.ApplyResources(this.SaveCommentLog, "SaveCommentLog");
            this.SaveCommentLog.Name = "SaveCommentLog";
            this.toolTip1.SetToolTip(this.SaveCommentLog, resources.GetString("SaveCommentLog.ToolTip"));
            this.SaveCommentLog.UseVisualStyleBackColor = true;
            this.SaveCommentLog.CheckedChanged += new System.EventHandler(this.SaveCommentLog_CheckedChanged);
            // 
            // tp_Version
            // 
            resources.ApplyResources(this.tp_Version, "tp_Version");
            this.tp_Version.Controls.Add(this.tabAbout);
            this.tp_Version.Controls.Add(this.panel4);
            this.tp_Version.Name = "tp_Version";
            this.toolTip1.SetToolTip(this.tp_Version, resources.GetString("tp_Version.ToolTip"));
            this.tp_Version.UseVisualStyleBackColor = true;
            // 
            // tabAbout
            // 
            resources.ApplyResources(this.tabAbout, "tabAbout");
            this.tabAbout.Controls.Add(this.tabPrivacy);
            this.tabAbout.Controls.Add(this.tabDebugLog);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tabAbout, resources.GetString("tabAbout.ToolTip"));
            // 
            // tabPrivacy
            // 
            resources.ApplyResources(this.tabPrivacy, "tabPrivacy");
            this.tabPrivacy.Controls.Add(this.LicenseText);
            this.tabPrivacy.Name = "tabPrivacy";
            this.toolTip1.SetToolTip(this.tabPrivacy, resources.GetString("tabPrivacy.ToolTip"));
            this.tabPrivacy.UseVisualStyleBackColor = true;
            // 
            // LicenseText
            // 
            resources.ApplyResources(this.LicenseText, "LicenseText");
            this.LicenseText.BackColor = System.Drawing.Color.White;
            this.LicenseText.Name = "LicenseText";
            this.LicenseText.ReadOnly = true;
            this.toolTip1.SetToolTip(this.LicenseText, resources.GetString("LicenseText.ToolTip"));
            // 
            // tabDebugLog
            // 
            resources.ApplyResources(this.tabDebugLog, "tabDebugLog");
            this.tabDebugLog.Controls.Add(this.LogView);
            this.tabDebugLog.Name = "tabDebugLog";
            this.toolTip1.SetToolTip(this.tabDebugLog, resources.GetString("tabDebugLog.ToolTip"));
            this.tabDebugLog.UseVisualStyleBackColor = true;
            // 
            // LogView
            // 
            resources.ApplyResources(this.LogView, "LogView");
            this.LogView.Name = "LogView";
            this.LogView.ReadOnly = true;
            this.toolTip1.SetToolTip(this.LogView, resources.GetString("LogView.ToolTip"));
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.linkLabel3);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.linkLabel2);
            this.panel4.Controls.Add(this.linkLabel1);
            this.panel4.Name = "panel4";
            this.toolTip1.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // linkLabel3
            // 
            resources.ApplyResources(this.linkLabel3, "linkLabel3");
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.TabStop = true;
            this.toolTip1.SetToolTip(this.linkLabel3, resources.GetString("linkLabel3.ToolTip"));
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.toolTip1.SetToolTip(this.linkLabel2, resources.GetString("linkLabel2.ToolTip"));
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.toolTip1.SetToolTip(this.linkLabel1, resources.GetString("linkLabel1.ToolTip"));
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // InputFrameMenu
            // 
            resources.ApplyResources(this.InputFrameMenu, "InputFrameMenu");
            this.InputFrameMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Font_Text,
            this.mnu_ForeColor_Text,
            this.mnu_BackColor_text});
            this.InputFrameMenu.Name = "contextMenuStrip1";
            this.InputFrameMenu.ShowImageMargin = false;
            this.toolTip1.SetToolTip(this.InputFrameMenu, resources.GetString("InputFrameMenu.ToolTip"));
            // 
            // mnu_Font_Text
            // 
            resources.ApplyResources(this.mnu_Font_Text, "mnu_Font_Text");
            this.mnu_Font_Text.Name = "mnu_Font_Text";
            this.mnu_Font_Text.Click += new System.EventHandler(this.SelectFont_Click);
            // 
            // mnu_ForeColor_Text
            // 
            resources.ApplyResources(this.mnu_ForeColor_Text, "mnu_ForeColor_Text");
            this.mnu_ForeColor_Text.Name = "mnu_ForeColor_Text";
            this.mnu_ForeColor_Text.Click += new System.EventHandler(this.mnu_ForeColor_Text_Click);
            // 
            // mnu_BackColor_text
            // 
            resources.ApplyResources(this.mnu_BackColor_text, "mnu_BackColor_text");
            this.mnu_BackColor_text.Name = "mnu_BackColor_text";
            this.mnu_BackColor_text.Click += new System.EventHandler(this.mnu_ForeColor_Text_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusText,
            this.Version});
            this.statusStrip1.Name = "statusStrip1";
            this.toolTip1.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // StatusText
            // 
            resources.ApplyResources(this.StatusText, "StatusText");
            this.StatusText.Name = "StatusText";
            // 
            // Version
            // 
            resources.ApplyResources(this.Version, "Version");
            this.Version.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Version.Name = "Version";
            // 
            // openFileDialogDic
            // 
            this.openFileDialogDic.DefaultExt = "ydic";
            this.openFileDialogDic.FileName = "noname.txt";
            resources.ApplyResources(this.openFileDialogDic, "openFileDialogDic");
            // 
            // MainPanel
            // 
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Controls.Add(this.MainTab);
            this.MainPanel.Name = "MainPanel";
            this.toolTip1.SetToolTip(this.MainPanel, resources.GetString("MainPanel.ToolTip"));
            // 
            // AnanlyzePanel
            // 
            resources.ApplyResources(this.AnanlyzePanel, "AnanlyzePanel");
            this.AnanlyzePanel.Controls.Add(this.ChatData);
            this.AnanlyzePanel.Controls.Add(this.splitter4);
            this.AnanlyzePanel.Controls.Add(this.panel1);
            this.AnanlyzePanel.Controls.Add(this.panel7);
            this.AnanlyzePanel.Name = "AnanlyzePanel";
            this.toolTip1.SetToolTip(this.AnanlyzePanel, resources.GetString("AnanlyzePanel.ToolTip"));
            // 
            // ChatData
            // 
            resources.ApplyResources(this.ChatData, "ChatData");
            this.ChatData.AllowUserToAddRows = false;
            this.ChatData.AllowUserToDeleteRows = false;
            this.ChatData.AllowUserToOrderColumns = true;
            this.ChatData.AutoGenerateColumns = false;
            this.ChatData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.ChatData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChatData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.LastDate,
            this.FirstCheck,
            this.Count,
            this.Language,
            this.Nickname1,
            this.Nickname2,
            this.Site,
            this.calc});
            this.ChatData.ContextMenuStrip = this.ListItem;
            this.ChatData.DataMember = "Room";
            this.ChatData.DataSource = this.dataSet1;
            this.ChatData.Name = "ChatData";
            this.ChatData.RowTemplate.Height = 21;
            this.ChatData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip1.SetToolTip(this.ChatData, resources.GetString("ChatData.ToolTip"));
            this.ChatData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ChatData_CellClick);
            this.ChatData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChatData_MouseDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // LastDate
            // 
            this.LastDate.DataPropertyName = "LastDate";
            resources.ApplyResources(this.LastDate, "LastDate");
            this.LastDate.Name = "LastDate";
            this.LastDate.ReadOnly = true;
            // 
            // FirstCheck
            // 
            this.FirstCheck.DataPropertyName = "FirstCheck";
            firstCheckCellStyle.ForeColor = System.Drawing.Color.Blue;
            this.FirstCheck.DefaultCellStyle = firstCheckCellStyle;
            resources.ApplyResources(this.FirstCheck, "FirstCheck");
            this.FirstCheck.Name = "FirstCheck";
            this.FirstCheck.ReadOnly = true;
            this.FirstCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            countCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Count.DefaultCellStyle = countCellStyle;
            resources.ApplyResources(this.Count, "Count");
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // Language
            // 
            this.Language.DataPropertyName = "Language";
            resources.ApplyResources(this.Language, "Language");
            this.Language.Name = "Language";
            // 
            // Nickname1
            // 
            this.Nickname1.DataPropertyName = "Nickname1";
            resources.ApplyResources(this.Nickname1, "Nickname1");
            this.Nickname1.Name = "Nickname1";
            // 
            // Nickname2
            // 
            this.Nickname2.DataPropertyName = "Nickname2";
            resources.ApplyResources(this.Nickname2, "Nickname2");
            this.Nickname2.Name = "Nickname2";
            // 
            // Site
            // 
            this.Site.DataPropertyName = "Site";
            resources.ApplyResources(this.Site, "Site");
            this.Site.Name = "Site";
            this.Site.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // calc
            // 
            this.calc.DataPropertyName = "calc";
            resources.ApplyResources(this.calc, "calc");
            this.calc.Name = "calc";
            this.calc.ReadOnly = true;
            // 
            // ListItem
            // 
            resources.ApplyResources(this.ListItem, "ListItem");
            this.ListItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_ListFont,
            this.toolStripMenuItem4,
            this.tsID,
            this.tsLastDate,
            this.tsFirstTalk,
            this.tsCount,
            this.tsLang,
            this.tsNickname1,
            this.tsNickname2,
            this.tsCalc,
            this.tsSite});
            this.ListItem.Name = "ListItem";
            this.ListItem.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ListItem.ShowCheckMargin = true;
            this.ListItem.ShowImageMargin = false;
            this.toolTip1.SetToolTip(this.ListItem, resources.GetString("ListItem.ToolTip"));
            // 
            // mnu_ListFont
            // 
            resources.ApplyResources(this.mnu_ListFont, "mnu_ListFont");
            this.mnu_ListFont.Name = "mnu_ListFont";
            this.mnu_ListFont.Click += new System.EventHandler(this.SelectFont_Click);
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // tsID
            // 
            resources.ApplyResources(this.tsID, "tsID");
            this.tsID.Checked = true;
            this.tsID.CheckOnClick = true;
            this.tsID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsID.Name = "tsID";
            this.tsID.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsLastDate
            // 
            resources.ApplyResources(this.tsLastDate, "tsLastDate");
            this.tsLastDate.Checked = true;
            this.tsLastDate.CheckOnClick = true;
            this.tsLastDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsLastDate.Name = "tsLastDate";
            this.tsLastDate.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsFirstTalk
            // 
            resources.ApplyResources(this.tsFirstTalk, "tsFirstTalk");
            this.tsFirstTalk.Checked = true;
            this.tsFirstTalk.CheckOnClick = true;
            this.tsFirstTalk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsFirstTalk.Name = "tsFirstTalk";
            this.tsFirstTalk.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsCount
            // 
            resources.ApplyResources(this.tsCount, "tsCount");
            this.tsCount.Checked = true;
            this.tsCount.CheckOnClick = true;
            this.tsCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsCount.Name = "tsCount";
            this.tsCount.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsLang
            // 
            resources.ApplyResources(this.tsLang, "tsLang");
            this.tsLang.Checked = true;
            this.tsLang.CheckOnClick = true;
            this.tsLang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsLang.Name = "tsLang";
            this.tsLang.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsNickname1
            // 
            resources.ApplyResources(this.tsNickname1, "tsNickname1");
            this.tsNickname1.Checked = true;
            this.tsNickname1.CheckOnClick = true;
            this.tsNickname1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsNickname1.Name = "tsNickname1";
            this.tsNickname1.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsNickname2
            // 
            resources.ApplyResources(this.tsNickname2, "tsNickname2");
            this.tsNickname2.Checked = true;
            this.tsNickname2.CheckOnClick = true;
            this.tsNickname2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsNickname2.Name = "tsNickname2";
            this.tsNickname2.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsCalc
            // 
            resources.ApplyResources(this.tsCalc, "tsCalc");
            this.tsCalc.Checked = true;
            this.tsCalc.CheckOnClick = true;
            this.tsCalc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsCalc.Name = "tsCalc";
            this.tsCalc.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // tsSite
            // 
            resources.ApplyResources(this.tsSite, "tsSite");
            this.tsSite.Checked = true;
            this.tsSite.CheckOnClick = true;
            this.tsSite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsSite.Name = "tsSite";
            this.tsSite.CheckedChanged += new System.EventHandler(this.RoomListColsUpdate);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.dataTable1.TableName = "Room";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DefaultValue = "";
            // 
            // dataColumn2
            // 
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.Caption = "前回日付";
            this.dataColumn2.ColumnName = "LastDate";
            this.dataColumn2.DataType = typeof(System.DateTime);
            this.dataColumn2.DefaultValue = new System.DateTime(2020, 5, 7, 0, 0, 0, 0);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "発言回数";
            this.dataColumn3.ColumnName = "Count";
            this.dataColumn3.DataType = typeof(int);
            this.dataColumn3.DefaultValue = 0;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Language";
            this.dataColumn4.DefaultValue = "";
            // 
            // dataColumn5
            // 
            this.dataColumn5.AllowDBNull = false;
            this.dataColumn5.Caption = "Nickname1";
            this.dataColumn5.ColumnName = "Nickname1";
            this.dataColumn5.DefaultValue = "";
            // 
            // dataColumn6
            // 
            this.dataColumn6.AllowDBNull = false;
            this.dataColumn6.ColumnName = "Nickname2";
            this.dataColumn6.DefaultValue = "";
            // 
            // dataColumn7
            // 
            this.dataColumn7.AllowDBNull = false;
            this.dataColumn7.Caption = "初";
            this.dataColumn7.ColumnName = "FirstCheck";
            this.dataColumn7.DefaultValue = "●";
            // 
            // dataColumn8
            // 
            this.dataColumn8.AllowDBNull = false;
            this.dataColumn8.Caption = "集計";
            this.dataColumn8.ColumnName = "calc";
            this.dataColumn8.DefaultValue = "";
            // 
            // dataColumn11
            // 
            this.dataColumn11.AllowDBNull = false;
            this.dataColumn11.Caption = "Site";
            this.dataColumn11.ColumnName = "Site";
            this.dataColumn11.DefaultValue = "";
            // 
            // dataColumn12
            // 
            this.dataColumn12.AllowDBNull = false;
            this.dataColumn12.ColumnName = "UniqueIdentity";
            this.dataColumn12.DefaultValue = "";
            // 
            // dataColumn13
            // 
            this.dataColumn13.AllowDBNull = false;
            this.dataColumn13.Caption = "Message";
            this.dataColumn13.ColumnName = "Message";
            this.dataColumn13.DefaultValue = "";
            // 
            // splitter4
            // 
            resources.ApplyResources(this.splitter4, "splitter4");
            this.splitter4.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.splitter4.Name = "splitter4";
            this.splitter4.TabStop = false;
            this.toolTip1.SetToolTip(this.splitter4, resources.GetString("splitter4.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.AnalyzeControll);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // AnalyzeControll
            // 
            resources.ApplyResources(this.AnalyzeControll, "AnalyzeControll");
            this.AnalyzeControll.Controls.Add(this.tp_Memo);
            this.AnalyzeControll.Controls.Add(this.tp_Analyze);
            this.AnalyzeControll.Multiline = true;
            this.AnalyzeControll.Name = "AnalyzeControll";
            this.AnalyzeControll.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.AnalyzeControll, resources.GetString("AnalyzeControll.ToolTip"));
            // 
            // tp_Memo
            // 
            resources.ApplyResources(this.tp_Memo, "tp_Memo");
            this.tp_Memo.Controls.Add(this.UserMemoText);
            this.tp_Memo.Name = "tp_Memo";
            this.toolTip1.SetToolTip(this.tp_Memo, resources.GetString("tp_Memo.ToolTip"));
            this.tp_Memo.UseVisualStyleBackColor = true;
            // 
            // UserMemoText
            // 
            resources.ApplyResources(this.UserMemoText, "UserMemoText");
            this.UserMemoText.ContextMenuStrip = this.InputFrameMenu;
            this.UserMemoText.Name = "UserMemoText";
            this.toolTip1.SetToolTip(this.UserMemoText, resources.GetString("UserMemoText.ToolTip"));
            this.UserMemoText.Leave += new System.EventHandler(this.UserMessage_Leave);
            this.UserMemoText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserMemoText_MouseDown);
            // 
            // tp_Analyze
            // 
            resources.ApplyResources(this.tp_Analyze, "tp_Analyze");
            this.tp_Analyze.Controls.Add(this.chart1);
            this.tp_Analyze.Name = "tp_Analyze";
            this.toolTip1.SetToolTip(this.tp_Analyze, resources.GetString("tp_Analyze.ToolTip"));
            this.tp_Analyze.UseVisualStyleBackColor = true;
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            analyzeChartArea.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(analyzeChartArea);
            analyzeLegend.Name = "Legend1";
            this.chart1.Legends.Add(analyzeLegend);
            this.chart1.Name = "chart1";
            analyzeSeries.ChartArea = "ChartArea1";
            analyzeSeries.Legend = "Legend1";
            analyzeSeries.Name = "Series1";
            this.chart1.Series.Add(analyzeSeries);
            this.toolTip1.SetToolTip(this.chart1, resources.GetString("chart1.ToolTip"));
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panel7.Controls.Add(this.DelRoomItem);
            this.panel7.Controls.Add(this.AddRoomItem);
            this.panel7.Controls.Add(this.AutoCalcDel);
            this.panel7.Controls.Add(this.AutoCalc);
            this.panel7.Controls.Add(this.FirstCheckClear);
            this.panel7.Controls.Add(this.ResetCounter);
            this.panel7.Controls.Add(this.ListClear);
            this.panel7.Name = "panel7";
            this.toolTip1.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            // 
            // DelRoomItem
            // 
            resources.ApplyResources(this.DelRoomItem, "DelRoomItem");
            this.DelRoomItem.Name = "DelRoomItem";
            this.toolTip1.SetToolTip(this.DelRoomItem, resources.GetString("DelRoomItem.ToolTip"));
            this.DelRoomItem.UseVisualStyleBackColor = true;
            this.DelRoomItem.Click += new System.EventHandler(this.DelRoomItem_Click);
            // 
            // AddRoomItem
            // 
            resources.ApplyResources(this.AddRoomItem, "AddRoomItem");
            this.AddRoomItem.Name = "AddRoomItem";
            this.toolTip1.SetToolTip(this.AddRoomItem, resources.GetString("AddRoomItem.ToolTip"));
            this.AddRoomItem.UseVisualStyleBackColor = true;
            this.AddRoomItem.Click += new System.EventHandler(this.AddRoomItem_Click);
            // 
            // AutoCalcDel
            // 
            resources.ApplyResources(this.AutoCalcDel, "AutoCalcDel");
            this.AutoCalcDel.Name = "AutoCalcDel";
            this.toolTip1.SetToolTip(this.AutoCalcDel, resources.GetString("AutoCalcDel.ToolTip"));
            this.AutoCalcDel.UseVisualStyleBackColor = true;
            this.AutoCalcDel.Click += new System.EventHandler(this.AutoCalcDel_Click);
            // 
            // AutoCalc
            // 
            resources.ApplyResources(this.AutoCalc, "AutoCalc");
            this.AutoCalc.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.AutoCalc.Name = "AutoCalc";
            this.toolTip1.SetToolTip(this.AutoCalc, resources.GetString("AutoCalc.ToolTip"));
            this.AutoCalc.UseVisualStyleBackColor = true;
            this.AutoCalc.CheckedChanged += new System.EventHandler(this.AutoCalc_CheckedChanged);
            // 
            // FirstCheckClear
            // 
            resources.ApplyResources(this.FirstCheckClear, "FirstCheckClear");
            this.FirstCheckClear.Name = "FirstCheckClear";
            this.toolTip1.SetToolTip(this.FirstCheckClear, resources.GetString("FirstCheckClear.ToolTip"));
            this.FirstCheckClear.UseVisualStyleBackColor = true;
            this.FirstCheckClear.Click += new System.EventHandler(this.FirstCheckClear_Click);
            // 
            // ResetCounter
            // 
            resources.ApplyResources(this.ResetCounter, "ResetCounter");
            this.ResetCounter.Name = "ResetCounter";
            this.toolTip1.SetToolTip(this.ResetCounter, resources.GetString("ResetCounter.ToolTip"));
            this.ResetCounter.UseVisualStyleBackColor = true;
            this.ResetCounter.Click += new System.EventHandler(this.ResetCounter_Click);
            // 
            // ListClear
            // 
            resources.ApplyResources(this.ListClear, "ListClear");
            this.ListClear.Name = "ListClear";
            this.toolTip1.SetToolTip(this.ListClear, resources.GetString("ListClear.ToolTip"));
            this.ListClear.UseVisualStyleBackColor = true;
            this.ListClear.Click += new System.EventHandler(this.ListClear_Click);
            // 
            // ActivePanelSplit
            // 
            resources.ApplyResources(this.ActivePanelSplit, "ActivePanelSplit");
            this.ActivePanelSplit.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.ActivePanelSplit.Name = "ActivePanelSplit";
            this.ActivePanelSplit.TabStop = false;
            this.toolTip1.SetToolTip(this.ActivePanelSplit, resources.GetString("ActivePanelSplit.ToolTip"));
            this.ActivePanelSplit.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.JoinerMain_Resize);
            // 
            // SidePanel
            // 
            resources.ApplyResources(this.SidePanel, "SidePanel");
            this.SidePanel.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.SidePanel.Controls.Add(this.CommandPanel);
            this.SidePanel.Name = "SidePanel";
            this.toolTip1.SetToolTip(this.SidePanel, resources.GetString("SidePanel.ToolTip"));
            // 
            // CommandPanel
            // 
            resources.ApplyResources(this.CommandPanel, "CommandPanel");
            this.CommandPanel.ContextMenuStrip = this.ListMenu;
            this.CommandPanel.Controls.Add(this.IRCLogin);
            this.CommandPanel.Controls.Add(this.IRCLogout);
            this.CommandPanel.Controls.Add(this.ClearLog);
            this.CommandPanel.Controls.Add(this.ChatAutoScroll);
            this.CommandPanel.Controls.Add(this.RegExCheck);
            this.CommandPanel.Controls.Add(this.SwapWindow);
            this.CommandPanel.Name = "CommandPanel";
            this.toolTip1.SetToolTip(this.CommandPanel, resources.GetString("CommandPanel.ToolTip"));
            // 
            // RegExCheck
            // 
            resources.ApplyResources(this.RegExCheck, "RegExCheck");
            this.RegExCheck.Name = "RegExCheck";
            this.toolTip1.SetToolTip(this.RegExCheck, resources.GetString("RegExCheck.ToolTip"));
            this.RegExCheck.UseVisualStyleBackColor = true;
            this.RegExCheck.Click += new System.EventHandler(this.RegExCheck_Click);
            // 
            // SwapWindow
            // 
            resources.ApplyResources(this.SwapWindow, "SwapWindow");
            this.SwapWindow.Name = "SwapWindow";
            this.toolTip1.SetToolTip(this.SwapWindow, resources.GetString("SwapWindow.ToolTip"));
            this.SwapWindow.UseVisualStyleBackColor = true;
            this.SwapWindow.Click += new System.EventHandler(this.SwapWindow_Click);
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable4});
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.dataTable4.TableName = "User";
            // 
            // dataColumn9
            // 
            this.dataColumn9.AllowDBNull = false;
            this.dataColumn9.ColumnName = "ID";
            this.dataColumn9.DefaultValue = "";
            // 
            // dataColumn10
            // 
            this.dataColumn10.AllowDBNull = false;
            this.dataColumn10.ColumnName = "Message";
            this.dataColumn10.DefaultValue = "";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // RoomListUpdate
            // 
            this.RoomListUpdate.Interval = 250;
            this.RoomListUpdate.Tick += new System.EventHandler(this.RoomListUpdate_Tick);
            // 
            // openFileDialogPy
            // 
            this.openFileDialogPy.DefaultExt = "py";
            this.openFileDialogPy.FileName = "noname.py";
            resources.ApplyResources(this.openFileDialogPy, "openFileDialogPy");
            // 
            // openExeFile
            // 
            resources.ApplyResources(this.openExeFile, "openExeFile");
            // 
            // ComGenWriter
            // 
            this.ComGenWriter.Interval = 1000;
            this.ComGenWriter.Tick += new System.EventHandler(this.ComGenWriter_Tick);
            // 
            // JoinerMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ActivePanelSplit);
            this.Controls.Add(this.AnanlyzePanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.SidePanel);
            this.DoubleBuffered = true;
            this.HelpButton = true;
            this.Name = "JoinerMain";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JoinerMain_FormClosing);
            this.Load += new System.EventHandler(this.JoinerMain_Load);
            this.Shown += new System.EventHandler(this.JoinerMain_Shown);
            this.Resize += new System.EventHandler(this.JoinerMain_Resize);
            this.MainTab.ResumeLayout(false);
            this.tp_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChatLog)).EndInit();
            this.ListMenu.ResumeLayout(false);
            this.OriginalTextPanel.ResumeLayout(false);
            this.OriginalTextPanel.PerformLayout();
            this.TransTextPanel.ResumeLayout(false);
            this.TransTextPanel.PerformLayout();
            this.tp_Setting.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.PFSetting.ResumeLayout(false);
            this.tp_Twitch.ResumeLayout(false);
            this.twitch_chat.ResumeLayout(false);
            this.twitch_chat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.twitchPort)).EndInit();
            this.tp_Youtube.ResumeLayout(false);
            this.YoutubeLiveSetting.ResumeLayout(false);
            this.YoutubeLiveSetting.PerformLayout();
            this.tp_MultiPF.ResumeLayout(false);
            this.multiSetting.ResumeLayout(false);
            this.multiSetting.PerformLayout();
            this.tab_MCV.ResumeLayout(false);
            this.MCVSetting.ResumeLayout(false);
            this.MCVSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcvPort)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.tp_TransEngine.ResumeLayout(false);
            this.tc_Trans.ResumeLayout(false);
            this.tp_Engine.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tp_EngineOption.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tp_EngineStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.APIChart)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tp_Reader.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BouyomiVoice_After)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BouyomiVoice_Before)).EndInit();
            this.gp_Bouyomi.ResumeLayout(false);
            this.gp_Bouyomi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BouyomiPort)).EndInit();
            this.tp_Voice.ResumeLayout(false);
            this.tp_Voice.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebSocketPort)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tp_Calc.ResumeLayout(false);
            this.VoiceControl.ResumeLayout(false);
            this.tpBouyomi.ResumeLayout(false);
            this.groupBox89.ResumeLayout(false);
            this.groupBox89.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxViewLine)).EndInit();
            this.tpReading.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tp_Comm.ResumeLayout(false);
            this.gpHttp.ResumeLayout(false);
            this.gpHttp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HttpInterfacePort)).EndInit();
            this.tp_Setting2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.IgnoredUserGroup.ResumeLayout(false);
            this.IgnoredUserGroup.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tp_APP.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tp_Version.ResumeLayout(false);
            this.tabAbout.ResumeLayout(false);
            this.tabPrivacy.ResumeLayout(false);
            this.tabDebugLog.ResumeLayout(false);
            this.tabDebugLog.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.InputFrameMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.AnanlyzePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChatData)).EndInit();
            this.ListItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.AnalyzeControll.ResumeLayout(false);
            this.tp_Memo.ResumeLayout(false);
            this.tp_Memo.PerformLayout();
            this.tp_Analyze.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.SidePanel.ResumeLayout(false);
            this.CommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
