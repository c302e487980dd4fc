using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.NewsFeed
{
    /// <summary>
    /// Comment entity class. Not valid as separated container - inside the news feed entity.
    /// </summary>
    public class NewsFeedComment
    {
        /// <summary>
        /// Comment message
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Like number 
        /// </summary>
        public Int64 Likes { get; set; }
    }
}
