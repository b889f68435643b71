/*
 * Checks internet reachability by sending one blocking HTTP GET to a fixed public endpoint through
 * a shared HttpClient. It reports whether the response has a success status code.
 */
using System.Net.Http;

namespace TaldaLor.SystemConfiguration.App.Helpers
{
    public static class InternetConnectionHelper
    {
        private static readonly HttpClient httpClient = new HttpClient();

        public static bool GetIsConnectedToInternet()
        {
            try
            {
                var requestTask = httpClient.GetAsync("http://clients3.google.com/generate_204");
                requestTask.Wait();
                var result = requestTask.Result;
                return result.IsSuccessStatusCode;
            }
            catch
            {
                // Any exception counts as offline, including failures that Wait wraps, such as a
                // socket or DNS error.
                return false;
            }
        }
    }
}
