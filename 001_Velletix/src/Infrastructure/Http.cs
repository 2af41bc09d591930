/*
 * Sends a string body as a UTF-8 SOAP 1.2 POST and returns the raw response text and status for
 * the caller to interpret.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Velletix.Infrastructure
{
    public class Http
    {
        /// <summary>
        /// In seconds; applied to each new client before the request is sent.
        /// </summary>
        private static readonly int _timeout = 30;
        public static async Task<HttpResponse> Post(string url, string body)
        {
            // A fresh HttpClient is created and disposed on every call.
            using (var httpClient = new HttpClient())
            {
                httpClient.Timeout = TimeSpan.FromSeconds(_timeout);
                var content = new StringContent(body, Encoding.UTF8, "application/soap+xml");
                // Non-success statuses do not throw: the body is read anyway and
                // IsSuccessStatusCode reports the outcome, while timeouts and network failures
                // surface as exceptions.
                var response = await httpClient.PostAsync(url, content);
                var data = await response.Content.ReadAsStringAsync();

                return new HttpResponse
                {
                    Data = data,
                    IsSuccessStatusCode = response.IsSuccessStatusCode,
                    StatusCode = (int)response.StatusCode
                };
            }          
        }
    }

    public class HttpResponse
    {
        public string Data { get; set; }
        public int StatusCode { get; set; }
        public bool IsSuccessStatusCode { get; set; }

    }
}
