/*
 * Sends an XML request by HTTP POST and reports the answer through an AsyncCompletedEventArgs
 * subclass, whose Result throws when the call failed.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace FMProXml.WebService
{
    /// <summary>
    /// Posts a request document to the web service (setting FMPRO_WEBSERVICE_URL) and hands its
    /// answer to the handler when the call completes.
    /// </summary>
    public static class WebServiceManager
    {
        /// <summary>
        /// One client is shared by every call rather than made per request.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        public static void CallWebService(string request, EventHandler<processWebServiceRequestCompletedEventArgs> handler)
        {
            string url = System.Environment.GetEnvironmentVariable("FMPRO_WEBSERVICE_URL") ?? "http://127.0.0.1:8765/webservice";
            // The method returns at once; the handler runs later on a thread-pool thread.
            Task.Run(async () =>
            {
                string result = null;
                Exception error = null;
                try
                {
                    var response = await client.PostAsync(url, new StringContent(request, Encoding.UTF8, "text/xml"));
                    response.EnsureSuccessStatusCode();
                    result = await response.Content.ReadAsStringAsync();
                }
                catch (Exception e)
                {
                    error = e;
                }
                // The handler is called once per request, with either the body or the exception
                // raised by the post, a non-success status or the read.
                handler(null, new processWebServiceRequestCompletedEventArgs(result, error));
            });
        }
    }

    public class processWebServiceRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string result;

        public processWebServiceRequestCompletedEventArgs(string result, Exception error) : base(error, false, null)
        {
            this.result = result;
        }

        public string Result
        {
            get
            {
                // Reading Result of a failed call throws, carrying the error, instead of returning
                // null.
                RaiseExceptionIfNecessary();
                return result;
            }
        }
    }
}
