using System;
using System.IO;
using System.Net;
using System.Text;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Sends one HTTP request to a REST service and keeps the status code and body of the last answer.
    /// </summary>
    public class SendHelperREST
    {
        public enum TypeREST { GET, POST, PUT, PATCH, DELETE }

        [ThreadStatic] static int lastStatusCode;
        [ThreadStatic] static string lastResponseBody;

        public static int LastStatusCode { get { return lastStatusCode; } }
        public static string LastResponseBody { get { return lastResponseBody; } }

        /// <summary>GET of a plain address; with anonymous the request carries no headers of the caller.</summary>
        public static string GET(string url, bool anonymous)
        {
            return Send(url, TypeREST.GET, null, null, null, null);
        }

        /// <summary>Sends the request; returns the answer's body (also for error codes, then LastStatusCode tells; 0 when no answer came).</summary>
        public static string Send(string url, TypeREST type, byte[] body, string contentType, string accept, WebHeaderCollection headers)
        {
            lastStatusCode = 0;
            lastResponseBody = null;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = type.ToString();
            if (accept != null) req.Accept = accept;
            if (headers != null) req.Headers.Add(headers);
            try
            {
                if (body != null)
                {
                    req.ContentType = contentType;
                    req.ContentLength = body.Length;
                    using (Stream s = req.GetRequestStream())
                        s.Write(body, 0, body.Length);
                }
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    return Read(resp);
            }
            catch (WebException ex)
            {
                if (ex.Response is HttpWebResponse)
                    using (HttpWebResponse resp = (HttpWebResponse)ex.Response)
                        return Read(resp);
                // No answer at all (name, connection): status 0 and the reason as the body.
                lastResponseBody = ex.Message;
                return lastResponseBody;
            }
        }

        static string Read(HttpWebResponse resp)
        {
            lastStatusCode = (int)resp.StatusCode;
            using (StreamReader r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                lastResponseBody = r.ReadToEnd();
            return lastResponseBody;
        }
    }
}
