using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.Hello
{
    /// <summary>
    /// Response class for Hello entity.
    /// </summary>
    public class HelloResponse
    {
        /// <summary>
        /// Reply text for the hello call; may be null if never assigned.
        /// </summary>
        public string Result { get; set; }       
    }
}
