/*
 * Exposes one logged-in photo account as a two-level tree of items through a SOAP client. An empty
 * path is the root, a one-segment path is the account folder, and a two-segment path is a photo or
 * video in it. The constructor builds the client around a cookie container that direct stream
 * downloads also read, and passes MiviriaService.CookieInit a login callback that records the
 * account ID. Most operations check that the path's first segment matches that ID, call the
 * client, and pass the reply to CheckResult, which turns failure codes into Response values and
 * logs in again when the session has expired.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace WcfServiceLibrary.Services
{
    class MobilePhotosService : IService
    {
        /// <summary>
        /// Set by the login callback; CheckPath compares each path's first segment against it.
        /// </summary>
        int accountId;
        /// <summary>
        /// Kept for re-login in CheckResult and appended to video stream URLs in GetVideo.
        /// </summary>
        string accessToken;
        /// <summary>
        /// Shared by the SOAP client, through CookieBehavior, and by GetFileStream and GetImage,
        /// which read its cookie header for direct downloads.
        /// </summary>
        CookieContainer cookies = new CookieContainer();
        string culture;
        Miviria.CloudConnectorSoapClient api;

        /// <summary>
        /// The culture is stored for re-login; the client takes its binding and address from
        /// MiviriaService.
        /// </summary>
        public MobilePhotosService(string accessToken, string culture, Logger log)
        {
            this.culture = culture;
            this.accessToken = accessToken;
            api = new Miviria.CloudConnectorSoapClient(MiviriaService.Binding, new EndpointAddress(MiviriaService.ApiUrl));
            // Attaches the shared cookie container to the client's endpoint before CookieInit
            // receives the client.
            api.Endpoint.EndpointBehaviors.Add(new CookieBehavior(cookies));
            MiviriaService.CookieInit(api, cookies, log, () => {
                log.Write("Login to Mobile photos...");
                var response = api.LoginToMobilePhotos(accessToken, culture);
                // Any non-null result from CheckResult, even TryItAgain after a successful
                // re-login, is thrown as a ResponseException, and accountId is then left unset.
                var err = CheckResult(response.Success, response.Code, response.Message);
                if (err != null)
                {
                    throw new ResponseException(err);
                }
                // The login result is converted to an int; CheckPath requires this ID as the first
                // segment of every non-root path.
                accountId = Convert.ToInt32(response.Result);
                log.Write("Logged: " + accountId);
            });
        }

        public bool IsValid()
        {
            // Reports the service as valid without checking any state.
            return true;
        }

        /// <summary>
        /// Path shapes: null or empty is the root, [accountId] is the account folder and
        /// [accountId, photoId] is a photo; longer paths match none of these.
        /// </summary>
        bool IsRoot(string[] path)
        {
            return path == null || path.Length == 0;
        }

        bool IsAccount(string[] path)
        {
            return !IsRoot(path) && path.Length == 1;
        }

        bool IsPhoto(string[] path)
        {
            return !IsRoot(path) && path.Length == 2;
        }

        Item ToItem(Miviria.Account account)
        {
            string sorting = null;

            // Makes an extra service call for each account item it builds; a failed reply or an
            // empty string leaves Sorting null.
            var r = api.GetMobilePhotosSorting();
            if (r.Success && !string.IsNullOrEmpty ((string)r.Result))
            {
                sorting = (string)r.Result;
            }

            // Version is the Changed time in ticks, or 0 when Changed is missing, so a later
            // change gives a larger version.
            return new Item
            {
                Id = account.ID.ToString(),
                DisplayName = account.FullName,
                PageUrl = account.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)(account.Changed == null ? 0 : account.Changed.Value.Ticks),
                CreateTime = account.Inserted,
                ModifyTime = account.Changed,
                AllowedOperations = new AllowedOperations
                {
                    EnumFiles = true,
                    EnumFolders = false,
                    Delete = false,
                    GetImage = false,
                    SortKeys = MiviriaService.SortKeys_Photos,
                    UpdateStream = false
                },
                CustomOperations = null,
                Sorting = sorting == null ? null : MiviriaService.ToSorting(sorting, MiviriaService.SortKeys_Photos )
            };
        }

        bool IsVideo(Miviria.Photo photo)
        {
            return photo.MediaType == Miviria.MediaType.Video;
        }

        Item ToItem(Miviria.Photo photo)
        {
            // The name from FixPhotoName gets its extension replaced by media type, .mp4 for
            // videos and .jpg otherwise, so a name ending in .png is shown ending in .jpg. Version
            // is the later of Timestamp and Changed in UTC ticks, and a missing value counts as
            // DateTime's default. ImageInfo is always JPEG with the server's width and height.
            // Images accept stream updates in .jpg or .jpeg and videos accept none. Renames start
            // from the raw name, allow up to 50 characters and exclude the listed characters.
            return new Item
            {
                Id = photo.ID.ToString(),
                DisplayName = Path.ChangeExtension(MiviriaService.FixPhotoName(photo.Name), IsVideo(photo) ? ".mp4" : ".jpg"),
                PageUrl = photo.PageUrl,
                Type = ItemType.File,
                FileType = IsVideo(photo) ? FileType.Video : FileType.Image,
                Version = (ulong)Math.Max(photo.Timestamp.GetValueOrDefault().ToUniversalTime().Ticks, photo.Changed.GetValueOrDefault().ToUniversalTime().Ticks),
                Size = photo.Size,
                CreateTime = photo.Inserted,
                ModifyTime = photo.Changed,
                ImageInfo = new ImageInfo
                {
                    Type = ImageType.JPEG,
                    Width = photo.Width,
                    Height = photo.Height
                },
                AllowedOperations = new AllowedOperations
                {
                    EnumFiles = false,
                    EnumFolders = false,
                    Delete = true,
                    GetImage = true,
                    Rename = new RenamingRule { Name = photo.Name, MaxLength = 50, InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = null,
                    UpdateStream = !IsVideo(photo),
                    SupportedFormats = IsVideo(photo) ? null : new string[] { ".jpg", ".jpeg" }
                },
                CustomOperations = null
            };
        }

        /// <summary>
        /// Returns null on success, which each caller treats as go-ahead; otherwise it maps the
        /// failure code, matched by substring, to a Response.
        /// </summary>
        Response CheckResult(bool success, string code, string message)
        {
            if (!success)
            {
                // An expired session triggers one new login with the stored token and culture. If
                // it succeeds, the caller is asked to try again; if it asks for login again, the
                // result is an unknown error. Any other login failure is mapped by recursing on
                // the login reply, which cannot reach this branch again because its code lacks the
                // need-login marker.
                if (code.Contains("E_MIVIRIA_NEEDLOGIN"))
                {
                    var response = api.LoginToMobilePhotos(accessToken, culture);
                    if (response.Success)
                    {
                        return Response.TryItAgain;
                    }
                    else if (response.Code.Contains("E_MIVIRIA_NEEDLOGIN"))
                    {
                        return new Response
                        {
                            Error = new Error { Code = ErrorCode.UnknownError, Message = "Login return: E_MIVIRIA_NEEDLOGIN" }
                        };
                    }
                    else
                    {
                        return CheckResult(response.Success, response.Code, response.Message);
                    }
                }
                else if (code.Contains("E_MIVIRIA_LOGINFAILED"))
                {
                    // A failed login and an inactive service both ask the caller to open an 800 by
                    // 600 dialog at a fixed URL.
                    var r = new OpenUrl
                    {
                        Url = "https://account.example/dialog/login",
                        Width = 800,
                        Height = 600
                    };
                    return Response.RequireAuthorization(r);
                }
                else if (code.Contains("E_MIVIRIA_SERVICENOTACTIVATED"))
                {
                    var r = new OpenUrl
                    {
                        Url = "https://www.gallery.example/create",
                        Width = 800,
                        Height = 600
                    };
                    return Response.RequireAuthorization(r);
                }
                else if (code.Contains("E_MIVIRIA_UNKNOWNACCOUNTID"))
                {
                    // Unknown-account, unknown-item and not-allowed codes map to the matching
                    // standard responses; any other code becomes an unknown error carrying the
                    // server's message.
                    return Response.AccountNotFound;
                }
                else if (code.Contains("E_MIVIRIA_UNKNOWNID") ||
                    code.Contains("E_MIVIRIA_UNKNOWNALBUMID") ||
                    code.Contains("E_MIVIRIA_UNKNOWNPHOTOID") ||
                    code.Contains("E_MIVIRIA_UNKNOWNTABID"))
                {
                    return Response.NotFound;
                }
                else if (code.Contains("E_MIVIRIA_OPERATIONNOTALLOWED"))
                {
                    return Response.NotAllowed;
                }
                else
                {
                    return new Response
                    {
                        Error = new Error { Code = ErrorCode.UnknownError, Message = message }
                    };
                }
            }
            return null;
        }

        public void CheckPath(string[] path)
        {
            // Only the first segment is checked, and Convert.ToInt32 throws on a segment that is
            // not numeric. A mismatch throws ResponseException with InvalidAccount instead of
            // returning a response.
            if (!IsRoot(path) && (Convert.ToInt32(path.First()) != accountId))
            {
                throw new ResponseException(Response.InvalidAccount);
            }
        }

        public Response OnError(Exception error, string[] path)
        {
            // Adds no service-specific response for errors.
            return null;
        }


        public Response<Item> Get(string[] path)
        {
            // Root paths pass CheckPath but fall through to NotAllowed; account and photo IDs come
            // from the last segment.
            CheckPath(path);
            if (IsAccount(path))
            {
                var response = api.GetAccount(Convert.ToInt32(path.Last()));
                var err = CheckResult(response.Success, response.Code, response.Message);
                if (err != null)
                {
                    return err;
                }
                return new Response<Item> { Result = ToItem(response.Result) };
            }
            else if (IsPhoto(path))
            {
                var response = api.GetPhoto(Convert.ToInt32(path.Last()));
                var err = CheckResult(response.Success, response.Code, response.Message);
                if (err != null)
                {
                    return err;
                }
                return new Response<Item> { Result = ToItem(response.Result) };
            }

            return Response.NotAllowed;
        }

        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);
            // At the root, a filter that includes Folder lists only the logged-in account. At the
            // account level, a filter that includes File lists all the session's mobile photos,
            // since GetMobilePhotos takes no ID. A filter without the needed flag yields an empty
            // array rather than NotAllowed, and photo paths get NotAllowed.
            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var resp = api.GetAccount(accountId);
                    var err = CheckResult(resp.Success, resp.Code, resp.Message);
                    if (err != null)
                    {
                        return err;
                    }
                    var tmp = new List<Item>();
                    tmp.Add(ToItem(resp.Result));
                    return new Response<Item[]> {  Result = tmp.ToArray() };
                }
                else
                {
                    return new Response<Item[]> { Result = new Item[0] };
                }
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.File))
                {
                    var resp = api.GetMobilePhotos();
                    var err = CheckResult(resp.Success, resp.Code, resp.Message);
                    if (err != null)
                    {
                        return err;
                    }
                    var tmp = new List<Item>();
                    foreach (var photo in resp.Result)
                    {
                        tmp.Add(ToItem(photo));
                    }
                    return new Response<Item[]> { Result = tmp.ToArray() };
                }
                else
                {
                    return new Response<Item[]> { Result = new Item[0] };
                }
            }

            return Response.NotAllowed;
        }

        public Response<Item> CreateFolder(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response<Item> CreateFile(string[] path, string name, Stream stream)
        {
            return Response.NotAllowed;
        }

        public Response Delete(string[] path)
        {
            CheckPath(path);
            Miviria.SimpleResult resp = null;
            // Only photo paths can be deleted; root and account paths get NotAllowed before any
            // service call.
            if (IsPhoto(path))
            {
                resp = api.DeletePhoto(Convert.ToInt32(path.Last()));
            }
            else
            {
                return Response.NotAllowed;
            }
            var err = CheckResult(resp.Success, resp.Code, resp.Message);
            if (err != null)
            {
                return err;
            }
            return Response.OK;
        }

        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            Miviria.SimpleResult resp = null;
            if (IsAccount(path))
            {
                // The key is passed through unchanged except for custom, which is matched ignoring
                // case and rewritten, so "Custom" is sent as "[custom]".
                if (key.ToLower() == "custom") key = "[custom]";
                resp = api.SortMobilePhotosByKey(key, descOrNewToBegin);
            }
            else
            {
                return Response.NotAllowed;
            }
            var err = CheckResult(resp.Success, resp.Code, resp.Message);
            if (err != null)
            {
                return err;
            }
            return Response.OK;
        }

        public Response SortCustom(string[] path, string[] id)
        {
            return Response.NotAllowed;
        }

        public Response Rename(string[] path, string name)
        {
            CheckPath(path);
            Miviria.SimpleResult resp = null;
            if (IsPhoto(path))
            {
                resp = api.RenamePhoto(Convert.ToInt32(path.Last()), name);
            }
            else
            {
                return Response.NotAllowed;
            }
            var err = CheckResult(resp.Success, resp.Code, resp.Message);
            if (err != null)
            {
                return err;
            }
            // A successful reply whose code contains the renamed warning returns Renamed with the
            // server's message instead of OK.
            if (resp.Code.Contains("W_MIVIRIA_RENAMED"))
            {
                return Response.Renamed(resp.Message);
            }
            return Response.OK;
        }

        public Response UpdateFileStream(string[] path, Stream stream, string streamName)
        {
            // Only the default stream can be replaced; a named stream is refused before the path
            // is checked.
            if (!string.IsNullOrEmpty(streamName))
            {
                return Response.NotAllowed;
            }
            CheckPath(path);
            if (!IsPhoto(path))
            {
                return Response.NotAllowed;
            }
            // The whole stream is converted with Helper.StreamToArray and sent in one call,
            // addressed by the photo ID in the last segment.
            var resp = api.UpdatePhotoStream(Convert.ToInt32(path.Last()), Helper.StreamToArray(stream));
            var err = CheckResult(resp.Success, resp.Code, resp.Message);
            if (err != null)
            {
                return err;
            }
            return Response.OK;
        }

        public Response<Stream> GetFileStream(string[] path, string name)
        {
            // Only the unnamed default stream is served, and it is read from the photo's original
            // image URL.
            if (!string.IsNullOrEmpty (name))
            {
                return Response.NotAllowed;
            }
            CheckPath(path);
            if (IsPhoto(path))
            {
                var resp = api.GetPhoto(Convert.ToInt32(path.Last()));
                var err = CheckResult(resp.Success, resp.Code, resp.Message);
                if (err != null)
                {
                    return err;
                }
                string url = resp.Result.OriginalImageUrl;
                // The cookie header for the image URL comes from the shared container, so the
                // download carries the cookies gathered there.
                string c = cookies.GetCookieHeader(new Uri(url));
                return new Response<Stream> { Result = Helper.OpenStreamUrl(url, c) };
            }
            return Response.NotAllowed;
        }

        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);
            if (IsPhoto(path))
            {
                var resp = api.GetPhoto(Convert.ToInt32(path.Last()));
                var err = CheckResult(resp.Success, resp.Code, resp.Message);
                if (err != null)
                {
                    return err;
                }
                // Fills the size placeholders in the URL pattern; with width 200 and height 150, a
                // pattern ending in w={width}&h={height} becomes w=200&h=150.
                string url = resp.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                string c = cookies.GetCookieHeader(new Uri(url));
                return new Response<Stream> { Result = Helper.OpenStreamUrl(url, c) };
            }
            return Response.NotAllowed;
        }

        public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
        {
            CheckPath(path);
            return Response.NotAllowed;
        }

        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);

            // Refuses when src equals dst or dst equals src's parent as given by
            // Helper.PathParent. It then allows a server-side move only from a photo into a target
            // that MiviriaService.IsAlbum accepts.
            if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
            {
                return new Response<CanDoIt> { Result = CanDoIt.No };
            }
            if (IsPhoto(src) && MiviriaService.IsAlbum(dst))
            {
                return new Response<CanDoIt> { Result = CanDoIt.Yes_OnServer };

            }
            return new Response<CanDoIt> { Result = CanDoIt.No };
        }

        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);
            // Uses the same rules as CanMove.
            if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
            {
                return new Response<CanDoIt> { Result = CanDoIt.No };
            }
            if (IsPhoto(src) && MiviriaService.IsAlbum(dst))
            {
                return new Response<CanDoIt> { Result = CanDoIt.Yes_OnServer };
            }
            return new Response<CanDoIt> { Result = CanDoIt.No };
        }

        public Response<Item> Move(string[] src, string[] dst)
        {
            // Proceeds only when CanMove approves a server-side move; the service gets a
            // one-element ID list and the target's last segment as its ID.
            if (CanMove(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {                        
                var resp = api.MovePhotos(MiviriaService.ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                var err = CheckResult(resp.Success, resp.Code, resp.Message);
                if (err != null)
                {
                    return err;
                }
                // The first returned ID names the moved photo, and its item is read back with Get
                // under dst.
                return Get(Helper.PathAdd(dst, ((Miviria.Id_Name[])resp.Result).First().ID.ToString()));
            }
            return Response.NotAllowed;
        }

        public Response<Item> Copy(string[] src, string[] dst)
        {
            if (CanCopy(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {                
                var resp = api.CopyPhotos(MiviriaService.ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                var err = CheckResult(resp.Success, resp.Code, resp.Message);
                if (err != null)
                {
                    return err;
                }
                // As in Move, the first returned ID is the new copy, which is read back under dst.
                return Get(Helper.PathAdd(dst, ((Miviria.Id_Name[])resp.Result).First().ID.ToString()));
            }
            return Response.NotAllowed;
        }

        public Response UpdateImage(string[] path, Stream stream)
        {
            return Response.NotAllowed;
        }

        public Response DeleteAltStream(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return Response.NotAllowed;
        }

        public Response DeleteAllStreams(string[] path)
        {
            return Response.NotAllowed;
        }

        public Response DeleteImage(string[] path)
        {
            return Response.NotAllowed;
        }

        public Response BeginTrans(TransType type)
        {
            return Response.NotAllowed;
        }

        public Response Rollback()
        {
            return Response.NotAllowed;
        }

        public Response Commit()
        {
            return Response.NotAllowed;
        }

        /// <summary>
        /// No transaction is ever open, which fits BeginTrans returning NotAllowed.
        /// </summary>
        public TransType? Transaction
        {
            get
            {
                return null;
            }
        }

        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {

            return Response.NotAllowed;
        }

        public void OnClose()
        {
        }

        public Response<string> GetMetadata(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            // Lists with Enum and keeps only items whose display name equals name, ignoring case;
            // an error response from Enum is returned unchanged.
            var r = Enum(path, filter);
            if (r.IsOK)
            {
                r.Result = r.Result.Where(a => string.Compare(a.DisplayName, name, true) == 0).ToArray();
            }
            return r;
        }

        public Response<Video> GetVideo(string[] path)
        {
            // Accepts any two-segment path, and the photo ID comes from the last segment.
            if (!IsPhoto(path))
            {
                return Response.NotAllowed;
            }

            var resp = api.GetVideo(Convert.ToInt32(path.Last()));
            var err = CheckResult(resp.Success, resp.Code, resp.Message);
            if (err != null)
            {
                return err;
            }
            var v = resp.Result;
            // Failed and InQueue map directly and every other state maps to Ready; each stream URL
            // gets the access token appended as a zaToken parameter after '&'.
            return new Response<Video>
            {
                Result = new Video
                {
                    Length = v.Length,
                    Status = v.Status == Miviria.State.Failed ? Video.State.Failed : v.Status == Miviria.State.InQueue ? Video.State.InQueue : Video.State.Ready,
                    Streams = v.Streams == null ? null :
                        v.Streams.Select(a => new Video.Stream { Width = a.Width, Height = a.Height, Size = a.Size, Url = a.Url + "&zaToken=" + accessToken }).ToArray()
                }
            };
        }
    }

}
