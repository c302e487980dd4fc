using System.Data.Services;

namespace FenteVia.LikeableWeb.Contract.Hello
{
    /// <summary>
    /// Request class for Hello entity.
    /// </summary>
    public class HelloRequest
    {
        /// <summary>
        /// Caller-supplied name; no length or null check is made on this contract.
        /// </summary>
        public  string Name { get; set; }
    }
}
