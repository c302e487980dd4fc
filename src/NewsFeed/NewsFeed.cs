using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;
using FenteVia.LikeableWeb.Contract.Declarations;

namespace FenteVia.LikeableWeb.Contract.NewsFeed
{
    /// <summary>
    /// News feed entity class.
    /// </summary>
    public class NewsFeed
    {
        /// <summary>
        /// Collections start empty rather than null, so readers can enumerate them without null
        /// checks.
        /// </summary>
        public NewsFeed()
        {
            // Replacing these with null through the setters removes that guarantee.
            Comments = new List<NewsFeedComment>();
            Photos = new List<NewsFeedPhoto>();
            Videos = new List<NewsFeedVideo>();
        }


        /// <summary>
        /// Feed entry id within this service, separate from the network's own post id.
        /// </summary>
        public string LikeableWebFeedId { get; set; }
        /// <summary>
        /// General Facebook PostId property. Unique across Facebook.
        /// </summary>
        public string PostId { get; set; }
        /// <summary>
        /// General caption property.
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// General text property.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// General tags/hashtag property.
        /// </summary>
        public string Tags { get; set; }
        
        /// <summary>
        /// Specific user id property. This property is unique - use it for sorting
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// Specific user name property. More like  global nickname.
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Spcidic user "first name + last name" property.
        /// </summary>
        public string UserPresentationName { get; set; }

        /// <summary>
        /// General property for location name
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// General property for latitude
        /// </summary>
        public decimal? Latitude { get; set; }
        /// <summary>
        /// General property for longitude
        /// </summary>
        public decimal? Longitude { get; set; }

        /// <summary>
        /// General number of likes
        /// </summary>
        public Int64 Likes { get; set; }
        /// <summary>
        /// Count of dislikes; stays at zero unless a source fills it.
        /// </summary>
        public Int64 Dislikes { get; set; }

        /// <summary>
        /// General view count property
        /// </summary>
        public Int64 ViewCount { get; set; }
        /// <summary>
        /// General href to the story item
        /// </summary>
        public string Href { get; set; }
        /// <summary>
        /// General title of the hyperlink 
        /// </summary>
        public string HrefTitle { get; set; }
        /// <summary>
        /// General description of the hyperlink 
        /// </summary>
        public string HrefDescription { get; set; }
        /// <summary>
        /// Type of the attached media - ex. image, video etc.
        /// </summary>
        public AttachedMediaType AttachedMediaType { get; set; }

        /// <summary>
        /// Defaults to Facebook, value 0, when never set, so an unset entry reads as a Facebook
        /// post.
        /// </summary>
        public SourceSystem SourceSystem { get; set; }
        /// <summary>
        /// Source details - for example URL for Facebook services
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// General created date time
        /// </summary>
        public DateTime Created { get; set; }
        /// <summary>
        /// GEneral updated date time
        /// </summary>
        public DateTime Updated { get; set; }
        /// <summary>
        /// General services updated date - when its job created this item or updated.
        /// </summary>
        public DateTime ServiceUpdated { get; set; }

        /// <summary>
        /// Collection of the comments
        /// </summary>
        public IEnumerable<NewsFeedComment> Comments { get; set; }
        /// <summary>
        /// Collection of the photos
        /// </summary>
        public IEnumerable<NewsFeedPhoto> Photos { get; set; }
        /// <summary>
        /// collection of the videos
        /// </summary>
        public IEnumerable<NewsFeedVideo> Videos { get; set; }
    }
}
