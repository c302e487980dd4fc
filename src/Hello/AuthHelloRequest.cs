using System.Data.Services;
using System.ServiceModel.Web;

namespace FenteVia.LikeableWeb.Contract.Hello
{
    /// <summary>
    /// Request class for Hello entity.
    /// </summary>
    public class AuthHelloRequest
    {
        /// <summary>
        /// Caller-supplied name; no length or null check is made on this contract.
        /// </summary>
        public string Name { get; set; }
    }
}
