// Google.Apis.YouTube.v3.Data の置き換え (stubs/): プログラムが読む JSON 項目だけ
using System.Collections.Generic;
using Google.Apis.Requests;
using Newtonsoft.Json;

namespace Google.Apis.YouTube.v3.Data
{
    public class VideoListResponse : IDirectResponseSchema
    {
        [JsonProperty("items")] public IList<Video> Items { get; set; }
        [JsonProperty("etag")] public string ETag { get; set; }
    }
    public class Video
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("liveStreamingDetails")] public VideoLiveStreamingDetails LiveStreamingDetails { get; set; }
    }
    public class VideoLiveStreamingDetails
    {
        [JsonProperty("activeLiveChatId")] public string ActiveLiveChatId { get; set; }
    }

    public class SearchListResponse : IDirectResponseSchema
    {
        [JsonProperty("items")] public IList<SearchResult> Items { get; set; }
        [JsonProperty("etag")] public string ETag { get; set; }
    }
    public class SearchResult
    {
        [JsonProperty("id")] public ResourceId Id { get; set; }
    }
    public class ResourceId
    {
        [JsonProperty("videoId")] public string VideoId { get; set; }
    }

    public class LiveChatMessageListResponse : IDirectResponseSchema
    {
        [JsonProperty("items")] public IList<LiveChatMessage> Items { get; set; }
        [JsonProperty("nextPageToken")] public string NextPageToken { get; set; }
        [JsonProperty("pollingIntervalMillis")] public long? PollingIntervalMillis { get; set; }
        [JsonProperty("etag")] public string ETag { get; set; }
    }
    public class LiveChatMessage : IDirectResponseSchema
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("snippet")] public LiveChatMessageSnippet Snippet { get; set; }
        [JsonProperty("authorDetails")] public LiveChatMessageAuthorDetails AuthorDetails { get; set; }
        [JsonProperty("etag")] public string ETag { get; set; }
    }
    public class LiveChatMessageSnippet
    {
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("liveChatId")] public string LiveChatId { get; set; }
        [JsonProperty("displayMessage")] public string DisplayMessage { get; set; }
        /// <summary>
        /// Only the raw publishedAt string is kept; the library's class also offers the time
        /// already parsed as a DateTime, which this stub lacks.
        /// </summary>
        [JsonProperty("publishedAt")] public string PublishedAtRaw { get; set; }
        [JsonProperty("textMessageDetails")] public LiveChatTextMessageDetails TextMessageDetails { get; set; }
    }
    public class LiveChatTextMessageDetails
    {
        [JsonProperty("messageText")] public string MessageText { get; set; }
    }
    public class LiveChatMessageAuthorDetails
    {
        [JsonProperty("channelId")] public string ChannelId { get; set; }
        [JsonProperty("displayName")] public string DisplayName { get; set; }
    }
}
