/*
 * Wraps a collection of NewsFeed items together with a NextStartTick value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.NewsFeed
{
    public class NewsFeedResponse
    {
        public NewsFeedResponse()
        {
            // Starts empty so a fresh response enumerates without null checks.
            NewsFeeds = new List<NewsFeed>();
        }

        public IEnumerable<NewsFeed> NewsFeeds { get; set; }
        public Int64 NextStartTick { get; set; }
    }
}
