namespace Veltetra.ECard.DataEnviroment.Remote {
    public enum WebRequestError {
        WebError,
        EmptyResponse,
        ParseFailed
    }
    public enum HttpRequestType {
        GET,
        POST,
        /// <summary>
        /// Get and Post alias GET and POST, so either spelling compares equal.
        /// </summary>
        Get = GET,
        Post = POST
    }
}
