namespace TaldaLor.Common.Http
{
    /// <summary>
    /// The registered IRestClient service (see IRestClient).
    /// </summary>
    public class RestClient : IRestClient
    {
    }
}
