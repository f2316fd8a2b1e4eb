/*
 * Sends GET or POST requests with HttpWebRequest and returns the response body as UTF-8 text.
 * Every request shares the CookieContainer given to the constructor, so cookies from one response
 * go out with later requests. Exceptions from GetResponse, such as WebException on error status or
 * timeout, reach the caller.
 */
using System.IO;
using System.Net;
using System.Text;

namespace SelveDex.Common
{
    /// <summary>
    /// HTTP请求，返回响应正文
    /// </summary>
    class HttpClient
    {
        private readonly CookieContainer mCookies;

        public HttpClient(CookieContainer cookies)
        {
            mCookies = cookies;
        }

        /// <summary>
        /// Timeout is in milliseconds, as HttpWebRequest.Timeout expects.
        /// </summary>
        public string Get(string url, int timeout)
        {
            return Send(CreateRequest(url, "GET", timeout));
        }

        public string Post(string url, string contentType, string body, int timeout)
        {
            HttpWebRequest request = CreateRequest(url, "POST", timeout);
            request.ContentType = contentType;
            byte[] data = Encoding.UTF8.GetBytes(body);
            // ContentLength is the UTF-8 byte count, not the character count: one Chinese
            // character is three bytes.
            request.ContentLength = data.Length;
            // The body must be written and the stream closed before GetResponse is called.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return Send(request);
        }

        private HttpWebRequest CreateRequest(string url, string method, int timeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Timeout = timeout;
            request.CookieContainer = mCookies;
            return request;
        }

        private static string Send(HttpWebRequest request)
        {
            // The body is decoded as UTF-8 whatever charset the server declares.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
