// Stand-in for Miviria's CloudConnector SOAP API (http://localhost:82/services/zpsx/cloudconnector.asmx) and its plain URLs
// (chunked upload /Upload/AcceptCC, originals, thumbnails and videos under /miviria/), for tests and offline runs. It keeps in memory
// the gallery of account 42 (token "token-1": tabs, albums, photos with bytes, mobile photos) and the empty gallery of account 44
// ("token-3"); "token-2" has no gallery, other tokens fail to log in. Every call but Login needs the session cookie Login sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Text.RegularExpressions;
using WcfServiceLibrary.Miviria;

namespace StubServer
{
    [ServiceContract(Name = "CloudConnectorSoap", Namespace = "http://miviria.com/services/zpsx")]
    public interface IMiviriaStub
    {
        [OperationContract(Action = MiviriaStub.Ns + "Login")] LoginResponse Login(LoginRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "LoginToMobilePhotos")] LoginToMobilePhotosResponse LoginToMobilePhotos(LoginToMobilePhotosRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetAccount")] GetAccountResponse GetAccount(GetAccountRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetTabs")] GetTabsResponse GetTabs(GetTabsRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetTab")] GetTabResponse GetTab(GetTabRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetAlbumsInTab")] GetAlbumsInTabResponse GetAlbumsInTab(GetAlbumsInTabRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetAlbum")] GetAlbumResponse GetAlbum(GetAlbumRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetPhotos")] GetPhotosResponse GetPhotos(GetPhotosRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetPhoto")] GetPhotoResponse GetPhoto(GetPhotoRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetMobilePhotos")] GetMobilePhotosResponse GetMobilePhotos(GetMobilePhotosRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetMobilePhotosSorting")] GetMobilePhotosSortingResponse GetMobilePhotosSorting(GetMobilePhotosSortingRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "CreateTab")] CreateTabResponse CreateTab(CreateTabRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "CreateAlbum")] CreateAlbumResponse CreateAlbum(CreateAlbumRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "DeleteTab")] DeleteTabResponse DeleteTab(DeleteTabRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "DeleteAlbum")] DeleteAlbumResponse DeleteAlbum(DeleteAlbumRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "DeletePhoto")] DeletePhotoResponse DeletePhoto(DeletePhotoRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "RenameTab")] RenameTabResponse RenameTab(RenameTabRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "RenameAlbum")] RenameAlbumResponse RenameAlbum(RenameAlbumRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "RenamePhoto")] RenamePhotoResponse RenamePhoto(RenamePhotoRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "SortAlbumsByKey")] SortAlbumsByKeyResponse SortAlbumsByKey(SortAlbumsByKeyRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "SortPhotosByKey")] SortPhotosByKeyResponse SortPhotosByKey(SortPhotosByKeyRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "SortMobilePhotosByKey")] SortMobilePhotosByKeyResponse SortMobilePhotosByKey(SortMobilePhotosByKeyRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "SortTabsCustom")] SortTabsCustomResponse SortTabsCustom(SortTabsCustomRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "SortAlbumsCustom")] SortAlbumsCustomResponse SortAlbumsCustom(SortAlbumsCustomRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "SortPhotosCustom")] SortPhotosCustomResponse SortPhotosCustom(SortPhotosCustomRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "UpdatePhotoStream")] UpdatePhotoStreamResponse UpdatePhotoStream(UpdatePhotoStreamRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "UpdateAlbumCover")] UpdateAlbumCoverResponse UpdateAlbumCover(UpdateAlbumCoverRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "MovePhotos")] MovePhotosResponse MovePhotos(MovePhotosRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "CopyPhotos")] CopyPhotosResponse CopyPhotos(CopyPhotosRequest request);
        [OperationContract(Action = MiviriaStub.Ns + "GetVideo")] GetVideoResponse GetVideo(GetVideoRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class MiviriaStub : IMiviriaStub
    {
        public const string Ns = "http://miviria.com/services/zpsx/";
        const string Files = "http://localhost:82/miviria/";
        const string AlbumKeys = "[name] [created] [updated] [firstdate] [custom]", PhotoKeys = "[name] [created] [inserted] [custom]";

        // 'u' account (children: tabs), 'm' the mobile photos (id 0), 't' tab, 'a' album, 'p' photo
        class Rec
        {
            public int Id, Parent = -1, Cover, Width, Height;
            public char Kind;
            public string Name, Sorting;
            public DateTime Inserted = DateTime.Now, Changed = DateTime.Now;
            public bool Public = true, Password, Download = true, Video;
            public WatermarkType Watermark;
            public byte[] Bytes;
            public WcfServiceLibrary.Cloud.Video Clip;  // a video's MP4 info, null when its bytes are no readable MP4
            public List<int> Custom = new List<int>();
        }

        class MiviriaError : Exception
        {
            public MiviriaError(string code) : base(code) { }
        }

        static readonly object sync = new object();
        static Dictionary<int, Rec> recs;
        static Dictionary<string, int> users, sessions;
        static Dictionary<string, MemoryStream> uploads;
        static int nextId;

        public static void Register()
        {
            lock (sync)
            {
                recs = new Dictionary<int, Rec>();
                users = new Dictionary<string, int> { { "token-1", 42 }, { "token-2", 43 }, { "token-3", 44 } };
                sessions = new Dictionary<string, int>();
                uploads = new Dictionary<string, MemoryStream>();
                nextId = 100;
                Add(new Rec { Id = 42, Kind = 'u', Name = "Test User", Sorting = "[custom]" });
                Add(new Rec { Id = 44, Kind = 'u', Name = "Empty Gallery", Sorting = "[custom]" });
                Add(new Rec { Id = 0, Kind = 'm', Sorting = "[inserted] [desc]" });
                var travel = Add(new Rec { Kind = 't', Parent = 42, Name = "Travel", Sorting = "[name]" });
                var hidden = Add(new Rec { Kind = 't', Parent = 42, Name = "Private", Sorting = "[name]", Public = false, Password = true });
                var alps = Add(new Rec { Kind = 'a', Parent = travel.Id, Name = "Alps", Sorting = "[name]" });
                Add(new Rec { Kind = 'a', Parent = hidden.Id, Name = "Secret", Sorting = "[name]", Download = false, Password = true, Watermark = WatermarkType.Text });
                AddPhoto(alps.Id, "lake.jpg", Jpeg(800, 600), false);
                AddPhoto(alps.Id, "peak.jpg", Jpeg(600, 800), false);
                AddPhoto(alps.Id, "clip", new byte[] { 0, 0, 0, 24, 102, 116, 121, 112 }, true);
                AddPhoto(0, "IMG_0001.jpg", Jpeg(640, 480), false);
                AddPhoto(0, "VID_0002", Mp4(30, 640, 480), true);
                AddPhoto(0, "IMG_0003.jpg", Jpeg(480, 640), false);
            }
            Stubs.Host(typeof(MiviriaStub), typeof(IMiviriaStub), "services/zpsx/cloudconnector.asmx");
            Stubs.Route("Upload/", Upload);
            Stubs.Route("miviria/", Serve);
        }

        // the server ends every session (as after a timeout)
        public static void Expire()
        {
            lock (sync) sessions.Clear();
        }

        // a tab, album, photo or whole gallery deleted on the web site
        public static void Remove(int id)
        {
            lock (sync) recs.Remove(id);
        }

        static Rec Add(Rec r)
        {
            if (r.Kind != 'u' && r.Kind != 'm') r.Id = nextId++;
            recs[r.Id] = r;
            return r;
        }

        static Rec AddPhoto(int album, string name, byte[] bytes, bool video)
        {
            var r = new Rec { Kind = 'p', Parent = album, Name = name, Bytes = bytes, Video = video };
            if (r.Video)
            {
                // read as the Cloud stand-in reads it
                r.Clip = CloudStub.ReadVideo(bytes);
                if (r.Clip != null)
                {
                    r.Width = r.Clip.Streams[0].Width; r.Height = r.Clip.Streams[0].Height;
                }
            }
            else
            {
                try
                {
                    using (var image = Image.FromStream(new MemoryStream(bytes)))
                    {
                        r.Width = image.Width; r.Height = image.Height;
                    }
                }
                catch (Exception) { }
            }
            if (recs.ContainsKey(album)) recs[album].Changed = DateTime.Now;
            return Add(r);
        }

        static byte[] Jpeg(int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.FromArgb(width % 256, height % 256, 128));
                var ms = new MemoryStream();
                bitmap.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        // an MP4's 'mvhd' and 'tkhd' boxes (the seeded phone video; the Cloud and Miviria tests upload it too)
        public static byte[] Mp4(int seconds, int width, int height)
        {
            var ms = new MemoryStream();
            Action<string, int[]> box = (name, words) =>
            {
                var body = words.SelectMany(w => BitConverter.GetBytes(w).Reverse()).ToArray();
                ms.Write(BitConverter.GetBytes(8 + body.Length).Reverse().ToArray(), 0, 4);
                ms.Write(Encoding.ASCII.GetBytes(name), 0, 4);
                ms.Write(body, 0, body.Length);
            };
            box("mvhd", new[] { 0, 0, 0, 1000, seconds * 1000 });
            box("tkhd", new int[19].Concat(new[] { width << 16, height << 16 }).ToArray());
            return ms.ToArray();
        }

        static Rec Find(int id, char kind)
        {
            Rec r;
            if (recs.TryGetValue(id, out r) && r.Kind == kind) return r;
            throw new MiviriaError(kind == 'u' ? "E_MIVIRIA_UNKNOWNACCOUNTID" : kind == 't' ? "E_MIVIRIA_UNKNOWNTABID" : kind == 'a' ? "E_MIVIRIA_UNKNOWNALBUMID" : "E_MIVIRIA_UNKNOWNPHOTOID");
        }

        static List<Rec> Children(int parent)
        {
            var c = recs[parent];
            var s = c.Sorting ?? "";
            var l = recs.Values.Where(a => a.Parent == parent);
            if (s.Contains("[custom]"))
                return l.OrderBy(a => c.Custom.Contains(a.Id) ? c.Custom.IndexOf(a.Id) : s.Contains("[desc]") ? -1 : int.MaxValue).ThenBy(a => a.Id).ToList();
            var o = s.Contains("[name]") ? l.OrderBy(a => a.Name, StringComparer.OrdinalIgnoreCase) : s.Contains("[updated]") ? l.OrderBy(a => a.Changed) : l.OrderBy(a => a.Id);
            return (s.Contains("[desc]") ? o.Reverse() : o).ToList();
        }

        static Account ToAccount(Rec r)
        {
            return new Account { ID = r.Id, FullName = r.Name, PageUrl = Files + "page/" + r.Id, Changed = r.Changed, Inserted = r.Inserted };
        }

        static Tab ToTab(Rec r)
        {
            return new Tab { ID = r.Id, Name = r.Name, PageUrl = Files + "page/" + r.Id, Changed = r.Changed, Public = r.Public, IsPasswordProtected = r.Password, Sorting = r.Sorting };
        }

        static Album ToAlbum(Rec r)
        {
            var photos = Children(r.Id);
            int cover = r.Cover != 0 && recs.ContainsKey(r.Cover) ? r.Cover : photos.Select(a => a.Id).FirstOrDefault();
            return new Album
            {
                ID = r.Id, Name = r.Name, PageUrl = Files + "page/" + r.Id, Changed = r.Changed, Inserted = r.Inserted, Photos = photos.Count,
                Size = photos.Sum(a => (long)a.Bytes.Length), Licence = new Licence { EnableDownload = r.Download }, IsPasswordProtected = r.Password,
                WatermarkType = r.Watermark, Sorting = r.Sorting, ImagePatternUrl = Files + "thumb/" + cover + "/{width}/{height}"
            };
        }

        static Photo ToPhoto(Rec r)
        {
            return new Photo
            {
                ID = r.Id, Name = r.Name, PageUrl = Files + "page/" + r.Id, MediaType = r.Video ? MediaType.Video : MediaType.Photo, Timestamp = r.Inserted,
                Changed = r.Changed, Inserted = r.Inserted, Size = r.Bytes.Length, Width = r.Width, Height = r.Height,
                OriginalImageUrl = Files + "original/" + r.Id, ImagePatternUrl = Files + "thumb/" + r.Id + "/{width}/{height}"
            };
        }

        static int? SessionOf(string cookie)
        {
            int account;
            var m = Regex.Match(cookie ?? "", "MIVIRIA_SESSION=(\\w+)");
            return m.Success && sessions.TryGetValue(m.Groups[1].Value, out account) ? account : (int?)null;
        }

        static int Session()
        {
            var http = (HttpRequestMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpRequestMessageProperty.Name];
            var account = SessionOf(http.Headers[HttpRequestHeader.Cookie]);
            if (account == null) throw new MiviriaError("E_MIVIRIA_NEEDLOGIN");
            return account.Value;
        }

        // runs a call under the lock and wraps its result (or error code) in the op's response type
        static TResponse Reply<TResponse>(Func<object> call, bool login = false)
        {
            var bodyField = typeof(TResponse).GetField("Body");
            var body = Activator.CreateInstance(bodyField.FieldType);
            var resultField = bodyField.FieldType.GetFields()[0];
            var result = Activator.CreateInstance(resultField.FieldType);
            string code = "OK";
            object value = null;
            try
            {
                lock (sync)
                {
                    if (!login) Session();
                    value = call();
                }
            }
            catch (MiviriaError e)
            {
                code = e.Message;
            }
            if (value is SimpleResult)
                result = value;
            else
            {
                resultField.FieldType.GetField("Success").SetValue(result, !code.StartsWith("E_"));
                resultField.FieldType.GetField("Code").SetValue(result, code);
                resultField.FieldType.GetField("Message").SetValue(result, code);
                resultField.FieldType.GetField("Result").SetValue(result, value);
            }
            resultField.SetValue(body, result);
            var response = Activator.CreateInstance<TResponse>();
            bodyField.SetValue(response, body);
            return response;
        }

        static object LogIn(string token)
        {
            int account;
            if (!users.TryGetValue(token ?? "", out account)) throw new MiviriaError("E_MIVIRIA_LOGINFAILED");
            if (!recs.ContainsKey(account)) throw new MiviriaError("E_MIVIRIA_SERVICENOTACTIVATED");
            var session = Guid.NewGuid().ToString("N");
            sessions[session] = account;
            var reply = new HttpResponseMessageProperty();
            reply.Headers[HttpResponseHeader.SetCookie] = "ZNRM_HA_SRV=znrmweb1; path=/, MIVIRIA_SESSION=" + session + "; path=/";
            OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = reply;
            return account;
        }

        static object Rename(Rec r, string name)
        {
            string unique = name;
            for (int i = 2; recs.Values.Any(a => a.Parent == r.Parent && a != r && string.Equals(a.Name, unique, StringComparison.OrdinalIgnoreCase)); i++)
                unique = Path.GetFileNameWithoutExtension(name) + " (" + i + ")" + Path.GetExtension(name);
            r.Name = unique;
            r.Changed = DateTime.Now;
            return new SimpleResult { Success = true, Code = unique == name ? "OK" : "W_MIVIRIA_RENAMED", Message = unique };
        }

        static object Delete(Rec r)
        {
            foreach (var child in recs.Values.Where(a => a.Parent == r.Id).ToList())
                Delete(child);
            recs.Remove(r.Id);
            if (recs.ContainsKey(r.Parent)) recs[r.Parent].Changed = DateTime.Now;
            return null;
        }

        static object SortByKey(Rec r, string key, bool desc, string keys)
        {
            if (string.IsNullOrEmpty(key) || !keys.Contains(key)) throw new MiviriaError("E_MIVIRIA_OPERATIONNOTALLOWED");
            r.Sorting = key + (desc ? " [desc]" : "");
            r.Changed = DateTime.Now;
            return null;
        }

        static object SortCustom(Rec r, ArrayOfInt sorted, bool newToEnd)
        {
            r.Custom = sorted.ToList();
            r.Sorting = newToEnd ? "[custom]" : "[custom] [desc]";
            r.Changed = DateTime.Now;
            return null;
        }

        static object MoveOrCopy(ArrayOfInt ids, int album, bool copy)
        {
            var target = Find(album, 'a');
            var photos = ids.Select(id => Find(id, 'p')).ToList();
            target.Changed = DateTime.Now;
            return photos.Select(p =>
            {
                var r = copy ? AddPhoto(target.Id, p.Name, p.Bytes, p.Video) : p;
                r.Parent = target.Id;
                r.Changed = DateTime.Now;
                return new Id_Name { ID = r.Id, Name = r.Name };
            }).ToArray();
        }

        public LoginResponse Login(LoginRequest request) { return Reply<LoginResponse>(() => LogIn(request.Body.token), true); }
        public LoginToMobilePhotosResponse LoginToMobilePhotos(LoginToMobilePhotosRequest request) { return Reply<LoginToMobilePhotosResponse>(() => LogIn(request.Body.token), true); }
        public GetAccountResponse GetAccount(GetAccountRequest request) { return Reply<GetAccountResponse>(() => ToAccount(Find(request.Body.id, 'u'))); }
        public GetTabsResponse GetTabs(GetTabsRequest request) { return Reply<GetTabsResponse>(() => Children(Find(request.Body.accountId, 'u').Id).Select(ToTab).ToArray()); }
        public GetTabResponse GetTab(GetTabRequest request) { return Reply<GetTabResponse>(() => ToTab(Find(request.Body.id, 't'))); }
        public GetAlbumsInTabResponse GetAlbumsInTab(GetAlbumsInTabRequest request) { return Reply<GetAlbumsInTabResponse>(() => Children(Find(request.Body.tabId, 't').Id).Select(ToAlbum).ToArray()); }
        public GetAlbumResponse GetAlbum(GetAlbumRequest request) { return Reply<GetAlbumResponse>(() => ToAlbum(Find(request.Body.id, 'a'))); }
        public GetPhotosResponse GetPhotos(GetPhotosRequest request) { return Reply<GetPhotosResponse>(() => Children(Find(request.Body.albumId, 'a').Id).Select(ToPhoto).ToArray()); }
        public GetPhotoResponse GetPhoto(GetPhotoRequest request) { return Reply<GetPhotoResponse>(() => ToPhoto(Find(request.Body.id, 'p'))); }
        public GetMobilePhotosResponse GetMobilePhotos(GetMobilePhotosRequest request) { return Reply<GetMobilePhotosResponse>(() => Children(0).Select(ToPhoto).ToArray()); }
        public GetMobilePhotosSortingResponse GetMobilePhotosSorting(GetMobilePhotosSortingRequest request) { return Reply<GetMobilePhotosSortingResponse>(() => recs[0].Sorting); }
        public CreateTabResponse CreateTab(CreateTabRequest request) { return Reply<CreateTabResponse>(() => Add(new Rec { Kind = 't', Parent = Session(), Name = request.Body.name, Sorting = "[name]" }).Id); }
        public CreateAlbumResponse CreateAlbum(CreateAlbumRequest request) { return Reply<CreateAlbumResponse>(() => Add(new Rec { Kind = 'a', Parent = Find(request.Body.tabId, 't').Id, Name = request.Body.name, Sorting = "[name]" }).Id); }
        public DeleteTabResponse DeleteTab(DeleteTabRequest request) { return Reply<DeleteTabResponse>(() => Delete(Find(request.Body.tabId, 't'))); }
        public DeleteAlbumResponse DeleteAlbum(DeleteAlbumRequest request) { return Reply<DeleteAlbumResponse>(() => Delete(Find(request.Body.albumId, 'a'))); }
        public DeletePhotoResponse DeletePhoto(DeletePhotoRequest request) { return Reply<DeletePhotoResponse>(() => Delete(Find(request.Body.photoId, 'p'))); }
        public RenameTabResponse RenameTab(RenameTabRequest request) { return Reply<RenameTabResponse>(() => Rename(Find(request.Body.tabId, 't'), request.Body.name)); }
        public RenameAlbumResponse RenameAlbum(RenameAlbumRequest request) { return Reply<RenameAlbumResponse>(() => Rename(Find(request.Body.albumId, 'a'), request.Body.name)); }
        public RenamePhotoResponse RenamePhoto(RenamePhotoRequest request) { return Reply<RenamePhotoResponse>(() => Rename(Find(request.Body.photoId, 'p'), request.Body.name)); }
        public SortAlbumsByKeyResponse SortAlbumsByKey(SortAlbumsByKeyRequest request) { return Reply<SortAlbumsByKeyResponse>(() => SortByKey(Find(request.Body.tabId, 't'), request.Body.key, request.Body.desc, AlbumKeys)); }
        public SortPhotosByKeyResponse SortPhotosByKey(SortPhotosByKeyRequest request) { return Reply<SortPhotosByKeyResponse>(() => SortByKey(Find(request.Body.albumId, 'a'), request.Body.key, request.Body.desc, PhotoKeys)); }
        public SortMobilePhotosByKeyResponse SortMobilePhotosByKey(SortMobilePhotosByKeyRequest request) { return Reply<SortMobilePhotosByKeyResponse>(() => SortByKey(recs[0], request.Body.key, request.Body.desc, PhotoKeys)); }
        public SortTabsCustomResponse SortTabsCustom(SortTabsCustomRequest request) { return Reply<SortTabsCustomResponse>(() => SortCustom(recs[Session()], request.Body.sorted, request.Body.newToEnd)); }
        public SortAlbumsCustomResponse SortAlbumsCustom(SortAlbumsCustomRequest request) { return Reply<SortAlbumsCustomResponse>(() => SortCustom(Find(request.Body.tabId, 't'), request.Body.sorted, request.Body.newToEnd)); }
        public SortPhotosCustomResponse SortPhotosCustom(SortPhotosCustomRequest request) { return Reply<SortPhotosCustomResponse>(() => SortCustom(Find(request.Body.albumId, 'a'), request.Body.sorted, request.Body.newToEnd)); }
        public UpdateAlbumCoverResponse UpdateAlbumCover(UpdateAlbumCoverRequest request) { return Reply<UpdateAlbumCoverResponse>(() => Find(Find(request.Body.photoId, 'p').Parent, 'a').Cover = request.Body.photoId); }
        public MovePhotosResponse MovePhotos(MovePhotosRequest request) { return Reply<MovePhotosResponse>(() => MoveOrCopy(request.Body.photoId, request.Body.albumId, false)); }
        public CopyPhotosResponse CopyPhotos(CopyPhotosRequest request) { return Reply<CopyPhotosResponse>(() => MoveOrCopy(request.Body.photoId, request.Body.albumId, true)); }

        public UpdatePhotoStreamResponse UpdatePhotoStream(UpdatePhotoStreamRequest request)
        {
            return Reply<UpdatePhotoStreamResponse>(() =>
            {
                var r = Find(request.Body.photoId, 'p');
                if (r.Video) throw new MiviriaError("E_MIVIRIA_OPERATIONNOTALLOWED");
                var updated = AddPhoto(r.Parent, r.Name, request.Body.stream, false);
                recs.Remove(updated.Id);
                r.Bytes = updated.Bytes; r.Width = updated.Width; r.Height = updated.Height; r.Changed = DateTime.Now;
                return null;
            });
        }

        public GetVideoResponse GetVideo(GetVideoRequest request)
        {
            return Reply<GetVideoResponse>(() =>
            {
                var r = Find(request.Body.photoId, 'p');
                if (!r.Video) throw new MiviriaError("E_MIVIRIA_OPERATIONNOTALLOWED");
                // a video that is not a readable MP4 failed to process
                if (r.Clip == null) return new WcfServiceLibrary.Miviria.Video { Status = State.Failed };
                return new WcfServiceLibrary.Miviria.Video
                {
                    Length = (int)r.Clip.Length.TotalSeconds, Status = State.Ready,
                    Streams = new[] { new VideoStream { Width = r.Width, Height = r.Height, Size = r.Bytes.Length, Url = Files + "video/" + r.Id + "?q=" + r.Height } }
                };
            });
        }

        // POST /Upload/AcceptCC?Session=&albumId=&name=&offset=&eof= with one multipart part per chunk; the last chunk answers {"ID":n}
        static void Upload(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            string reply = "";
            lock (sync)
            {
                try
                {
                    if (SessionOf(context.Request.Headers["Cookie"]) == null) throw new MiviriaError("E_MIVIRIA_NEEDLOGIN");
                    var album = Find(int.Parse(q["albumId"]), 'a');
                    MemoryStream file;
                    if (!uploads.TryGetValue(q["Session"], out file)) uploads[q["Session"]] = file = new MemoryStream();
                    long offset = long.Parse(q["offset"]);
                    if (offset > file.Length) throw new MiviriaError("E_MIVIRIA_BADOFFSET");
                    file.SetLength(offset);
                    file.Seek(offset, SeekOrigin.Begin);
                    var data = body.ToArray();
                    var boundary = Encoding.ASCII.GetBytes("\r\n--" + Regex.Match(context.Request.ContentType, "boundary=\"?([^\";]+)").Groups[1].Value);
                    int start = IndexOf(data, Encoding.ASCII.GetBytes("\r\n\r\n"), 0) + 4;
                    file.Write(data, start, IndexOf(data, boundary, start) - start);
                    if (q["eof"] == "True")
                    {
                        uploads.Remove(q["Session"]);
                        reply = "{\"ID\":" + AddPhoto(album.Id, q["name"], file.ToArray(), q["name"].EndsWith(".mp4")).Id + "}";
                    }
                }
                catch (MiviriaError e)
                {
                    reply = "{\"Error\":\"" + e.Message + "\"}";
                }
            }
            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static int IndexOf(byte[] data, byte[] find, int from)
        {
            for (int i = from; i <= data.Length - find.Length; i++)
            {
                int j = 0;
                while (j < find.Length && data[i + j] == find[j]) j++;
                if (j == find.Length) return i;
            }
            return -1;
        }

        // GET /miviria/original/{id} and /miviria/thumb/{id}/{width}/{height} (session cookie required),
        // /miviria/video/{id}?q={height}&zaToken={token} (the token the services append)
        static void Serve(HttpListenerContext context)
        {
            var parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            var video = parts.Length > 1 && parts[1] == "video";
            byte[] bytes;
            lock (sync)
            {
                Rec r;
                int w = 0, h = 0;
                if (video ? !users.ContainsKey(context.Request.QueryString["zaToken"] ?? "") : SessionOf(context.Request.Headers["Cookie"]) == null)
                {
                    context.Response.StatusCode = 401;
                    bytes = Encoding.UTF8.GetBytes("E_MIVIRIA_NEEDLOGIN");
                }
                else if (parts.Length < 3 || !recs.TryGetValue(int.TryParse(parts[2], out w) ? w : -1, out r) || r.Kind != 'p'
                    || (parts[1] == "thumb" ? parts.Length != 5 || !int.TryParse(parts[3], out w) || !int.TryParse(parts[4], out h) : video ? !r.Video : parts[1] != "original"))
                {
                    context.Response.StatusCode = 404;
                    bytes = Encoding.UTF8.GetBytes("E_MIVIRIA_UNKNOWNPHOTOID");
                }
                else if (parts[1] != "thumb")
                    bytes = r.Bytes;
                else
                {
                    using (var image = Image.FromStream(new MemoryStream(r.Bytes)))
                    {
                        double k = Math.Min(1.0, Math.Min((double)w / image.Width, (double)h / image.Height));
                        using (var thumb = new Bitmap(image, Math.Max(1, (int)(image.Width * k)), Math.Max(1, (int)(image.Height * k))))
                        {
                            var ms = new MemoryStream();
                            thumb.Save(ms, ImageFormat.Jpeg);
                            bytes = ms.ToArray();
                        }
                    }
                }
            }
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
