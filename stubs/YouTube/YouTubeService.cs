// Google.Apis.YouTube.v3 の置き換え (stubs/): 本物の Google.Apis の BaseClientService 上に、使う API だけ
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;
using Google.Apis.YouTube.v3.Data;

namespace Google.Apis.YouTube.v3
{
    public class YouTubeService : BaseClientService
    {
        public const string DefaultBaseUri = "https://www.googleapis.com/youtube/v3/";

        // gzip を使わない: POST の本文も素の JSON (代役サーバーでもそのまま読める)
        public YouTubeService(Initializer initializer) : base(NoGzip(initializer))
        {
            Videos = new VideosResource(this);
            Search = new SearchResource(this);
            LiveChatMessages = new LiveChatMessagesResource(this);
        }

        /// <summary>
        /// Sets GZipEnabled to false on the caller's own Initializer object, overriding whatever it
        /// asked for; the library's YouTubeService keeps the initializer's setting, which defaults
        /// to true.
        /// </summary>
        static Initializer NoGzip(Initializer i) { i.GZipEnabled = false; return i; }

        public static class Scope
        {
            public const string Youtube = "https://www.googleapis.com/auth/youtube";
            public const string YoutubeForceSsl = "https://www.googleapis.com/auth/youtube.force-ssl";
        }

        public override string Name => "youtube";
        // 要求は {BaseUri}{RestPath}: BaseUri が空なら Google の既定、末尾 / を補う
        public override string BaseUri
        {
            get
            {
                // A blank or whitespace-only override falls back to the default, and a missing
                // trailing slash is added; the library uses any non-null override as given.
                var u = string.IsNullOrWhiteSpace(BaseUriOverride) ? DefaultBaseUri : BaseUriOverride.Trim();
                return u.EndsWith("/") ? u : u + "/";
            }
        }
        public override string BasePath => "youtube/v3/";
        public override IList<string> Features => new string[0];

        public VideosResource Videos { get; }
        public SearchResource Search { get; }
        public LiveChatMessagesResource LiveChatMessages { get; }
    }

    public abstract class YouTubeRequest<T> : ClientServiceRequest<T>
    {
        readonly string method, path;
        protected YouTubeRequest(IClientService s, string method, string path) : base(s) { this.method = method; this.path = path; InitParameters(); }
        public override string MethodName => path;
        public override string RestPath => path;
        public override string HttpMethod => method;
        protected void Param(string name, bool required = false)
        {
            RequestParameters[name] = new Parameter { Name = name, IsRequired = required, ParameterType = "query" };
        }
    }

    public class VideosResource
    {
        readonly IClientService s;
        public VideosResource(IClientService s) { this.s = s; }
        public ListRequest List(string part) => new ListRequest(s, part);

        public class ListRequest : YouTubeRequest<VideoListResponse>
        {
            public ListRequest(IClientService s, string part) : base(s, "GET", "videos") { Part = part; }
            [RequestParameter("part", RequestParameterType.Query)] public string Part { get; private set; }
            [RequestParameter("id", RequestParameterType.Query)] public string Id { get; set; }
            /// <summary>
            /// Only part and id can be sent here; the library's videos list request has many more
            /// optional query parameters.
            /// </summary>
            protected override void InitParameters() { base.InitParameters(); Param("part", true); Param("id"); }
        }
    }

    public class SearchResource
    {
        readonly IClientService s;
        public SearchResource(IClientService s) { this.s = s; }
        public ListRequest List(string part) => new ListRequest(s, part);

        public class ListRequest : YouTubeRequest<SearchListResponse>
        {
            public ListRequest(IClientService s, string part) : base(s, "GET", "search") { Part = part; }
            public enum EventTypeEnum { [StringValue("completed")] Completed, [StringValue("live")] Live, [StringValue("upcoming")] Upcoming }
            [RequestParameter("part", RequestParameterType.Query)] public string Part { get; private set; }
            [RequestParameter("channelId", RequestParameterType.Query)] public string ChannelId { get; set; }
            [RequestParameter("eventType", RequestParameterType.Query)] public EventTypeEnum? EventType { get; set; }
            [RequestParameter("type", RequestParameterType.Query)] public string Type { get; set; }
            protected override void InitParameters()
            {
                base.InitParameters(); Param("part", true); Param("channelId"); Param("eventType"); Param("type");
            }
        }
    }

    public class LiveChatMessagesResource
    {
        readonly IClientService s;
        public LiveChatMessagesResource(IClientService s) { this.s = s; }
        public ListRequest List(string liveChatId, string part) => new ListRequest(s, liveChatId, part);
        public InsertRequest Insert(LiveChatMessage body, string part) => new InsertRequest(s, body, part);

        public class ListRequest : YouTubeRequest<LiveChatMessageListResponse>
        {
            public ListRequest(IClientService s, string liveChatId, string part) : base(s, "GET", "liveChat/messages") { LiveChatId = liveChatId; Part = part; }
            [RequestParameter("liveChatId", RequestParameterType.Query)] public string LiveChatId { get; private set; }
            [RequestParameter("part", RequestParameterType.Query)] public string Part { get; private set; }
            [RequestParameter("pageToken", RequestParameterType.Query)] public string PageToken { get; set; }
            protected override void InitParameters()
            {
                // The library's request also accepts further options such as maxResults; here only
                // these three parameters are sent.
                base.InitParameters(); Param("liveChatId", true); Param("part", true); Param("pageToken");
            }
        }

        public class InsertRequest : YouTubeRequest<LiveChatMessage>
        {
            readonly LiveChatMessage body;
            public InsertRequest(IClientService s, LiveChatMessage body, string part) : base(s, "POST", "liveChat/messages") { this.body = body; Part = part; }
            [RequestParameter("part", RequestParameterType.Query)] public string Part { get; private set; }
            protected override object GetBody() => body;
            protected override void InitParameters() { base.InitParameters(); Param("part", true); }
        }
    }
}
