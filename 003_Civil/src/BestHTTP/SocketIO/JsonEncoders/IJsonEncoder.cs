using System.Collections.Generic;

namespace BestHTTP.SocketIO.JsonEncoders
{
    /// <summary>
    /// Interface for Json encoding and decoding.
    /// </summary>
    public interface IJsonEncoder
    {
        /// <summary>
        /// Both directions use List&lt;object&gt; as the in-memory form.
        /// </summary>
        string Encode(List<object> obj);

        List<object> Decode(string json);
    }
}
