// Stands in for the cloud API server of the ECard program (a server that can't be had): an HttpListener on
// 127.0.0.1 answering the routes of ApiRequestHelper from a MariaDB database. Started with -offline against the
// offline database it is the offline host's local service and marks the rows it writes for upload.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace Veltetra.CloudApi
{
    /// <summary>A refusal: answered with ErrorCode 3 and the message.</summary>
    public class ApiException : Exception
    {
        public ApiException(string message) : base(message) { }
    }

    /// <summary>Raw bytes sent as is (offline DB zip, files).</summary>
    public class RawReply
    {
        public byte[] Body;
        public string ContentType;
        public int Status = 200;
    }

    /// <summary>One request's parameters (query string, form or multipart), names case-insensitive.</summary>
    public class Req
    {
        public readonly Dictionary<string, string> P = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] File;
        public string Path;

        public string Str(string name)
        {
            string v;
            return P.TryGetValue(name, out v) && v != "" ? v : null;
        }

        public int Int(string name, int def = 0)
        {
            int v;
            return int.TryParse(Str(name), out v) ? v : def;
        }

        public bool Bool(string name)
        {
            var v = Str(name);
            return v != null && (v.Equals("true", StringComparison.OrdinalIgnoreCase) || v == "1");
        }

        public DateTime? Date(string name)
        {
            DateTime v;
            return DateTime.TryParse(Str(name), out v) ? v : (DateTime?)null;
        }
    }

    public static class Program
    {
        public static bool Offline;
        public static string FilesDir;

        public static int Main(string[] args)
        {
            int port = 8090;
            string host = "127.0.0.1";
            string conn = null;
            FilesDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i].TrimStart('-').ToLowerInvariant())
                {
                    case "port": port = int.Parse(args[++i]); break;
                    case "host": host = args[++i]; break;
                    case "db": conn = args[++i]; break;
                    case "files": FilesDir = args[++i]; break;
                    case "offline": Offline = true; break;
                }
            }
            if (conn == null)
            {
                Console.Error.WriteLine("usage: CloudApi.exe -port N [-host 127.0.0.1] -db \"<MySQL connection string>\" [-offline] [-files dir]");
                return 2;
            }
            Store.Conn = conn;
            if (!Offline)
            {
                Store.InitCloudDb();
            }

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", host, port));
            listener.Start();
            Console.WriteLine("CloudApi stand-in listening on {0}:{1}{2}", host, port, Offline ? " (offline host service)" : "");
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            byte[] body;
            string contentType = "application/json; charset=utf-8";
            int status = 200;
            var path = ctx.Request.Url.AbsolutePath.Trim('/');
            try
            {
                var req = Parse(ctx.Request);
                req.Path = path;
                Func<Req, object> route;
                object data;
                if (path.StartsWith("files/", StringComparison.OrdinalIgnoreCase))
                {
                    data = Routes.File(path.Substring(6));
                }
                else if (Routes.Table.TryGetValue(path, out route))
                {
                    data = route(req);
                }
                else
                {
                    throw new ApiException("未知接口：" + path);
                }

                var raw = data as RawReply;
                if (raw != null)
                {
                    body = raw.Body;
                    contentType = raw.ContentType;
                    status = raw.Status;
                }
                else
                {
                    body = Reply(true, 0, "", data);
                }
            }
            catch (ApiException ex)
            {
                body = Reply(false, 3, ex.Message, null);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}: {1}", path, ex);
                body = Reply(false, 4, ex.Message, null);
            }

            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }

        static byte[] Reply(bool ok, int code, string message, object data)
        {
            var json = JsonConvert.SerializeObject(new { IsSuccess = ok, ErrorCode = code, Message = message, Data = data });
            return new UTF8Encoding(false).GetBytes(json);
        }

        static Req Parse(HttpListenerRequest request)
        {
            var req = new Req();
            Add(req, request.Url.Query.TrimStart('?'));
            if (!request.HasEntityBody)
            {
                return req;
            }
            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                bytes = ms.ToArray();
            }
            var type = request.ContentType ?? "";
            if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                ParseMultipart(req, bytes, type.Substring(type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase) + 9).Trim('"'));
            }
            else
            {
                Add(req, Encoding.UTF8.GetString(bytes));
            }
            return req;
        }

        static void Add(Req req, string query)
        {
            var nv = HttpUtility.ParseQueryString(query, Encoding.UTF8);
            foreach (string key in nv.AllKeys)
            {
                if (key != null)
                {
                    req.P[key] = nv[key];
                }
            }
        }

        /// <summary>multipart/form-data: text fields go to P, the part with a filename to File.</summary>
        static void ParseMultipart(Req req, byte[] bytes, string boundary)
        {
            var latin1 = Encoding.GetEncoding(28591);
            var text = latin1.GetString(bytes);
            foreach (var part in text.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0)
                {
                    continue;
                }
                var headers = part.Substring(0, split);
                var content = part.Substring(split + 4);
                if (content.EndsWith("\r\n"))
                {
                    content = content.Substring(0, content.Length - 2);
                }
                int n = headers.IndexOf("name=\"", StringComparison.OrdinalIgnoreCase);
                if (n < 0)
                {
                    continue;
                }
                var name = headers.Substring(n + 6, headers.IndexOf('"', n + 6) - n - 6);
                if (headers.IndexOf("filename=", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    req.File = latin1.GetBytes(content);
                }
                else
                {
                    req.P[name] = Encoding.UTF8.GetString(latin1.GetBytes(content));
                }
            }
        }
    }
}
