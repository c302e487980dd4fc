using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.NewsFeed
{
    /// <summary>
    /// Paging request; a StartTick of zero asks from the earliest possible time.
    /// </summary>
    public class NewsFeedRequest
    {
        /// <summary>
        /// Start datetime in tick format - news feed will be returned since
        /// </summary>
        public Int64 StartTick { get; set; }   
    }
}
