/*
 * Holds one entry as settable properties: Time defaults to the local time at creation, and each
 * string property starts as an empty string rather than null.
 */
using System;

namespace TwiChaDash
{
    /// <summary>
    /// チャットの1発言
    /// </summary>
    public class ItemList
    {
        public DateTime Time { get; set; } = DateTime.Now;
        public string Site { get; set; } = "";
        public string ID { get; set; } = "";
        public string Name { get; set; } = "";
        public string Lang { get; set; } = "";
        public string Original { get; set; } = "";
        public string Translated { get; set; } = "";
    }
}
