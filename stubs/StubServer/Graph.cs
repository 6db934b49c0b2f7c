// Stand-in for Facebook's Graph API (plain JSON at http://localhost:82/graph/), for tests and offline runs; used by the Facebook
// SDK replacement in stubs/Facebook. It keeps one user's albums and photos (bytes) in memory. Every token "fbtoken-…" (what the
// account stand-in hands out) belongs to that user until DELETE /me/permissions revokes it; another token is refused (OAuthException).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public static class Graph
    {
        // at most this many items per page, so that paging.next shows with a few items
        private const int PageSize = 2;
        private const string UserId = "100001";

        private class Album
        {
            public string Id, Name, Privacy;
            public bool CanUpload;
            public DateTime Created, Updated;
            public List<Photo> Photos = new List<Photo>();
        }

        private class Photo
        {
            public string Id, Token;
            public DateTime Created;
            public List<int[]> Images = new List<int[]>(); // width, height, key into files; tallest first
        }

        private class GraphError : Exception
        {
            public string Type;
            public int Code;

            public GraphError(string type, int code, string message) : base(message)
            {
                Type = type;
                Code = code;
            }
        }

        private static readonly object sync = new object();
        private static List<Album> albums;
        private static List<byte[]> files;
        private static HashSet<string> revoked;
        private static int nextId;

        public static void Register()
        {
            lock (sync)
            {
                albums = new List<Album>();
                files = new List<byte[]> { Jpeg(200, 200) }; // 0: the user's picture
                revoked = new HashSet<string>();
                nextId = 10000;
                foreach (var seed in new[] { "Profile Pictures:everyone", "Holidays:friends", "Family:friends_of_friends", "Work:custom" })
                {
                    var album = AddAlbum(seed.Split(':')[0], seed.Split(':')[1], !seed.StartsWith("Profile"));
                    AddPhoto(album, Jpeg(640, 480), null);
                }
            }
            Stubs.Route("graph/", Serve);
        }

        private static void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.Substring("/graph/".Length).Trim('/');
            var parts = path.Split('/');
            if (parts[0] == "images")
            {
                byte[] bytes;
                lock (sync)
                {
                    bytes = files[int.Parse(parts[1])];
                }
                context.Response.ContentType = "image/jpeg";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                return;
            }
            JToken result;
            try
            {
                lock (sync)
                {
                    result = Answer(request, path, parts);
                }
            }
            catch (GraphError error)
            {
                context.Response.StatusCode = 400;
                result = new JObject { ["error"] = new JObject { ["message"] = error.Message, ["type"] = error.Type, ["code"] = error.Code } };
            }
            var body = Encoding.UTF8.GetBytes(result.ToString(Formatting.None));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        private static JToken Answer(HttpListenerRequest request, string path, string[] parts)
        {
            var query = request.QueryString;
            var token = query["access_token"];
            // Any token with this prefix passes until it is revoked, unlike Graph, which checks
            // each token against the app and user it was issued for.
            if (token == null || !token.StartsWith("fbtoken-") || revoked.Contains(token))
            {
                throw new GraphError("OAuthException", 190, "Invalid OAuth access token.");
            }
            var edge = parts.Length > 1 ? parts[1] : "";
            var album = albums.FirstOrDefault(a => a.Id == parts[0]);
            var photo = albums.SelectMany(a => a.Photos).FirstOrDefault(a => a.Id == parts[0]);
            switch (request.HttpMethod + " " + (parts[0] == "me" ? "me" : album != null ? "album" : "id") + "/" + edge)
            {
                case "GET me/":
                    return Fields(new JObject
                    {
                        ["id"] = UserId,
                        ["name"] = "Graph Stand-in User",
                        ["link"] = "https://www.facebook.com/" + UserId,
                        ["updated_time"] = Time(albums.Select(a => a.Updated).DefaultIfEmpty(DateTime.UtcNow).Max()),
                        ["albums"] = new JObject { ["data"] = new JArray(albums.Select(a => new JObject { ["id"] = a.Id })) }
                    }, query);
                case "GET me/permissions":
                    return new JObject { ["data"] = new JArray(new[] { "public_profile", "user_photos" }.Select(a => new JObject { ["permission"] = a, ["status"] = "granted" })) };
                case "DELETE me/permissions":
                    // Only this one token is revoked, while Graph's permission delete removes the
                    // app's authorization for the user and so ends all of that user's tokens.
                    revoked.Add(token);
                    return new JObject { ["success"] = true };
                case "GET me/albums":
                    return Page(albums.Select(a => ToJson(a)), request, path);
                case "POST me/albums":
                    // Only the name field is read and privacy is always friends, unlike Graph,
                    // which also takes a privacy field when an album is created.
                    return new JObject { ["id"] = AddAlbum(Form(request)["name"], "friends", true).Id };
                case "GET me/picture":
                    // Answers with JSON data.url, which Graph gives only with redirect=false;
                    // otherwise Graph redirects straight to the image.
                    return Picture(0);
                case "GET album/photos":
                    return Page(album.Photos.Select(a => ToJson(a, token)), request, path);
                case "POST album/photos":
                    if (!album.CanUpload)
                    {
                        throw new GraphError("OAuthException", 200, "(#200) Permissions error");
                    }
                    return new JObject { ["id"] = AddPhoto(album, FilePart(request), token).Id };
                case "GET album/picture":
                    if (album.Photos.Count == 0)
                    {
                        throw new GraphError("GraphMethodException", 100, "The album has no cover photo");
                    }
                    return Picture(album.Photos[0].Images.Last()[2]);
                case "GET album/":
                    return Fields(ToJson(album), query);
                case "GET id/":
                    return photo == null ? new JValue(false) : Fields(ToJson(photo, token), query);
                case "DELETE id/":
                    if (photo == null)
                    {
                        throw new GraphError("GraphMethodException", 100, "Unsupported delete request.");
                    }
                    if (photo.Token != token)
                    {
                        throw new GraphError("OAuthException", 200, "(#200) Permissions error");
                    }
                    album = albums.First(a => a.Photos.Contains(photo));
                    album.Photos.Remove(photo);
                    album.Updated = DateTime.UtcNow;
                    return new JObject { ["success"] = true };
            }
            throw new GraphError("GraphMethodException", 100, "Unsupported " + request.HttpMethod.ToLower() + " request.");
        }

        private static Album AddAlbum(string name, string privacy, bool canUpload)
        {
            var album = new Album { Id = (nextId++).ToString(), Name = name, Privacy = privacy, CanUpload = canUpload, Created = DateTime.UtcNow, Updated = DateTime.UtcNow };
            albums.Add(album);
            return album;
        }

        // keeps the upload and a half-size copy, as Graph keeps several sizes of a photo
        private static Photo AddPhoto(Album album, byte[] bytes, string token)
        {
            var photo = new Photo { Id = (nextId++).ToString(), Token = token, Created = DateTime.UtcNow };
            try
            {
                using (var image = Image.FromStream(new MemoryStream(bytes)))
                {
                    photo.Images.Add(new[] { image.Width, image.Height, files.Count });
                    files.Add(bytes);
                    photo.Images.Add(new[] { image.Width / 2, image.Height / 2, files.Count });
                    files.Add(Jpeg(image.Width / 2, image.Height / 2, image));
                }
            }
            catch (ArgumentException)
            {
                throw new GraphError("OAuthException", 324, "(#324) Missing or invalid image file");
            }
            album.Photos.Add(photo);
            album.Updated = photo.Created;
            return photo;
        }

        private static byte[] Jpeg(int width, int height, Image source = null)
        {
            using (var bitmap = source == null ? new Bitmap(width, height) : new Bitmap(source, width, height))
            using (var stream = new MemoryStream())
            {
                if (source == null)
                {
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.SteelBlue);
                    }
                }
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        private static string Time(DateTime time)
        {
            return time.ToString("yyyy-MM-dd'T'HH:mm:ss") + "+0000";
        }

        private static JObject ToJson(Album album)
        {
            return new JObject
            {
                ["id"] = album.Id,
                ["can_upload"] = album.CanUpload,
                ["count"] = album.Photos.Count,
                ["link"] = "https://www.facebook.com/album.php?fbid=" + album.Id,
                ["name"] = album.Name,
                ["created_time"] = Time(album.Created),
                ["updated_time"] = Time(album.Updated),
                ["privacy"] = album.Privacy
            };
        }

        private static JObject ToJson(Photo photo, string token)
        {
            return new JObject
            {
                ["id"] = photo.Id,
                ["can_delete"] = photo.Token == token,
                ["created_time"] = Time(photo.Created),
                ["updated_time"] = Time(photo.Created),
                ["link"] = "https://www.facebook.com/photo.php?fbid=" + photo.Id,
                ["width"] = photo.Images[0][0],
                ["height"] = photo.Images[0][1],
                ["images"] = new JArray(photo.Images.Select(a => new JObject { ["width"] = a[0], ["height"] = a[1], ["source"] = ImageUrl(a[2]) }))
            };
        }

        private static string ImageUrl(int key)
        {
            return Stubs.Url + "graph/images/" + key;
        }

        private static JObject Picture(int key)
        {
            return new JObject { ["data"] = new JObject { ["url"] = ImageUrl(key) } };
        }

        // only the top-level fields asked for ("albums{id}" counts as "albums")
        private static JObject Fields(JObject item, NameValueCollection query)
        {
            if (query["fields"] == null)
            {
                return item;
            }
            // Nested selections in braces are dropped, so a chosen sub-object keeps all its
            // members, unlike Graph, which returns only the subfields named in the braces.
            var names = Regex.Replace(query["fields"], @"\{[^}]*\}", "").Split(',');
            return new JObject(item.Properties().Where(a => names.Contains(a.Name)));
        }

        private static JObject Page(IEnumerable<JObject> items, HttpListenerRequest request, string path)
        {
            var query = request.QueryString;
            // The limit is capped at PageSize and paging is by offset alone, with no cursors and
            // no paging.previous, unlike Graph, which honors larger limits and gives cursors. For
            // example, limit=25 with offset=0 over four albums returns two albums and a next link
            // with offset=2.
            var limit = Math.Min(int.Parse(query["limit"] ?? "25"), PageSize);
            var offset = int.Parse(query["offset"] ?? "0");
            var all = items.ToList();
            var page = new JObject { ["data"] = new JArray(all.Skip(offset).Take(limit).Select(a => Fields(a, query))) };
            if (offset + limit < all.Count)
            {
                var rest = query.AllKeys.Where(a => a != "offset").Select(a => a + "=" + Uri.EscapeDataString(query[a]));
                page["paging"] = new JObject { ["next"] = Stubs.Url + "graph/" + path + "?" + string.Join("&", rest) + "&offset=" + (offset + limit) };
            }
            return page;
        }

        private static Dictionary<string, string> Form(HttpListenerRequest request)
        {
            var body = new StreamReader(request.InputStream).ReadToEnd();
            return body.Split('&').Select(a => a.Split('=')).ToDictionary(a => a[0], a => Uri.UnescapeDataString(a[1].Replace('+', ' ')));
        }

        // the bytes of the multipart part that carries a filename
        private static byte[] FilePart(HttpListenerRequest request)
        {
            var latin1 = Encoding.GetEncoding(28591);
            var stream = new MemoryStream();
            request.InputStream.CopyTo(stream);
            var body = latin1.GetString(stream.ToArray());
            var boundary = "--" + request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"');
            foreach (var part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                var split = part.IndexOf("\r\n\r\n");
                if (split > 0 && part.Substring(0, split).Contains("filename"))
                {
                    return latin1.GetBytes(part.Substring(split + 4, part.Length - split - 6));
                }
            }
            return new byte[0];
        }
    }
}
