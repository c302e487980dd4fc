using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.NewsFeed
{
    /// <summary>
    /// Video attached to a feed entry; holds only the direct link.
    /// </summary>
    public class NewsFeedVideo
    {
        /// <summary>
        /// Direct URL to the Video
        /// </summary>
        public string LinkUrl { get; set; }
    }
}
