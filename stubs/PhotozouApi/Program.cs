// 代用品: フォト蔵 REST API (http://api.photozou.jp/rest/)。
// Stand-in for the photozou REST API, which cannot be reached here: an HTTP server on 127.0.0.1
// (port from the command line) that answers the calls GetData makes, computed from data/photozou.xml,
// and serves the images in data/images.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace PhotozouApi
{
    class ApiError : Exception
    {
        public ApiError(string message) : base(message) { }
    }

    class Program
    {
        static readonly string dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        static readonly string[] photoFields = { "photo_id", "user_id", "album_id", "photo_title", "description", "view_num", "copyright", "regist_time" };
        static XElement data;
        // 画像URLの先頭 (リクエストの Host から作る)
        static string imageURL;

        static void Main(string[] args)
        {
            data = XElement.Load(Path.Combine(dataDir, "photozou.xml"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("photozou API stand-in: http://127.0.0.1:" + args[0] + "/rest/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Answer(ctx);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                ctx.Response.Close();
            }
        }

        static void Answer(HttpListenerContext ctx)
        {
            string[] raw = ctx.Request.RawUrl.Split(new[] { '?' }, 2);
            NameValueCollection q = HttpUtility.ParseQueryString(raw.Length > 1 ? raw[1] : "", Encoding.UTF8);
            byte[] body;
            if (raw[0].StartsWith("/images/"))
            {
                string file = Path.Combine(dataDir, "images", Path.GetFileName(raw[0]));
                ctx.Response.ContentType = "image/jpeg";
                if (File.Exists(file))
                    body = File.ReadAllBytes(file);
                else
                {
                    ctx.Response.StatusCode = 404;
                    body = new byte[0];
                }
            }
            else
            {
                imageURL = "http://" + ctx.Request.Headers["Host"] + "/images/";
                XElement rsp;
                try
                {
                    rsp = new XElement("rsp", new XAttribute("stat", "ok"), Call(raw[0], q));
                }
                catch (ApiError e)
                {
                    rsp = new XElement("rsp", new XAttribute("stat", "fail"),
                        new XElement("err", new XAttribute("code", "400"), new XAttribute("msg", e.Message)));
                }
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + rsp);
            }
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + " " + ctx.Response.StatusCode);
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }

        static XElement Call(string path, NameValueCollection q)
        {
            switch (path)
            {
                case "/rest/photo_info":
                    return new XElement("info", PhotoXml(Find("photo", "photo_id", Required(q, "photo_id"))));
                case "/rest/user_info":
                    XElement user = FindUser(q);
                    return new XElement("info", new XElement("user",
                        new XElement("user_id", (string)user.Attribute("user_id")),
                        new XElement("nick_name", (string)user.Attribute("nick_name"))));
                case "/rest/photo_list_public":
                    return PhotoList(ListPublic(q), q);
                case "/rest/search_public":
                    return PhotoList(Search(q), q);
            }
            throw new ApiError("unknown method: " + path);
        }

        static IEnumerable<XElement> ListPublic(NameValueCollection q)
        {
            IEnumerable<XElement> photos = data.Elements("photo");
            switch (q["type"])
            {
                case "public":
                    string user = (string)FindUser(q).Attribute("user_id");
                    return Newest(photos.Where(p => (string)p.Attribute("user_id") == user));
                case "everyone":
                    return Newest(photos);
                case "album":
                    string owner = (string)FindUser(q).Attribute("user_id");
                    string album = Required(q, "album_id");
                    return Newest(photos.Where(p => (string)p.Attribute("user_id") == owner && (string)p.Attribute("album_id") == album));
                case "popular":
                    return photos.OrderByDescending(p => (int)p.Attribute("view_num"));
            }
            throw new ApiError("type not served: " + q["type"]);
        }

        static IEnumerable<XElement> Search(NameValueCollection q)
        {
            string keyword = Required(q, "keyword");
            string type = q["type"] ?? "all";
            string copyright = q["copyright"] ?? "all";
            IEnumerable<XElement> hits = data.Elements("photo").Where(p =>
                ((string)p.Attribute("photo_title")).Contains(keyword)
                && (type == "all" || (string)p.Attribute("type") == type)
                && (copyright == "all" || (string)p.Attribute("copyright") == copyright));
            switch (q["order_type"] ?? "date")
            {
                case "date":
                    return Newest(hits);
                case "favorite":
                    return hits.OrderByDescending(p => (int)p.Attribute("favorite_num"));
            }
            throw new ApiError("order_type not served: " + q["order_type"]);
        }

        static IEnumerable<XElement> Newest(IEnumerable<XElement> photos)
        {
            return photos.OrderByDescending(p => (DateTimeOffset)p.Attribute("regist_time"));
        }

        static XElement PhotoList(IEnumerable<XElement> photos, NameValueCollection q)
        {
            int limit;
            if (!int.TryParse(q["limit"], out limit))
                limit = int.MaxValue;
            List<XElement> list = photos.Take(limit).ToList();
            return new XElement("info", new XElement("photo_num", list.Count), list.Select(PhotoXml));
        }

        static XElement PhotoXml(XElement p)
        {
            string url = imageURL + (string)p.Attribute("image");
            string tags = (string)p.Attribute("tags");
            // All three image URLs name one file in this stub; the real API gives the thumbnail
            // its own URL apart from the larger sizes.
            return new XElement("photo",
                photoFields.Select(f => new XElement(f, (string)p.Attribute(f))),
                new XElement("thumbnail_image_url", url),
                new XElement("original_image_url", url),
                new XElement("image_url", url),
                new XElement("tags", tags.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => new XElement("tag", t))));
        }

        static XElement Find(string kind, string idName, string id)
        {
            XElement found = data.Elements(kind).FirstOrDefault(e => (string)e.Attribute(idName) == id);
            if (found == null)
                throw new ApiError(kind + " not found: " + id);
            return found;
        }

        // user_id で指定されたユーザ (いなければ fail)
        static XElement FindUser(NameValueCollection q)
        {
            return Find("user", "user_id", Required(q, "user_id"));
        }

        static string Required(NameValueCollection q, string name)
        {
            if (string.IsNullOrEmpty(q[name]))
                throw new ApiError("parameter missing: " + name);
            return q[name];
        }
    }
}
