/*
 * Sends HTTP GET and POST requests and returns the response body decoded as UTF-8 or as raw bytes.
 * Each public method builds an HttpWebRequest, writes any body through WriteBody, and reads the
 * whole response through ReadBytes. Errors from creating, sending or reading propagate to the
 * caller.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// Http请求（UTF-8）。失败时抛出异常，由调用方处理。
    /// </summary>
    public static class HttpRequestHelper
    {
        private const string FormContentType = "application/x-www-form-urlencoded; charset=utf-8";

        /// <summary>
        /// GET，query 为查询字符串
        /// </summary>
        public static string Get(string url, string query)
        {
            // The query is appended as given, joined with & when the url already has a ?, else
            // with ?; for example "a?x=1" and "y=2" give "a?x=1&y=2", and an empty query leaves
            // the url alone.
            var request = (HttpWebRequest)WebRequest.Create(string.IsNullOrEmpty(query) ? url : url + (url.Contains("?") ? "&" : "?") + query);
            request.Method = "GET";
            return ReadString(request);
        }

        /// <summary>
        /// POST 表单
        /// </summary>
        public static string Post(string url, string formBody)
        {
            // 100000 ms is used as both the response timeout and the read/write timeout.
            return Encoding.UTF8.GetString(PostStream(url, formBody, 100000));
        }

        /// <summary>
        /// POST 表单，返回响应的原始字节
        /// </summary>
        public static byte[] PostStream(string url, string formBody, int timeout)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // timeout is in milliseconds and applies both to getting the response and to each read
            // or write on the streams.
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            request.ContentType = FormContentType;
            // A null body is sent as an empty one with ContentLength 0.
            WriteBody(request, Encoding.UTF8.GetBytes(formBody ?? ""));
            return ReadBytes(request);
        }

        /// <summary>
        /// POST multipart/form-data：字段加一个文件
        /// </summary>
        public static string Post(string url, Dictionary<string, object> fields, string fileKeyName, string filePath, string contentType)
        {
            // The boundary is built from the current clock ticks in hex, so it varies with the
            // time of the call.
            var boundary = "----ECardBoundary" + System.DateTime.Now.Ticks.ToString("x");
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;

            using (var body = new MemoryStream())
            {
                // Each field becomes one part; Convert.ToString turns a null value into an empty
                // string.
                foreach (var field in fields)
                {
                    WriteText(body, string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n",
                        boundary, field.Key, System.Convert.ToString(field.Value)));
                }
                // The file part header goes before the raw file bytes and the closing boundary,
                // ending in --, after them; the whole body is built in memory so its length is
                // known before sending.
                WriteText(body, string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n",
                    boundary, fileKeyName, Path.GetFileName(filePath), contentType));
                var fileBytes = File.ReadAllBytes(filePath);
                body.Write(fileBytes, 0, fileBytes.Length);
                WriteText(body, string.Format("\r\n--{0}--\r\n", boundary));
                WriteBody(request, body.ToArray());
            }
            return ReadString(request);
        }

        private static void WriteText(Stream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void WriteBody(HttpWebRequest request, byte[] body)
        {
            // ContentLength has to be set before GetRequestStream opens the body stream.
            request.ContentLength = body.Length;
            using (var stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
        }

        private static string ReadString(HttpWebRequest request)
        {
            return Encoding.UTF8.GetString(ReadBytes(request));
        }

        private static byte[] ReadBytes(HttpWebRequest request)
        {
            // GetResponse throws a WebException for error status codes, so a failed status never
            // reaches the copy below.
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            using (var result = new MemoryStream())
            {
                stream.CopyTo(result);
                return result.ToArray();
            }
        }
    }
}
