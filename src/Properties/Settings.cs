/*
 * Keeps the program's options as typed properties over ApplicationSettingsBase. Each getter and
 * setter goes through the base indexer with a key equal to the property name and casts to the
 * declared type. Each default comes from the attribute string converted to that type, e.g. "True"
 * to a bool and "50001" to an int. User-scoped values can be changed and saved per user, while
 * application-scoped ones hold service endpoints. Callers share the single Default instance, and
 * TwiChaDash_Function reads it afresh on every call, so a changed value affects the next message
 * or request.
 */
using System.Configuration;

namespace TwiChaDash.Properties
{
    /// <summary>
    /// 設定 (ユーザー設定と接続先)
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// ApplicationSettingsBase.Synchronized flags this same instance as synchronized and
        /// returns it, which is why the cast back to Settings works; property reads and writes on
        /// Default then go through a lock.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        //接続・表示・翻訳・読み上げ・オプションの各タブ (名前はコントロール名と同じ)
        [UserScopedSetting, DefaultSettingValue("50001")] public int BouyomiPort { get { return (int)this["BouyomiPort"]; } set { this["BouyomiPort"] = value; } }
        /// <summary>
        /// Indexer keys must equal the property name exactly, or the first access throws because no
        /// such setting exists. This value picks the engine for chat translation by its index in
        /// TwiChaDash_Function.EngineNames, 0 Google through 4 Watson; a value outside 0–4 makes
        /// Translate return the text unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public int cb_SelectEngine { get { return (int)this["cb_SelectEngine"]; } set { this["cb_SelectEngine"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public int cb_SelectEngine2 { get { return (int)this["cb_SelectEngine2"]; } set { this["cb_SelectEngine2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public int BouyoumiMethod { get { return (int)this["BouyoumiMethod"]; } set { this["BouyoumiMethod"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public int selectPlatform { get { return (int)this["selectPlatform"]; } set { this["selectPlatform"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public int SelectInputMode { get { return (int)this["SelectInputMode"]; } set { this["SelectInputMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")] public int CommentGenLang { get { return (int)this["CommentGenLang"]; } set { this["CommentGenLang"] = value; } }
        /// <summary>
        /// Voice numbers for the spoken original (default 1) and the spoken translation (default
        /// 2); Talk passes them as the voice query value or writes them as a 16-bit field in the
        /// socket command.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")] public int BouyomiVoice_Before { get { return (int)this["BouyomiVoice_Before"]; } set { this["BouyomiVoice_Before"] = value; } }
        [UserScopedSetting, DefaultSettingValue("2")] public int BouyomiVoice_After { get { return (int)this["BouyomiVoice_After"]; } set { this["BouyomiVoice_After"] = value; } }
        /// <summary>
        /// A default here applies only until a user value is saved; after that the saved value is
        /// used even if the default changes.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("15001")] public int HttpInterfacePort { get { return (int)this["HttpInterfacePort"]; } set { this["HttpInterfacePort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1500")] public int MaxViewLine { get { return (int)this["MaxViewLine"]; } set { this["MaxViewLine"] = value; } }
        [UserScopedSetting, DefaultSettingValue("50012")] public int WebSocketPort { get { return (int)this["WebSocketPort"]; } set { this["WebSocketPort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("51200")] public int mcvPort { get { return (int)this["mcvPort"]; } set { this["mcvPort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("6697")] public int twitchPort { get { return (int)this["twitchPort"]; } set { this["twitchPort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ChatAutoScroll { get { return (bool)this["ChatAutoScroll"]; } set { this["ChatAutoScroll"] = value; } }
        /// <summary>
        /// When the detected language matches LangList1, the message is translated a second time
        /// into LangList2 and that result replaces the first; when off, the first result into
        /// LangList1 is kept.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool ReverseTranslation { get { return (bool)this["ReverseTranslation"]; } set { this["ReverseTranslation"] = value; } }
        /// <summary>
        /// When reverse translation did not apply and a message's detected language differs from
        /// LangList1, the form's partner language is set to the detected code.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool ActiveLangUpdate { get { return (bool)this["ActiveLangUpdate"]; } set { this["ActiveLangUpdate"] = value; } }
        /// <summary>
        /// Any hiragana in a message tags it "ja" and skips the engine, so no request is made.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool NoTranslate_withHiragana { get { return (bool)this["NoTranslate_withHiragana"]; } set { this["NoTranslate_withHiragana"] = value; } }
        /// <summary>
        /// Removes the words listed in IgnoreShow_TagList from the text before translation; a
        /// message left blank is not translated at all.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool IgnoreShow_Tag { get { return (bool)this["IgnoreShow_Tag"]; } set { this["IgnoreShow_Tag"] = value; } }
        /// <summary>
        /// Prefixes spoken text with the caller-supplied nickname, or else the item's name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool SpeakUserName { get { return (bool)this["SpeakUserName"]; } set { this["SpeakUserName"] = value; } }
        /// <summary>
        /// The original and the translation are sent to Talk as separate messages; the name prefix
        /// goes with whichever of the two is spoken first.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool SendBoyomichan_Before { get { return (bool)this["SendBoyomichan_Before"]; } set { this["SendBoyomichan_Before"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool SendBoyomichan_After { get { return (bool)this["SendBoyomichan_After"]; } set { this["SendBoyomichan_After"] = value; } }
        /// <summary>
        /// In spoken text, each @ followed by ASCII letters, digits or underscores is replaced with
        /// the nickname the form returns for that name; a Japanese character ends the name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool ReplaceMention { get { return (bool)this["ReplaceMention"]; } set { this["ReplaceMention"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool AutoCalcExp { get { return (bool)this["AutoCalcExp"]; } set { this["AutoCalcExp"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool mnu_ShowName { get { return (bool)this["mnu_ShowName"]; } set { this["mnu_ShowName"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool mnu_ShowID { get { return (bool)this["mnu_ShowID"]; } set { this["mnu_ShowID"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool mnu_ShowTime { get { return (bool)this["mnu_ShowTime"]; } set { this["mnu_ShowTime"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool mnu_ShowLang { get { return (bool)this["mnu_ShowLang"]; } set { this["mnu_ShowLang"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool DisplayedOriginalText { get { return (bool)this["DisplayedOriginalText"]; } set { this["DisplayedOriginalText"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool DisplayedTranslatedText { get { return (bool)this["DisplayedTranslatedText"]; } set { this["DisplayedTranslatedText"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool DisplarySite { get { return (bool)this["DisplarySite"]; } set { this["DisplarySite"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsID { get { return (bool)this["tsID"]; } set { this["tsID"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsLastDate { get { return (bool)this["tsLastDate"]; } set { this["tsLastDate"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsFirstTalk { get { return (bool)this["tsFirstTalk"]; } set { this["tsFirstTalk"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsCount { get { return (bool)this["tsCount"]; } set { this["tsCount"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsLang { get { return (bool)this["tsLang"]; } set { this["tsLang"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsNickname1 { get { return (bool)this["tsNickname1"]; } set { this["tsNickname1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsNickname2 { get { return (bool)this["tsNickname2"]; } set { this["tsNickname2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsCalc { get { return (bool)this["tsCalc"]; } set { this["tsCalc"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tsSite { get { return (bool)this["tsSite"]; } set { this["tsSite"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool AutoCalc { get { return (bool)this["AutoCalc"]; } set { this["AutoCalc"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool DebugTestMode { get { return (bool)this["DebugTestMode"]; } set { this["DebugTestMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool HttpInterface { get { return (bool)this["HttpInterface"]; } set { this["HttpInterface"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool IgnoreShow_Command { get { return (bool)this["IgnoreShow_Command"]; } set { this["IgnoreShow_Command"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool IgnoreShow_CompareAB { get { return (bool)this["IgnoreShow_CompareAB"]; } set { this["IgnoreShow_CompareAB"] = value; } }
        /// <summary>
        /// When on and the room list gives a language whose primary subtag equals LangList1's, the
        /// message only gets that language and no request is made; an empty room language never
        /// matches.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool NoTranslate_withLang { get { return (bool)this["NoTranslate_withLang"]; } set { this["NoTranslate_withLang"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SaveCommentLog { get { return (bool)this["SaveCommentLog"]; } set { this["SaveCommentLog"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SendBoyomichan { get { return (bool)this["SendBoyomichan"]; } set { this["SendBoyomichan"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool TransTextAfterRecog { get { return (bool)this["TransTextAfterRecog"]; } set { this["TransTextAfterRecog"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool UseCommentGen { get { return (bool)this["UseCommentGen"]; } set { this["UseCommentGen"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool enableCustomeApp { get { return (bool)this["enableCustomeApp"]; } set { this["enableCustomeApp"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool mnu_ALLViewMode { get { return (bool)this["mnu_ALLViewMode"]; } set { this["mnu_ALLViewMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool mnu_ViewOnlyMode { get { return (bool)this["mnu_ViewOnlyMode"]; } set { this["mnu_ViewOnlyMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string AutoCalcExpText { get { return (string)this["AutoCalcExpText"]; } set { this["AutoCalcExpText"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string ChangeAPIInst_Watson { get { return (string)this["ChangeAPIInst_Watson"]; } set { this["ChangeAPIInst_Watson"] = value; } }
        /// <summary>
        /// API keys per engine; an empty key makes Request throw InvalidOperationException before
        /// any network call. DeepL's key goes in an Authorization header with the DeepL-Auth-Key
        /// scheme.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string ChangeAPIKey_DeepL { get { return (string)this["ChangeAPIKey_DeepL"]; } set { this["ChangeAPIKey_DeepL"] = value; } }
        /// <summary>
        /// Google's key is URI-escaped into the key query parameter.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string ChangeAPIKey_Google { get { return (string)this["ChangeAPIKey_Google"]; } set { this["ChangeAPIKey_Google"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string ChangeAPIKey_GoogleYoutube { get { return (string)this["ChangeAPIKey_GoogleYoutube"]; } set { this["ChangeAPIKey_GoogleYoutube"] = value; } }
        /// <summary>
        /// Microsoft's key is sent in the Ocp-Apim-Subscription-Key header, for the language list
        /// as well as for translation.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string ChangeAPIKey_MS { get { return (string)this["ChangeAPIKey_MS"]; } set { this["ChangeAPIKey_MS"] = value; } }
        /// <summary>
        /// Watson's key is the password of Basic auth with the user "apikey".
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string ChangeAPIKey_Watson { get { return (string)this["ChangeAPIKey_Watson"]; } set { this["ChangeAPIKey_Watson"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Chrome_Path { get { return (string)this["Chrome_Path"]; } set { this["Chrome_Path"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string CommentGenPath { get { return (string)this["CommentGenPath"]; } set { this["CommentGenPath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string CommentLogDir { get { return (string)this["CommentLogDir"]; } set { this["CommentLogDir"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string CustomDicFromFile { get { return (string)this["CustomDicFromFile"]; } set { this["CustomDicFromFile"] = value; } }
        [UserScopedSetting, DefaultSettingValue("!")] public string IgnoreShow_CommandList { get { return (string)this["IgnoreShow_CommandList"]; } set { this["IgnoreShow_CommandList"] = value; } }
        /// <summary>
        /// Split on CR, LF and space with empties dropped; matching is exact and case-sensitive
        /// against space-separated words, e.g. an entry "Kappa" removes "Kappa" but not "kappa" or
        /// "Kappa!".
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string IgnoreShow_TagList { get { return (string)this["IgnoreShow_TagList"]; } set { this["IgnoreShow_TagList"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string IgnoredUser { get { return (string)this["IgnoredUser"]; } set { this["IgnoredUser"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string IgnoredUserName { get { return (string)this["IgnoredUserName"]; } set { this["IgnoredUserName"] = value; } }
        /// <summary>
        /// Sent as the Ocp-Apim-Subscription-Region header only when not empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string SelectAzureRegion { get { return (string)this["SelectAzureRegion"]; } set { this["SelectAzureRegion"] = value; } }
        /// <summary>
        /// Spoken between the name prefix and the original text; the empty default adds nothing.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string Title_Original { get { return (string)this["Title_Original"]; } set { this["Title_Original"] = value; } }
        /// <summary>
        /// Same position, but before the translated text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string Title_Trans { get { return (string)this["Title_Trans"]; } set { this["Title_Trans"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string YoutubeUserName { get { return (string)this["YoutubeUserName"]; } set { this["YoutubeUserName"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string enableCustomeAppPath { get { return (string)this["enableCustomeAppPath"]; } set { this["enableCustomeAppPath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string mcvJoinCh { get { return (string)this["mcvJoinCh"]; } set { this["mcvJoinCh"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string muitiChName { get { return (string)this["muitiChName"]; } set { this["muitiChName"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string twitchJoinCh { get { return (string)this["twitchJoinCh"]; } set { this["twitchJoinCh"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string twitchPassword { get { return (string)this["twitchPassword"]; } set { this["twitchPassword"] = value; } }
        [UserScopedSetting, DefaultSettingValue("irc.chat.twitch.tv")] public string twitchServer { get { return (string)this["twitchServer"]; } set { this["twitchServer"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string twitchUser { get { return (string)this["twitchUser"]; } set { this["twitchUser"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string youtubeJoinCh { get { return (string)this["youtubeJoinCh"]; } set { this["youtubeJoinCh"] = value; } }
        /// <summary>
        /// Target of the first translation of each message; compared with detected codes by primary
        /// subtag only, so "ja" matches "ja-JP".
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("ja")] public string LangList1 { get { return (string)this["LangList1"]; } set { this["LangList1"] = value; } }
        /// <summary>
        /// Target of the second translation when a message is already in LangList1's language.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("en")] public string LangList2 { get { return (string)this["LangList2"]; } set { this["LangList2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string selectPlatformMulti { get { return (string)this["selectPlatformMulti"]; } set { this["selectPlatformMulti"] = value; } }
        //表示の色 (名前か #RRGGBB) とフォント (FontConverter の文字列)
        [UserScopedSetting, DefaultSettingValue("White")] public string BackColor_odd { get { return (string)this["BackColor_odd"]; } set { this["BackColor_odd"] = value; } }
        /// <summary>
        /// Defaults mix named colors (White, WhiteSmoke, Black, Blue, Silver) with system color
        /// names (WindowText, Window).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("WhiteSmoke")] public string BackColor_even { get { return (string)this["BackColor_even"]; } set { this["BackColor_even"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Black")] public string ForeColor { get { return (string)this["ForeColor"]; } set { this["ForeColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Blue")] public string TransColor { get { return (string)this["TransColor"]; } set { this["TransColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Silver")] public string DivideLine { get { return (string)this["DivideLine"]; } set { this["DivideLine"] = value; } }
        [UserScopedSetting, DefaultSettingValue("WindowText")] public string InputText1_ForeColor { get { return (string)this["InputText1_ForeColor"]; } set { this["InputText1_ForeColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Window")] public string InputText1_BackColor { get { return (string)this["InputText1_BackColor"]; } set { this["InputText1_BackColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("WindowText")] public string InputText2_ForeColor { get { return (string)this["InputText2_ForeColor"]; } set { this["InputText2_ForeColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Window")] public string InputText2_BackColor { get { return (string)this["InputText2_BackColor"]; } set { this["InputText2_BackColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("WindowText")] public string UserMemoText_ForeColor { get { return (string)this["UserMemoText_ForeColor"]; } set { this["UserMemoText_ForeColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Window")] public string UserMemoText_BackColor { get { return (string)this["UserMemoText_BackColor"]; } set { this["UserMemoText_BackColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string ChatLog_Font { get { return (string)this["ChatLog_Font"]; } set { this["ChatLog_Font"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string ChatData_Font { get { return (string)this["ChatData_Font"]; } set { this["ChatData_Font"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string InputText1_Font { get { return (string)this["InputText1_Font"]; } set { this["InputText1_Font"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string InputText2_Font { get { return (string)this["InputText2_Font"]; } set { this["InputText2_Font"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string UserMemoText_Font { get { return (string)this["UserMemoText_Font"]; } set { this["UserMemoText_Font"] = value; } }
        //接続先 (TwiChaDash.exe.config で変えられます。AWS の URL は AWS_REGION に合わせて書き換えます)
        [ApplicationScopedSetting, DefaultSettingValue("https://translation.googleapis.com/language/translate/v2")] public string GoogleTransUrl { get { return (string)this["GoogleTransUrl"]; } set { this["GoogleTransUrl"] = value; } }
        /// <summary>
        /// Google's base URL gets "?key=" or "/languages?key=" appended; this Microsoft base gets
        /// "/translate" or "/languages" with api-version=3.0. Setters exist, but Save writes only
        /// user-scoped settings, so a change made here lasts only for the session.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("https://api.cognitive.microsofttranslator.com")] public string MSTransUrl { get { return (string)this["MSTransUrl"]; } set { this["MSTransUrl"] = value; } }
        /// <summary>
        /// Request appends "/translate" for text and "/languages?type=target" for the list.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("https://api-free.deepl.com/v2")] public string DeepLTransUrl { get { return (string)this["DeepLTransUrl"]; } set { this["DeepLTransUrl"] = value; } }
        /// <summary>
        /// AwsRequest normalizes this to end in one '/', posts there, and signs with its authority
        /// as the host header value.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("https://translate.us-east-1.amazonaws.com")] public string AWSTransUrl { get { return (string)this["AWSTransUrl"]; } set { this["AWSTransUrl"] = value; } }
        [ApplicationScopedSetting, DefaultSettingValue("https://www.googleapis.com/youtube/v3/")] public string YouTubeApiUrl { get { return (string)this["YouTubeApiUrl"]; } set { this["YouTubeApiUrl"] = value; } }
        [ApplicationScopedSetting, DefaultSettingValue("https://accounts.google.com/o/oauth2/v2/auth")] public string YouTubeAuthUrl { get { return (string)this["YouTubeAuthUrl"]; } set { this["YouTubeAuthUrl"] = value; } }
        [ApplicationScopedSetting, DefaultSettingValue("https://oauth2.googleapis.com/token")] public string YouTubeTokenUrl { get { return (string)this["YouTubeTokenUrl"]; } set { this["YouTubeTokenUrl"] = value; } }
    }
}
