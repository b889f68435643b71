namespace TaldaLor.Common.Http
{
    /// <summary>
    /// Plain (unencrypted) HTTP client service. The programs register it for dependency injection; none of them calls
    /// a member of it yet, so it holds none.
    /// </summary>
    public interface IRestClient
    {
    }
}
