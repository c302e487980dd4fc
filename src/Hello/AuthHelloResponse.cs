using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.Hello
{
    /// <summary>
    /// Response class for Hello entity.
    /// </summary>
    public class AuthHelloResponse
    {
        /// <summary>
        /// Reply text for the authenticated hello call; may be null if unset.
        /// </summary>
        public string Result { get; set; }
    }
}
