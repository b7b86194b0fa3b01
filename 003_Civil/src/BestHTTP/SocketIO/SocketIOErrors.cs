namespace BestHTTP.SocketIO
{
    /// <summary>
    /// Values are implicit: UnknownTransport 0 up to User 5, so reordering members changes every
    /// numeric code.
    /// </summary>
    public enum SocketIOErrors
    {
        /// <summary>
        /// No compatible transports on server.
        /// </summary>
        UnknownTransport,
        /// <summary>
        /// Client, in case of polling, specified an unknown session id. 
        /// </summary>
        UnknownSid,
        /// <summary>
        /// Only GET methods are supported by the server.
        /// </summary>
        BadHandshakeMethod,
        /// <summary>
        /// The server can't understand the client request.
        /// </summary>
        BadRequest,
        /// <summary>
        /// Some server error.
        /// </summary>
        Internal,
        /// <summary>
        /// Aborting the connection.
        /// </summary>
        User
    }
}
