/*
 * Sends one HTTP POST synchronously and hands results back through ref parameters rather than a
 * return value. Callers pre-set response to an empty string, so an unchanged response means no
 * answer. Only WebException is caught; anything else thrown, such as for a malformed url or a null
 * body, reaches the caller.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace UI.Services
{
    public static class HttpHelper
    {
        /// <summary>
        /// Posts body to url. response gets the answer's body and status its HTTP status; when no
        /// answer comes, response stays as it was and status tells why.
        /// </summary>
        public static void Post(string url, string body, ref string response, ref string status, bool isJson, Dictionary<string, string> headers)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = isJson ? "application/json; charset=utf-8" : "application/x-www-form-urlencoded; charset=utf-8";
                if (headers != null)
                {
                    foreach (KeyValuePair<string, string> header in headers)
                    {
                        request.Headers[header.Key] = header.Value;
                    }
                }
                byte[] data = Encoding.UTF8.GetBytes(body);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (HttpWebResponse answer = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(answer.GetResponseStream(), Encoding.UTF8))
                {
                    status = ((int)answer.StatusCode).ToString();
                    response = reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                // An HTTP error status such as 404 or 500 also arrives as a WebException that
                // carries a Response. Its code goes into status, but its body is not read, so
                // response keeps its old value; with no Response at all, ex.Status names the
                // network failure instead.
                HttpWebResponse answer = ex.Response as HttpWebResponse;
                status = answer != null ? ((int)answer.StatusCode).ToString() : ex.Status.ToString();
            }
        }
    }
}
