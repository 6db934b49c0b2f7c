// Stand-in for the Cloud API server, for tests and offline runs: IApi (SOAP) at garbedor/v3/Services/Api.svc, the upload,
// stream and image URLs that GetConfig hands out (garbedor/v3/Files/...) and the Share dialog (Garbedor/v1/Dialog/Share).
// One account in memory: a root, a bin, folders and files (bytes, alt streams, metadata, image size, video info from an
// MP4 'mvhd'/'tkhd' box). An upload named "<file>:<stream>" stores an alt stream of <file>. Versions change on each write.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WcfServiceLibrary.Cloud;

namespace StubServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CloudStub : IApi
    {
        public const string RootId = "000000000000000000000001", BinId = "000000000000000000000002";
        const long MaxSize = 1L << 30;

        class Node
        {
            public string Id, Name;
            public Node Parent, From;
            public FolderType? Folder;
            public long Version;
            public DateTime Created, Changed;
            public byte[] Data = new byte[0];
            public Dictionary<string, byte[]> Alt = new Dictionary<string, byte[]>();
            public Dictionary<string, string> Meta = new Dictionary<string, string>();
            public int Width, Height;
            public WcfServiceLibrary.Cloud.Video Video;
            public bool Deleted, IsShare;

            public Node Copy()
            {
                var a = (Node)MemberwiseClone();
                a.Alt = new Dictionary<string, byte[]>(Alt);
                a.Meta = new Dictionary<string, string>(Meta);
                return a;
            }
        }

        class Fail : Exception
        {
            public ErrorCode Code;
            public Error Warning;
            public Fail(ErrorCode code, string message = null, ErrorCode? warning = null) : base(message ?? code.ToString())
            {
                Code = code;
                Warning = warning == null ? null : new Error { Code = warning.Value };
            }
        }

        // a slow network for tests: each IApi call waits this long first (cut short when set back to zero)
        public static TimeSpan Delay = TimeSpan.Zero;
        public static HashSet<string> Tokens = new HashSet<string>();
        static readonly object Sync = new object();
        static Dictionary<string, Node> nodes;
        static Dictionary<string, Dictionary<string, Node>> snapshots;
        static Dictionary<string, MemoryStream> uploads;
        static Dictionary<string, string[][]> callbacks;
        static long version, seq;

        public static void Register()
        {
            lock (Sync)
            {
                Delay = TimeSpan.Zero;
                Tokens.Clear();
                nodes = new Dictionary<string, Node>();
                snapshots = new Dictionary<string, Dictionary<string, Node>>();
                uploads = new Dictionary<string, MemoryStream>();
                callbacks = new Dictionary<string, string[][]>();
                var root = Add(new Node { Id = RootId, Name = "Cloud", Folder = FolderType.Root }, null);
                Add(new Node { Id = BinId, Name = "Bin", Folder = FolderType.Bin }, root);
            }
            Stubs.Host(typeof(CloudStub), typeof(IApi), "garbedor/v3/Services/Api.svc");
            Stubs.Route("garbedor/v3/Files/", Files);
            Stubs.Route("Garbedor/v1/Dialog/", Dialog);
        }

        #region store
        static Node Add(Node a, Node parent)
        {
            a.Id = a.Id ?? (++seq + 16).ToString("x24");
            a.Parent = parent;
            a.Created = DateTime.UtcNow;
            nodes[a.Id] = a;
            Touch(a);
            return a;
        }

        static void Touch(Node a)
        {
            version++;
            for (; a != null; a = a.Parent)
            {
                a.Version = version;
                a.Changed = DateTime.UtcNow;
            }
        }

        static IEnumerable<Node> Children(Node a)
        {
            return nodes.Values.Where(b => b.Parent == a);
        }

        static bool InBin(Node a)
        {
            for (a = a.Parent; a != null; a = a.Parent)
            {
                if (a.Id == BinId) return true;
            }
            return false;
        }

        static Node Find(string[] path)
        {
            if (path == null || path.Length == 0 || path[0] != RootId) throw new Fail(ErrorCode.NotFound);
            var a = nodes[RootId];
            foreach (var id in path.Skip(1))
            {
                a = Children(a).FirstOrDefault(b => b.Id == id);
                if (a == null) throw new Fail(ErrorCode.NotFound);
            }
            return a;
        }

        static Node Folder(string[] path)
        {
            var a = Find(path);
            if (a.Folder == null || a.Folder == FolderType.Bin || InBin(a)) throw new Fail(ErrorCode.NotAllowed);
            return a;
        }

        static void CheckName(Node parent, string name, Node self = null)
        {
            if (string.IsNullOrWhiteSpace(name)) throw new Fail(ErrorCode.InvalidParams);
            if (Children(parent).Any(b => b != self && string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase))) throw new Fail(ErrorCode.AlreadyExists, "'" + name + "' already exists");
        }

        static long Size(Node a)
        {
            return a.Folder == null ? a.Data.Length + a.Alt.Values.Sum(b => (long)b.Length) : Children(a).Sum(Size);
        }

        static Item ToItem(Node a)
        {
            var bin = InBin(a);
            return new Item
            {
                Id = a.Id, Name = a.Name, Version = a.Version, Size = Size(a), Created = a.Created, Changed = a.Changed,
                Type = a.Folder == null ? ItemType.File : ItemType.Folder,
                MaxSize = a.Id == RootId ? MaxSize : (long?)null,
                IsDeleted = a.Deleted,
                Security = new Security { Write = !bin && a.Folder != FolderType.Bin, Delete = a.Folder != FolderType.Root && a.Folder != FolderType.Bin },
                Folder = a.Folder == null ? null : new WcfServiceLibrary.Cloud.Folder
                {
                    Type = a.Folder.Value, Files = Children(a).Count(b => b.Folder == null), Folders = Children(a).Count(b => b.Folder != null),
                    SharingIsEnable = a.Folder == FolderType.Normal && !bin, IsShare = a.IsShare
                },
                File = a.Folder != null ? null : new ItemFile { AltStreams = a.Alt.Select(b => new ItemFileAltStream { Name = b.Key, Size = b.Value.Length }).ToArray() },
                Image = a.Width > 0 ? new WcfServiceLibrary.Cloud.Image { Width = a.Width, Height = a.Height } : null,
                Video = a.Video,
            };
        }

        static Node Clone(Node a, Node parent)
        {
            var b = a.Copy();
            b.Id = null;
            Add(b, parent);
            foreach (var c in Children(a).ToArray())
            {
                Clone(c, b);
            }
            return b;
        }

        static void ReadImage(Node a)
        {
            a.Width = a.Height = 0;
            try
            {
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(a.Data)))
                {
                    a.Width = image.Width;
                    a.Height = image.Height;
                }
            }
            catch (Exception)
            {
            }
        }

        static byte[] Jpeg(System.Drawing.Image image)
        {
            var ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        static long BigEndian(byte[] d, int at, int count)
        {
            long value = 0;
            for (var i = 0; i < count; i++) value = (value << 8) | d[at + i];
            return value;
        }

        static int Box(byte[] d, string name)
        {
            var b = Encoding.ASCII.GetBytes(name);
            for (var i = 0; i + 4 < d.Length; i++)
            {
                if (d[i] == b[0] && d[i + 1] == b[1] && d[i + 2] == b[2] && d[i + 3] == b[3]) return i + 4;
            }
            return -1;
        }

        // video info of an MP4: duration from 'mvhd', the picture size from 'tkhd' (the Miviria stand-in reads its videos with it too)
        internal static WcfServiceLibrary.Cloud.Video ReadVideo(byte[] d)
        {
            try
            {
                int m = Box(d, "mvhd"), t = Box(d, "tkhd");
                if (m < 0) return null;
                var v1 = d[m] == 1;
                var stream = new VideoStream { Size = d.Length };
                if (t >= 0)
                {
                    var at = t + (d[t] == 1 ? 88 : 76);
                    stream.Width = (int)(BigEndian(d, at, 4) >> 16);
                    stream.Height = (int)(BigEndian(d, at + 4, 4) >> 16);
                }
                return new WcfServiceLibrary.Cloud.Video
                {
                    Length = TimeSpan.FromSeconds((double)BigEndian(d, m + (v1 ? 24 : 16), v1 ? 8 : 4) / BigEndian(d, m + (v1 ? 20 : 12), 4)),
                    Status = VideoState.Ready,
                    Streams = new[] { stream },
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        static T Run<T>(string token, Func<T> op) where T : EmptyResponse, new()
        {
            for (var until = DateTime.Now + Delay; DateTime.Now < until && Delay > TimeSpan.Zero;)
            {
                Thread.Sleep(100);
            }
            lock (Sync)
            {
                try
                {
                    if (!Tokens.Contains(token ?? "")) throw new Fail(ErrorCode.UnauthorizedAccess);
                    return op();
                }
                catch (Fail e)
                {
                    return new T { Error = new Error { Code = e.Code, Message = e.Message }, Warning = e.Warning };
                }
            }
        }

        static ResponseOfItemdAgBPl0t Item(string token, Func<Node> op)
        {
            return Run(token, () => new ResponseOfItemdAgBPl0t { Object = ToItem(op()) });
        }

        static EmptyResponse Empty(string token, Action op)
        {
            return Run(token, () => { op(); return new EmptyResponse(); });
        }

        public ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture)
        {
            lock (Sync)
            {
                if (string.IsNullOrEmpty(zaToken) || string.IsNullOrEmpty(deviceId))
                {
                    return new ResponseOfCloudConfigdAgBPl0t { Error = new Error { Code = ErrorCode.AccountCredentialsInvalid } };
                }
                var token = Guid.NewGuid().ToString("N");
                Tokens.Add(token);
                var files = Stubs.Url + "garbedor/v3/Files/";
                return new ResponseOfCloudConfigdAgBPl0t
                {
                    Object = new CloudConfig
                    {
                        ServiceUrl = Stubs.Url + "garbedor/v3/Services/Api.svc", Token = token,
                        CreateFileUrl = files + "Upload?token=" + token, StreamUrl = files + "Stream?token=" + token,
                        ImageUrl = files + "Image?token=" + token, VideoStreamUrl = files + "Stream?token=" + token,
                    }
                };
            }
        }

        public ResponseOfAccountdAgBPl0t GetAccount(string token)
        {
            return Run(token, () => new ResponseOfAccountdAgBPl0t { Object = new Account { Root = ToItem(nodes[RootId]) } });
        }

        public ResponseOfItemdAgBPl0t GetRoot(string token) { return Item(token, () => nodes[RootId]); }
        public ResponseOfItemdAgBPl0t GetBin(string token) { return Item(token, () => nodes[BinId]); }
        public ResponseOfItemdAgBPl0t Get(string token, string[] path) { return Item(token, () => Find(path)); }

        public ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, ItemType filter)
        {
            return Find(token, path, null, filter);
        }

        public ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, ItemType filter)
        {
            return Run(token, () =>
            {
                var a = Find(path);
                if (a.Folder == null) throw new Fail(ErrorCode.NotAllowed);
                var items = Children(a).Where(b => (filter & (b.Folder == null ? ItemType.File : ItemType.Folder)) != 0 &&
                    (name == null || string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase)));
                return new ResponseOfArrayOfItemdAgBPl0t { Object = items.OrderBy(b => b.Created).Select(ToItem).ToArray() };
            });
        }

        public ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name)
        {
            return Item(token, () =>
            {
                var a = Folder(parent);
                CheckName(a, name);
                return Add(new Node { Name = name, Folder = FolderType.Normal }, a);
            });
        }

        public ResponseOfstring CreateFile(string token, long? size)
        {
            return Run(token, () =>
            {
                if (Size(nodes[RootId]) + (size ?? 0) > MaxSize) throw new Fail(ErrorCode.SizeLimitReached, null, ErrorCode.ShowBuyButton);
                var id = (++seq + 16).ToString("x24");
                uploads[id] = new MemoryStream();
                return new ResponseOfstring { Object = id };
            });
        }

        public EmptyResponse Delete(string token, string[] path)
        {
            return Run(token, () =>
            {
                var a = Find(path);
                if (a.Id == RootId || a.Id == BinId) throw new Fail(ErrorCode.NotAllowed);
                if (InBin(a))
                {
                    foreach (var b in nodes.Values.Where(b => ToPath(b).Contains(a.Id)).ToArray()) nodes.Remove(b.Id);
                    Touch(nodes[BinId]);
                    return new EmptyResponse();
                }
                Touch(a.Parent);
                a.From = a.Parent;
                a.Parent = nodes[BinId];
                a.Deleted = true;
                Touch(a);
                return new EmptyResponse { Warning = new Error { Code = ErrorCode.MovedToBin } };
            });
        }

        static string[] ToPath(Node a)
        {
            var path = new List<string>();
            for (; a != null; a = a.Parent) path.Insert(0, a.Id);
            return path.ToArray();
        }

        public ResponseOfItemdAgBPl0t Restore(string token, string[] path)
        {
            return Item(token, () =>
            {
                var a = Find(path);
                if (!a.Deleted) throw new Fail(ErrorCode.NotAllowed);
                Touch(a.Parent);
                a.Parent = a.From != null && nodes.ContainsKey(a.From.Id) && !InBin(a.From) ? a.From : nodes[RootId];
                a.Deleted = false;
                Touch(a);
                return a;
            });
        }

        public EmptyResponse Rename(string token, string[] path, string name)
        {
            return Empty(token, () =>
            {
                var a = Find(path);
                if (a.Id == RootId || a.Id == BinId || InBin(a)) throw new Fail(ErrorCode.NotAllowed);
                CheckName(a.Parent, name, a);
                a.Name = name;
                Touch(a);
            });
        }

        public ResponseOfItemdAgBPl0t1 Move(string token, string[] src, string[] dst)
        {
            return Run(token, () =>
            {
                var a = Find(src);
                var to = Folder(dst);
                if (a.Id == RootId || a.Id == BinId) throw new Fail(ErrorCode.NotAllowed);
                if (ToPath(to).Contains(a.Id)) throw new Fail(ErrorCode.InvalidPath);
                CheckName(to, a.Name, a);
                var share = ToPath(a.Parent).Select(id => nodes[id]).FirstOrDefault(b => b.IsShare);
                if (share != null && !ToPath(to).Contains(share.Id))
                {
                    var id = Guid.NewGuid().ToString("N");
                    callbacks[id] = new[] { src, dst };
                    return new ResponseOfItemdAgBPl0t1
                    {
                        Warning = new Error { Code = ErrorCode.UICallback, Message = "Move from a shared folder" },
                        UICallback = new WcfServiceLibrary.Cloud.UICallback
                        {
                            Id = id, Code = UICallbackUICallbackCode.MoveFromSharedFolder,
                            Message = "'" + a.Name + "' leaves the shared folder '" + share.Name + "'. Move it?",
                            Buttons = new[] { new UICallbackButton { Id = "move", Text = "Move" }, new UICallbackButton { Id = "cancel", Text = "Cancel" } },
                        }
                    };
                }
                return new ResponseOfItemdAgBPl0t1 { Object = ToItem(MoveTo(a, to)) };
            });
        }

        static Node MoveTo(Node a, Node to)
        {
            Touch(a.Parent);
            a.Parent = to;
            Touch(a);
            return a;
        }

        public ResponseOfItemdAgBPl0t1 UICallback(string token, string id, string button)
        {
            return Run(token, () =>
            {
                string[][] move;
                if (!callbacks.TryGetValue(id ?? "", out move)) throw new Fail(ErrorCode.NotFound);
                callbacks.Remove(id);
                if (button != "move")
                {
                    return new ResponseOfItemdAgBPl0t1 { Warning = new Error { Code = ErrorCode.Cancelled } };
                }
                return new ResponseOfItemdAgBPl0t1 { Object = ToItem(MoveTo(Find(move[0]), Folder(move[1]))) };
            });
        }

        public ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst)
        {
            return Item(token, () =>
            {
                var a = Find(src);
                var to = Folder(dst);
                if (a.Id == RootId || a.Id == BinId) throw new Fail(ErrorCode.NotAllowed);
                if (ToPath(to).Contains(a.Id)) throw new Fail(ErrorCode.InvalidPath);
                CheckName(to, a.Name);
                return Clone(a, to);
            });
        }

        public ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue)
        {
            return Item(token, () =>
            {
                var a = Find(path);
                if (InBin(a)) throw new Fail(ErrorCode.NotAllowed);
                if (jsonValue == null) a.Meta.Remove(name); else a.Meta[name] = jsonValue;
                Touch(a);
                return a;
            });
        }

        public ResponseOfstring GetMetadata(string token, string[] path, string name)
        {
            return Run(token, () =>
            {
                string value;
                Find(path).Meta.TryGetValue(name ?? "", out value);
                return new ResponseOfstring { Object = value };
            });
        }

        public EmptyResponse DeleteAltStream(string token, string[] path, string name)
        {
            return Empty(token, () =>
            {
                var a = Find(path);
                if (!a.Alt.Remove(name ?? "")) throw new Fail(ErrorCode.NotFound);
                Touch(a);
            });
        }

        public EmptyResponse DeleteAllStreams(string token, string[] path)
        {
            return Empty(token, () =>
            {
                var a = Find(path);
                if (a.Folder != null) throw new Fail(ErrorCode.NotAllowed);
                a.Alt.Clear();
                Touch(a);
            });
        }

        public ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path)
        {
            return Item(token, () =>
            {
                var a = Find(path);
                if (a.Width == 0 || InBin(a)) throw new Fail(ErrorCode.NotAllowed);
                a.Width = a.Height = 0;
                Touch(a);
                return a;
            });
        }

        public ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return Item(token, () =>
            {
                var a = Find(path);
                if (a.Width == 0 || InBin(a)) throw new Fail(ErrorCode.NotAllowed);
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(a.Data)))
                {
                    image.RotateFlip((System.Drawing.RotateFlipType)(int)rotateFlip);
                    a.Data = Jpeg(image);
                }
                ReadImage(a);
                Touch(a);
                return a;
            });
        }

        public EmptyResponse BeginTrans(string token, TransType type)
        {
            return Empty(token, () =>
            {
                if (snapshots.ContainsKey(token)) throw new Fail(ErrorCode.NotAllowed, "A transaction is open");
                var copy = nodes.Values.ToDictionary(a => a.Id, a => a.Copy());
                foreach (var a in copy.Values)
                {
                    a.Parent = a.Parent == null ? null : copy[a.Parent.Id];
                    a.From = a.From == null || !copy.ContainsKey(a.From.Id) ? null : copy[a.From.Id];
                }
                snapshots[token] = copy;
            });
        }

        public EmptyResponse Commit(string token)
        {
            return Empty(token, () =>
            {
                if (!snapshots.Remove(token)) throw new Fail(ErrorCode.NotAllowed, "No transaction");
            });
        }

        public EmptyResponse Rollback(string token)
        {
            return Empty(token, () =>
            {
                if (!snapshots.ContainsKey(token)) throw new Fail(ErrorCode.NotAllowed, "No transaction");
                nodes = snapshots[token];
                snapshots.Remove(token);
                Touch(nodes[RootId]);
            });
        }

        public EmptyResponse OnClose(string token)
        {
            return Empty(token, () =>
            {
                snapshots.Remove(token);
                Tokens.Remove(token);
            });
        }

        #region plain URLs
        static void Reply(HttpListenerContext context, int status, byte[] bytes, string type)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static int IndexOf(byte[] data, byte[] find, int start)
        {
            for (var i = start; i <= data.Length - find.Length; i++)
            {
                var j = 0;
                while (j < find.Length && data[i + j] == find[j]) j++;
                if (j == find.Length) return i;
            }
            return -1;
        }

        // the one part "file" of a multipart/form-data body
        static byte[] FilePart(HttpListenerRequest request)
        {
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            var data = body.ToArray();
            var boundary = request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Split(';')[0].Trim('"');
            var start = IndexOf(data, Encoding.ASCII.GetBytes("\r\n\r\n"), IndexOf(data, Encoding.ASCII.GetBytes("--" + boundary), 0)) + 4;
            var end = IndexOf(data, Encoding.ASCII.GetBytes("\r\n--" + boundary), start);
            return data.Skip(start).Take(end - start).ToArray();
        }

        static void Files(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            var op = context.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
            try
            {
                lock (Sync)
                {
                    if (!Tokens.Contains(q["token"] ?? "")) throw new Fail(ErrorCode.UnauthorizedAccess);
                }
                if (op == "Upload")
                {
                    Reply(context, 200, Encoding.UTF8.GetBytes(Upload(q, FilePart(context.Request)) ?? ""), "application/json");
                    return;
                }
                lock (Sync)
                {
                    Node a;
                    if (!nodes.TryGetValue(q["id"] ?? "", out a) || a.Folder != null) throw new Fail(ErrorCode.NotFound);
                    if (op == "Stream")
                    {
                        byte[] data = a.Data;
                        if (!string.IsNullOrEmpty(q["name"]) && !a.Alt.TryGetValue(q["name"], out data)) throw new Fail(ErrorCode.NotFound, "No stream " + q["name"]);
                        Reply(context, 200, data, "application/octet-stream");
                        return;
                    }
                    if (op != "Image" || a.Width == 0) throw new Fail(ErrorCode.NotFound);
                    int width = int.Parse(q["width"] ?? "0"), height = int.Parse(q["height"] ?? "0");
                    var scale = Math.Min(1.0, Math.Min(width > 0 ? (double)width / a.Width : 1, height > 0 ? (double)height / a.Height : 1));
                    using (var image = System.Drawing.Image.FromStream(new MemoryStream(a.Data)))
                    using (var small = new System.Drawing.Bitmap(image, Math.Max(1, (int)(a.Width * scale)), Math.Max(1, (int)(a.Height * scale))))
                    {
                        Reply(context, 200, Jpeg(small), "image/jpeg");
                    }
                }
            }
            catch (Fail e)
            {
                if (op == "Upload")
                {
                    Reply(context, 200, Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(new { Error = new { Code = (int)e.Code, e.Message }, e.Warning },
                        new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore })), "application/json");
                }
                else
                {
                    Reply(context, e.Code == ErrorCode.NotFound ? 404 : 403, Encoding.UTF8.GetBytes(e.Message), "text/plain");
                }
            }
        }

        // a chunk of an upload; the eof chunk (sent after all others) stores the file and answers {"Id":...}
        static string Upload(System.Collections.Specialized.NameValueCollection q, byte[] chunk)
        {
            MemoryStream upload;
            lock (Sync)
            {
                if (!uploads.TryGetValue(q["fileId"] ?? "", out upload)) throw new Fail(ErrorCode.NotFound, "Unknown fileId");
            }
            lock (upload)
            {
                upload.Position = long.Parse(q["offset"]);
                upload.Write(chunk, 0, chunk.Length);
            }
            if (q["eof"] != "True") return null;
            lock (Sync)
            {
                uploads.Remove(q["fileId"]);
                var parent = nodes.ContainsKey(q["parentId"] ?? "") ? nodes[q["parentId"]] : null;
                if (parent == null) throw new Fail(ErrorCode.NotFound);
                if (parent.Folder == null || parent.Folder == FolderType.Bin || InBin(parent)) throw new Fail(ErrorCode.NotAllowed);
                var names = q["name"].Split(new[] { ':' }, 2);
                var a = Children(parent).FirstOrDefault(b => b.Folder == null && string.Equals(b.Name, names[0], StringComparison.OrdinalIgnoreCase));
                if (names.Length == 2)
                {
                    if (a == null) throw new Fail(ErrorCode.NotFound, "No file " + names[0]);
                    a.Alt[names[1]] = upload.ToArray();
                }
                else
                {
                    if (a == null) a = Add(new Node { Id = q["fileId"], Name = names[0] }, parent);
                    a.Data = upload.ToArray();
                    ReadImage(a);
                    a.Video = ReadVideo(a.Data);
                }
                Touch(a);
                return "{\"Id\":\"" + a.Id + "\"}";
            }
        }

        // the Share dialog page: opening it shares the folder
        static void Dialog(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            lock (Sync)
            {
                Node a;
                if (!Tokens.Contains(q["token"] ?? "") || !nodes.TryGetValue(q["id"] ?? "", out a) || a.Folder != FolderType.Normal)
                {
                    Reply(context, 404, Encoding.UTF8.GetBytes("Not found"), "text/plain");
                    return;
                }
                a.IsShare = true;
                Touch(a);
                Reply(context, 200, Encoding.UTF8.GetBytes("<html><body>'" + WebUtility.HtmlEncode(a.Name) + "' is shared.</body></html>"), "text/html");
            }
        }
        #endregion

        #region Task twins of IApi (WCF pairs them with the sync operations)
        public Task<ResponseOfItemdAgBPl0t1> UICallbackAsync(string token, string id, string button) { return Task.FromResult(UICallback(token, id, button)); }
        public Task<ResponseOfItemdAgBPl0t1> MoveAsync(string token, string[] src, string[] dst) { return Task.FromResult(Move(token, src, dst)); }
        public Task<ResponseOfCloudConfigdAgBPl0t> GetConfigAsync(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture) { return Task.FromResult(GetConfig(zaToken, appCode, appVersion, deviceId, culture)); }
        public Task<ResponseOfItemdAgBPl0t> CreateFolderAsync(string token, string[] parent, string name) { return Task.FromResult(CreateFolder(token, parent, name)); }
        public Task<EmptyResponse> DeleteAsync(string token, string[] path) { return Task.FromResult(Delete(token, path)); }
        public Task<ResponseOfItemdAgBPl0t> RestoreAsync(string token, string[] path) { return Task.FromResult(Restore(token, path)); }
        public Task<EmptyResponse> DeleteAltStreamAsync(string token, string[] path, string name) { return Task.FromResult(DeleteAltStream(token, path, name)); }
        public Task<EmptyResponse> DeleteAllStreamsAsync(string token, string[] path) { return Task.FromResult(DeleteAllStreams(token, path)); }
        public Task<ResponseOfItemdAgBPl0t> CopyAsync(string token, string[] src, string[] dst) { return Task.FromResult(Copy(token, src, dst)); }
        public Task<EmptyResponse> RenameAsync(string token, string[] path, string name) { return Task.FromResult(Rename(token, path, name)); }
        public Task<ResponseOfAccountdAgBPl0t> GetAccountAsync(string token) { return Task.FromResult(GetAccount(token)); }
        public Task<ResponseOfItemdAgBPl0t> GetRootAsync(string token) { return Task.FromResult(GetRoot(token)); }
        public Task<ResponseOfItemdAgBPl0t> GetBinAsync(string token) { return Task.FromResult(GetBin(token)); }
        public Task<ResponseOfItemdAgBPl0t> GetAsync(string token, string[] path) { return Task.FromResult(Get(token, path)); }
        public Task<ResponseOfArrayOfItemdAgBPl0t> EnumAsync(string token, string[] path, ItemType filter) { return Task.FromResult(Enum(token, path, filter)); }
        public Task<ResponseOfArrayOfItemdAgBPl0t> FindAsync(string token, string[] path, string name, ItemType filter) { return Task.FromResult(Find(token, path, name, filter)); }
        public Task<ResponseOfstring> CreateFileAsync(string token, long? size) { return Task.FromResult(CreateFile(token, size)); }
        public Task<ResponseOfItemdAgBPl0t> UpdateMetadataAsync(string token, string[] path, string name, string jsonValue) { return Task.FromResult(UpdateMetadata(token, path, name, jsonValue)); }
        public Task<ResponseOfstring> GetMetadataAsync(string token, string[] path, string name) { return Task.FromResult(GetMetadata(token, path, name)); }
        public Task<ResponseOfItemdAgBPl0t> DeleteImageAsync(string token, string[] path) { return Task.FromResult(DeleteImage(token, path)); }
        public Task<ResponseOfItemdAgBPl0t> UpdateImageAsync(string token, string[] path, RotateFlipType rotateFlip, bool isAdobeRgb) { return Task.FromResult(UpdateImage(token, path, rotateFlip, isAdobeRgb)); }
        public Task<EmptyResponse> BeginTransAsync(string token, TransType type) { return Task.FromResult(BeginTrans(token, type)); }
        public Task<EmptyResponse> RollbackAsync(string token) { return Task.FromResult(Rollback(token)); }
        public Task<EmptyResponse> CommitAsync(string token) { return Task.FromResult(Commit(token)); }
        public Task<EmptyResponse> OnCloseAsync(string token) { return Task.FromResult(OnClose(token)); }
        #endregion
    }
}
