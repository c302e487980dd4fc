using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.NewsFeed
{
    /// <summary>
    /// Photo attached to a feed entry; only lives inside a NewsFeed's Photos list.
    /// </summary>
    public class NewsFeedPhoto
    {
        /// <summary>
        /// Direct URL to the photo
        /// </summary>
        public string LinkUrl { get; set; }
        /// <summary>
        /// Alt text property
        /// </summary>
        public string Alt { get; set; }
        /// <summary>
        /// Image width property
        /// </summary>
        public Int64 Width { get; set; }
        /// <summary>
        /// Image height property
        /// </summary>
        public Int64 Height { get; set; }
    }
}
