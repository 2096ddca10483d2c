/*
 * Stand-in for the property-listing site, which can't be reached here: a small server on
 * http://127.0.0.1:PORT/ that answers the ad search and the seller profile from a JSON data file
 * {"ads":[{"id","title","category","url","user_id"}],"users":[seller profiles]}.
 * Run: mono Stubs.exe DATA_FILE PORT
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    /// <summary>
    /// After accepting a request it calls BeginGetContext again before answering, so the next
    /// request is taken while this one is served. Search keeps ads whose title contains the
    /// keyword, ignoring case, and whose category matches exactly, then pages them three at a time:
    /// page 2 skips 3 and takes 3. An unknown profile id gets 404.
    /// </summary>
    public class WasaltSite
    {
        public const int PageSize = 3;

        public static HttpListener Start(string dataFile, int port)
        {
            var data = JObject.Parse(File.ReadAllText(dataFile));
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Next(listener, data);
            return listener;
        }

        private static void Next(HttpListener listener, JObject data)
        {
            listener.BeginGetContext(result =>
            {
                try
                {
                    var context = listener.EndGetContext(result);
                    Next(listener, data);
                    Answer(data, context);
                }
                catch (Exception) { }
            }, null);
        }

        private static void Answer(JObject data, HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            var query = context.Request.QueryString;
            JToken body = null;
            if (path == "/api/search")
            {
                string keyword = query["keyword"] ?? "", category = query["category"] ?? "";
                int page = int.Parse(query["page"] ?? "1");
                var items = data["ads"]
                    .Where(ad => ((string)ad["title"]).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Where(ad => category == "" || (string)ad["category"] == category)
                    .Skip((page - 1) * PageSize).Take(PageSize)
                    .Select(ad => new JObject { ["id"] = ad["id"], ["url"] = ad["url"], ["user_id"] = ad["user_id"] });
                body = new JObject { ["items"] = new JArray(items) };
            }
            else if (path.StartsWith("/api/users/"))
            {
                var user = data["users"].FirstOrDefault(u => (string)u["id"] == path.Substring("/api/users/".Length));
                if (user != null) body = new JObject { ["data"] = user };
            }
            context.Response.StatusCode = body == null ? 404 : 200;
            var bytes = Encoding.UTF8.GetBytes(body?.ToString() ?? "not found");
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public static void Main(string[] args)
        {
            Start(args[0], int.Parse(args[1]));
            Console.WriteLine($"Site stand-in on http://127.0.0.1:{args[1]}/ ; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
