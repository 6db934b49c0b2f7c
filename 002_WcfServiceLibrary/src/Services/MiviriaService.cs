/*
 * Presents one account of a remote photo service as a four-level folder tree for the IService
 * interface. A path of numeric ids is read as account, tab, album and photo according to its
 * length, and each operation becomes a call on the CloudConnectorSoapClient SOAP proxy. The
 * constructor logs in once and stores the account id, and most operations check the path's first
 * element against it through CheckPath. Every SOAP result goes through CheckResult, which returns
 * null on success, turns failure codes into Response errors and logs in again when the session has
 * expired. Login runs inside CookieInit, which captures a static server-affinity cookie that all
 * instances share and that ServerUrl reads to pick the web host; the ToItem overloads turn service
 * records into Item descriptions of allowed operations.
 */
using System.IO;
using System;
using System.ServiceModel; 
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using WcfServiceLibrary.Resources;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.ServiceModel.Description;
using WcfServiceLibrary.Miviria;
using WcfServiceLibrary.Services;


namespace WcfServiceLibrary.Services
{
    using static Response<object>;

    /// <summary>
    /// Holds one logged-in session per instance: the SOAP proxy, its cookie container, and the
    /// account id, token and culture used in calls and in dialog URLs.
    /// </summary>
    class MiviriaService : IService
    {
        /// <summary>
        /// Lets only one thread at a time perform the first login, so only one of them captures
        /// cookie_ZNRM_HA_SRV; CookieInit waits at most 10 seconds for it.
        /// </summary>
        static object cookie_Lock = new object();
        /// <summary>
        /// Stays null until a login response yields a cookie named ZNRM_HA_SRV for the API address;
        /// after that, each new instance adds it to its own container before logging in.
        /// </summary>
        public static Cookie cookie_ZNRM_HA_SRV = null;//umoznuje serveru znamenat s jakym cookie se pripojit na spravny Miviria server a aplikaci zase pripojit k tomu spravnemu

        /// <summary>
        /// Set from the Login result in the constructor; CheckPath requires it as the first path
        /// element, and the root listing and GetTabs use it directly.
        /// </summary>
        int accountId;
        /// <summary>
        /// Sent with every Login and placed in the security and activation dialog URLs and in video
        /// stream URLs.
        /// </summary>
        string accessToken;
        string culture;
        /// <summary>
        /// Per-instance jar handed to the endpoint's CookieBehavior, filled and read by CookieInit,
        /// passed to the upload in CreateFile and used for the download cookie headers.
        /// </summary>
        CookieContainer cookies = new CookieContainer();
        CloudConnectorSoapClient api;

        public static BasicHttpBinding Binding
        {
            get
            {
                // Two-minute timeouts and the largest message size allow large responses such as
                // long photo lists or photo uploads. AllowCookies is off, and cookies for this
                // endpoint are left to the CookieBehavior added in the constructor.
                BasicHttpBinding binding = new BasicHttpBinding
                {
                    SendTimeout = TimeSpan.FromMinutes(2),
                    ReceiveTimeout = TimeSpan.FromMinutes(2),
                    MaxReceivedMessageSize = int.MaxValue,
                    AllowCookies = false,
                };
                // An https address needs transport security; the offline address is plain http and
                // keeps the default mode.
                if (ApiUrl.StartsWith("https://"))
                {
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                }
                return binding;
            }
        }

        public static string ServerUrl
        {
            get
            {
                // Offline mode always uses the local server and ignores the affinity cookie.
                if (WcfApiService.OfflineMode)
                    return "http://localhost:82";

                string prefix = "https://";

                // Any exception while reading the cookie gives the default host, so building a URL
                // does not fail.
                try
                {
                    // The cookie value picks the host. A value such as ZNRMWEB2 is lowercased to
                    // znrmweb2 and its prefix becomes www, giving the https prefix plus www2 plus
                    // the service domain. A missing, empty or differently prefixed value falls
                    // back to the www host.
                    if (cookie_ZNRM_HA_SRV != null && !string.IsNullOrEmpty(cookie_ZNRM_HA_SRV.Value) && cookie_ZNRM_HA_SRV.Value.ToLower().StartsWith("znrmweb"))
                        return prefix + cookie_ZNRM_HA_SRV.Value.ToLower().Replace("znrmweb", "www") + ".miviria.com";
                    else
                        return prefix + "www.miviria.com";
                }
                catch { return prefix + "www.miviria.com"; }
            }
        }

        public static string ApiUrl
        {
            // Unlike ServerUrl, the SOAP endpoint is fixed and does not follow the affinity
            // cookie; CookieInit also reads the cookie for this URI.
            get { return WcfApiService.OfflineMode ? "http://localhost:82/services/zpsx/cloudconnector.asmx" : "https://www.miviria.com/services/zpsx/cloudconnector.asmx"; }
        }

        /// <summary>
        /// Wraps integer ids in the proxy's ArrayOfInt collection, which the sort, move and copy
        /// SOAP calls take.
        /// </summary>
        public static ArrayOfInt ToArray(IEnumerable<int> i)
        {
            ArrayOfInt ii = new ArrayOfInt();
            ii.AddRange(i);
            return ii;
        }

        /// <summary>
        /// Runs action, the login, so that its response cookie is captured once and shared. If the
        /// static cookie is already known, it is added to cookies and action runs without the lock.
        /// Otherwise the caller waits up to 10 seconds for cookie_Lock; on timeout it only logs and
        /// goes on. The finally block stores the cookie if it is still null and releases the lock
        /// if this thread holds it, so a login that throws still frees waiting threads.
        /// </summary>
        public static void CookieInit(CloudConnectorSoapClient api, CookieContainer cookies, Logger log, Action action)
        {
            if (cookie_ZNRM_HA_SRV != null)
                cookies.Add(cookie_ZNRM_HA_SRV);
            else
            {
                if (!Monitor.TryEnter(cookie_Lock, 10000))
                    log.Write("!!! Lock Miviria:Login timeout !!!");
                // Checked again after the lock is taken because another thread may have captured
                // the cookie during the wait. In that case the cookie is reused, the lock is
                // released at once, and the login runs unlocked.
                if (cookie_ZNRM_HA_SRV != null)
                {
                    cookies.Add(cookie_ZNRM_HA_SRV);
                    if (Monitor.IsEntered(cookie_Lock))
                        Monitor.Exit(cookie_Lock);
                }
            }
            try
            {
                // When a cookie was known, it is already in the container before the action sends
                // its first request.
                action();
            }
            finally
            {
                try
                {
                    // Only the first capture is kept. The name indexer gives null when the
                    // response set no such cookie, which leaves the field null for the next caller
                    // to try, and any error reading the container is swallowed.
                    if (cookie_ZNRM_HA_SRV == null)
                        cookie_ZNRM_HA_SRV = cookies.GetCookies(new Uri(ApiUrl))["ZNRM_HA_SRV"];
                }
                catch { }
                // Monitor.IsEntered is true only for the thread that holds the lock, so the
                // unlocked path and the timed-out path do not call Exit.
                if (Monitor.IsEntered(cookie_Lock))
                    Monitor.Exit(cookie_Lock);
            }
        }
      
        /// <summary>
        /// Builds the SOAP proxy around this instance's cookie container and logs in at once, so a
        /// constructed service already has accountId; a failed login throws ResponseException
        /// carrying CheckResult's Response.
        /// </summary>
        public MiviriaService(string accessToken, string culture, Logger log)
        {
            this.culture = culture;
            this.accessToken = accessToken;
            api = new CloudConnectorSoapClient(Binding, new EndpointAddress(ApiUrl));
            // The behavior gets the same container that CookieInit fills and reads, so the
            // captured cookie goes out with the Login call.
            api.Endpoint.EndpointBehaviors.Add(new CookieBehavior(cookies));

            //pokus se pruhlednit inicicliazaci cookie
            CookieInit(api, cookies, log, () =>
            {
                log.Write("Login to Miviria...");
                SimpleResult r = api.Login(accessToken, culture);
                // Any non-null response from CheckResult aborts construction, including one
                // produced after CheckResult has called Login a second time.
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null)
                    throw new ResponseException(e);
                // Login returns the account id in Result; Convert.ToInt32 turns it into the int
                // that CheckPath compares.
                accountId = Convert.ToInt32(r.Result);
                log.Write("Logged: " + accountId);
            });
        }

        /// <summary>
        /// Always reports the session as usable; an expired login is handled later, when
        /// CheckResult logs in again.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Paths are lists of ids: null or empty is the root, and depths 1 to 4 are account, tab,
        /// album and photo. For example, {"5","12","40","901"} is photo 901 in album 40 of tab 12
        /// of account 5.
        /// </summary>
        public static bool IsRoot(string[] path)
        {
            return (path == null) || (path.Length == 0);
        }

        /// <summary>
        /// Each depth test rejects null through IsRoot first, so a null path is never dereferenced.
        /// Depths above 4 match no test and end in the NotAllowed branches.
        /// </summary>
        public static bool IsAccount(string[] path)
        {
            return !IsRoot(path) && (path.Length == 1);
        }

        public static bool IsTab(string[] path)
        {
            return !IsRoot(path) && (path.Length == 2);
        }

        public static bool IsAlbum(string[] path)
        {
            return !IsRoot(path) && (path.Length == 3);
        }

        public static bool IsPhoto(string[] path)
        {
            return !IsRoot(path) && (path.Length == 4);
        }

        /// <summary>
        /// Keeps names that already end in .jpg or .jpeg, in any letter case, and appends .jpg to
        /// anything else. For example, photo.PNG becomes photo.PNG.jpg, and a name without an
        /// extension gains .jpg.
        /// </summary>
        public static string FixPhotoName(string name)
        {
            if (Path.GetExtension(name).ToLower() == ".jpg" || Path.GetExtension(name).ToLower() == ".jpeg")
            {
                return name;
            }
            else
            {
                return name + ".jpg";
            }
        }

        bool IsVideo(Photo photo)
        {
            return photo.MediaType == MediaType.Video;
        }

        /// <summary>
        /// Tab icons mark a hidden tab and a password-protected tab; null, not an empty array, is
        /// returned when neither applies.
        /// </summary>
        Icon[] ToIcons(Tab tab)
        {
            List<Icon> l = new List<Icon>();
            if (!tab.Public) l.Add(new Icon { Id = "resx:invisible", Tooltip = WcfServiceLibrary.Resources.Text.Z_Invisible });
            if (tab.IsPasswordProtected) l.Add(new Icon { Id = "resx:pwd", Tooltip = WcfServiceLibrary.Resources.Text.Z_Pwd });

            return l.Count > 0 ? l.ToArray() : null;
        }

        /// <summary>
        /// Album icons mark disabled download under the licence, a password, and any watermark type
        /// other than None; null when none applies.
        /// </summary>
        Icon[] ToIcons(Album album)
        {
            List<Icon> l = new List<Icon>();
            if (!album.Licence.EnableDownload) l.Add(new Icon { Id = "resx:disable_download", Tooltip = WcfServiceLibrary.Resources.Text.Z_DisableDownload });
            if (album.IsPasswordProtected) l.Add(new Icon { Id = "resx:pwd", Tooltip = WcfServiceLibrary.Resources.Text.Z_Pwd });
            if (album.WatermarkType != WatermarkType.None) l.Add(new Icon { Id = "resx:wtm", Tooltip = WcfServiceLibrary.Resources.Text.Z_Wtm });

            return l.Count > 0 ? l.ToArray() : null;
        }

        /// <summary>
        /// Parses a stored sorting string into a SortKey. The text is trimmed and lowercased, and
        /// any [custom] tag gives the custom key. Otherwise the first space-separated token is
        /// looked up in keys for its display name, and [desc] anywhere sets the descending flag.
        /// For example, " [Name] [DESC]" becomes key [name], descending. A null or empty string, or
        /// a token not found in keys, makes a step throw, and the catch returns custom ascending.
        /// </summary>
        public static SortKey ToSorting(string sorting, SortKey[] keys)
        {
            try
            {
                sorting = sorting.Trim().ToLower();
                if (sorting.Contains("[custom]"))
                    return new SortKey { DescOrNewToBegin = sorting.Contains("[desc]"), Key = "custom", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Custom };

                string key = sorting.Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries).First();
                SortKey skey = keys.FirstOrDefault(a => a.Key == key);
                return new SortKey { DescOrNewToBegin = sorting.Contains("[desc]"), Key = key, DisplayName = skey.DisplayName };
            }
            catch { return new SortKey { DescOrNewToBegin = false, Key = "custom", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Custom }; }
        }

        /// <summary>
        /// The account is the single top folder. It lists only tabs, allows creating tabs but not
        /// deleting or renaming itself, and always sorts by the custom key with the descending flag
        /// set. Its Version is the Changed time in ticks, or 0 when Changed is null.
        /// </summary>
        Item ToItem(Account account)
        {
            return new Item
            {
                Id = account.ID.ToString(),
                DisplayName = account.FullName,
                PageUrl = account.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)(account.Changed.GetValueOrDefault().Ticks),
                CreateTime = account.Inserted,
                ModifyTime = account.Changed,
                AllowedOperations = new AllowedOperations
                {
                    CreateFolder = new RenamingRule
                    {
                        MaxLength = 50,
                        InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' }
                    },
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = false,
                    GetImage = false,
                    SortKeys = SortKeys_Tabs,
                    UpdateStream = false //not supported
                },
                CustomOperations = null,
                Sorting = new SortKey { DescOrNewToBegin = true, Key = "custom", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Custom }
            };
        }

        /// <summary>
        /// Tab folders allow creating albums, renaming and deleting. ChangeSecurity opens a 500 by
        /// 500 page on ServerUrl with the culture, tab id and access token, and CallCustomOp
        /// handles the call back. Sorting comes from the tab's stored string through ToSorting,
        /// checked against SortKeys_Albums.
        /// </summary>
        Item ToItem(Tab tab)
        {
            return new Item
            {
                Id = tab.ID.ToString(),
                DisplayName = tab.Name,
                PageUrl = tab.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)(tab.Changed.GetValueOrDefault().Ticks),
                CreateTime = null,
                ModifyTime = tab.Changed,
                AllowedOperations = new AllowedOperations
                {
                    CreateFolder = new RenamingRule
                    {
                        MaxLength = 50,
                        InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' }
                    },
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = true,
                    GetImage = false,
                    Rename = new RenamingRule { Name = tab.Name, MaxLength = 50, InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = SortKeys_Albums,
                    UpdateStream = false //not supported
                },
                CustomOperations = new CustomOperations[] 
                { 
                    new CustomOperations
                    {
                        Name = "ChangeSecurity",
                        DisplayName = WcfServiceLibrary.Resources.Text.ChangeSecurity,
                        OpenUrl = new OpenUrl
                        {
                            Url = String.Format("{0}/GarbedorX/TabSecurity?culture={1}&tabId={2}&token={3}",ServerUrl, culture, tab.ID, accessToken),
                            Width = 500,
                            Height = 500
                        }
                    }
                },
                Icons = ToIcons(tab),
                Sorting = ToSorting(tab.Sorting, SortKeys_Albums)
            };
        }

        /// <summary>
        /// Album folders hold only files. Files and Size come from the album, Folders is 0, and
        /// uploads are limited to SupportedFormats. GetImage is allowed because GetImage can fetch
        /// the album's picture from its ImagePatternUrl. ImageInfo is a fixed 700 by 535 JPEG size.
        /// </summary>
        Item ToItem(Album album)
        {
            return new Item
            {
                Id = album.ID.ToString(),
                DisplayName = album.Name,
                PageUrl = album.PageUrl,
                Type = ItemType.Folder,
                Version = (ulong)(album.Changed.GetValueOrDefault().Ticks),
                Files = album.Photos,
                Folders = 0,
                Size = album.Size,
                CreateTime = album.Inserted,
                ModifyTime = album.Changed,
                ImageInfo = new ImageInfo { Type = ImageType.JPEG, Width = 700, Height = 535 },
                AllowedOperations = new AllowedOperations
                {
                    CreateFile = new CreateFile
                    {
                        MaxLength = 50,
                        InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' }
                    },
                    SupportedFormats = SupportedFormats,
                    EnumFiles = true,
                    EnumFolders = false,
                    Delete = true,
                    GetImage = true,
                    Rename = new RenamingRule { Name = album.Name, MaxLength = 50, InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = SortKeys_Photos,
                    UpdateStream = false //not supported
                },
                CustomOperations = new CustomOperations[] 
                { 
                    new CustomOperations
                    {
                        Name = "ChangeSecurity",
                        DisplayName = WcfServiceLibrary.Resources.Text.ChangeSecurity,
                        OpenUrl = new OpenUrl
                        {
                            Url = String.Format("{0}/GarbedorX/AlbumSecurity?culture={1}&albumId={2}&token={3}",ServerUrl, culture, album.ID, accessToken),
                            Width = 500,
                            Height = 500
                        }
                    }
                },
                Icons = ToIcons(album),
                Sorting = ToSorting(album.Sorting, SortKeys_Photos)
            };
        }

        /// <summary>
        /// Photos and videos become files. After FixPhotoName, DisplayName forces the extension to
        /// match the media type: a video named clip.mov becomes clip.mov.jpg and then clip.mov.mp4,
        /// and an image named a.jpeg becomes a.jpg. Version is the larger of Timestamp and Changed
        /// in UTC ticks, with a missing value counted as DateTime.MinValue. Only images allow
        /// UpdateStream, limited to .jpg and .jpeg.
        /// </summary>
        Item ToItem(Photo photo)
        {
            return new Item
            {
                Id = photo.ID.ToString(),
                DisplayName = Path.ChangeExtension(FixPhotoName(photo.Name), IsVideo(photo) ? ".mp4" : ".jpg"),
                PageUrl = photo.PageUrl,
                Type = ItemType.File,
                FileType = IsVideo(photo) ? FileType.Video : FileType.Image,
                Version = (ulong)Math.Max(((photo.Timestamp ?? DateTime.MinValue)).ToUniversalTime().Ticks, ((photo.Changed ?? DateTime.MinValue).ToUniversalTime()).Ticks),
                Size = photo.Size,
                CreateTime = photo.Inserted,
                ModifyTime = photo.Changed,
                ImageInfo = new ImageInfo { Type = ImageType.JPEG, Width = photo.Width, Height = photo.Height },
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
                CustomOperations = new CustomOperations[]
                { 
                    new CustomOperations
                    {
                        // This operation has no OpenUrl; CallCustomOp runs it directly on the
                        // service.
                        DisplayName = WcfServiceLibrary.Resources.Text.UpdateAlbumCover,
                        Name = "UpdateAlbumCover"
                    }
                }
            };
        }

        /// <summary>
        /// Maps a SOAP result to null on success, or to a Response describing the failure, matched
        /// by substrings of code. An expired session triggers a new Login with the stored token.
        /// Success returns TryItAgain, because the original call still failed. A second need-login
        /// code gives UnknownError instead of endless recursion, and any other login code is mapped
        /// by calling CheckResult again. Login failure and an inactive service ask for
        /// authorization through a web dialog; unknown ids, forbidden operations and all other
        /// failures get their own responses.
        /// </summary>
        Response CheckResult(bool success, string code, string message)
        {
            if (!success)
            {
                if (code.Contains("E_MIVIRIA_NEEDLOGIN"))
                {
                    SimpleResult r = api.Login(accessToken, culture);
                    if (r.Success) return TryItAgain;
                    else if (r.Code.Contains("E_MIVIRIA_NEEDLOGIN"))
                        return new Response { Error = new Error { Code = ErrorCode.UnknownError, Message = "Login return: E_MIVIRIA_NEEDLOGIN" } };
                    else
                        return CheckResult(r.Success, r.Code, r.Message);
                }
                else if (code.Contains("E_MIVIRIA_LOGINFAILED"))
                    return RequireAuthorization(new OpenUrl { Url = string.Format("https://account.quaretix.com/dialog/loginx?culture={0}", culture), Width = 800, Height = 600 });
                else if (code.Contains("E_MIVIRIA_SERVICENOTACTIVATED"))
                    return RequireAuthorization(new OpenUrl { Url = String.Format("{0}/GarbedorX/Create?culture={1}&token={2}", ServerUrl, culture, accessToken), Width = 800, Height = 640 });
                else if (code.Contains("E_MIVIRIA_UNKNOWNACCOUNTID"))
                    return AccountNotFound;
                else if (code.Contains("E_MIVIRIA_UNKNOWNID") || code.Contains("E_MIVIRIA_UNKNOWNALBUMID") || code.Contains("E_MIVIRIA_UNKNOWNPHOTOID") || code.Contains("E_MIVIRIA_UNKNOWNTABID"))
                    return NotFound;
                else if (code.Contains("E_MIVIRIA_OPERATIONNOTALLOWED"))
                    return NotAllowed;

                //zbytek
                return new Response { Error = new Error { Code = ErrorCode.UnknownError, Message = message } };
            }
            // Null means success; every caller returns early only on a non-null value.
            return null;
        }

        /// <summary>
        /// Rejects a path whose first id is not the logged-in account by throwing InvalidAccount
        /// instead of returning it. The root passes, and a non-numeric first element makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public void CheckPath(string[] path)
        {
            if (!IsRoot(path) && (Convert.ToInt32(path.First()) != accountId))
                throw new ResponseException(InvalidAccount);
        }

        /// <summary>
        /// Adds no handling of its own for any error and always gives null.
        /// </summary>
        public Response OnError(Exception error, string[] path) { return null; }

        /// <summary>
        /// Fetches one node by the id in the path's last element and converts it with the matching
        /// ToItem; the root has no item and gives NotAllowed.
        /// </summary>
        public Response<Item> Get(string[] path)
        {
            CheckPath(path);
            if (IsAccount(path))
            {
                SimpleResultOfAccount r = api.GetAccount(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                return new Response<Item> { Result = ToItem(r.Result) };
            }
            else if (IsTab(path))
            {
                SimpleResultOfTab r = api.GetTab(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                return new Response<Item> { Result = ToItem(r.Result) };
            }
            else if (IsAlbum(path))
            {
                SimpleResultOfAlbum r = api.GetAlbum(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                return new Response<Item> { Result = ToItem(r.Result) };
            }
            else if (IsPhoto(path))
            {
                SimpleResultOfPhoto r = api.GetPhoto(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                return new Response<Item> { Result = ToItem(r.Result) };
            }
            else
                return NotAllowed;
        }

        /// <summary>
        /// Lists a node's children with one SOAP call per level: the root yields the account
        /// itself, an account its tabs, a tab its albums, and an album its photos. The first three
        /// levels answer only when filter includes Folder, and albums only when it includes File.
        /// Otherwise an empty array is returned without calling the service.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);
            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    // At the root, the account comes from accountId, because the path holds no id.
                    SimpleResultOfAccount r = api.GetAccount(accountId);
                    Response e = CheckResult(r.Success, r.Code, r.Message);
                    if (e != null) return e;
                    List<Item> l = new List<Item>();
                    l.Add(ToItem(r.Result));
                    return new Response<Item[]> { Result = l.ToArray() };
                }
                else
                    return new Response<Item[]> { Result = new Item[] { } };
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    // GetTabs takes the stored accountId, which CheckPath has already matched to
                    // the path's id.
                    SimpleResultOfArrayOfTab r = api.GetTabs(accountId);
                    Response e = CheckResult(r.Success, r.Code, r.Message);
                    if (e != null) return e;
                    List<Item> l = new List<Item>();
                    foreach (var i in r.Result)
                    {
                        l.Add(ToItem(i));
                    }
                    return new Response<Item[]> { Result = l.ToArray() };
                }
                else
                    return new Response<Item[]> { Result = new Item[] { } };
            }
            else if (IsTab(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    SimpleResultOfArrayOfAlbum r = api.GetAlbumsInTab(Convert.ToInt32(path.Last()));
                    Response e = CheckResult(r.Success, r.Code, r.Message);
                    if (e != null) return e;
                    List<Item> l = new List<Item>();
                    foreach (var i in r.Result)
                    {
                        l.Add(ToItem(i));
                    }
                    return new Response<Item[]> { Result = l.ToArray() };
                }
                else
                    return new Response<Item[]> { Result = new Item[] { } };
            }
            else if (IsAlbum(path))
            {
                if (filter.HasFlag(ItemType.File))
                {
                    SimpleResultOfArrayOfPhoto r = api.GetPhotos(Convert.ToInt32(path.Last()));
                    Response e = CheckResult(r.Success, r.Code, r.Message);
                    if (e != null) return e;
                    List<Item> l = new List<Item>();
                    foreach (var i in r.Result)
                    {
                        l.Add(ToItem(i));
                    }
                    return new Response<Item[]> { Result = l.ToArray() };
                }
                else
                    return new Response<Item[]> { Result = new Item[] { } };
            }
            else
                return NotAllowed;
        }

        /// <summary>
        /// Creates a tab under the account, or an album under a tab. The service returns the new id
        /// in Result, which is appended to path so that Get returns the full new Item. CreateTab
        /// takes no account id and acts on the logged-in account.
        /// </summary>
        public Response<Item> CreateFolder(string[] path, string name)
        {
            CheckPath(path);
            SimpleResult r = null;
            if (IsAccount(path))
                r = api.CreateTab(name);
            else if (IsTab(path))
                r = api.CreateAlbum(Convert.ToInt32(path.Last()), name);
            else
                return NotAllowed;

            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;
            return Get(Helper.PathAdd(path, Convert.ToString(r.Result)));
        }

        /// <summary>
        /// Turns the upload's response body into the new photo id. The bytes are read as UTF-8
        /// JSON; a non-null Error property throws with the error and the raw input, and ID is
        /// returned as a string. A null or empty body gives null, which CreateFile reports as
        /// UnknownError.
        /// </summary>
        public static object UploadOffset_Callback(byte[] response)
        {
            if (response != null && response.Length > 0)
            {
                string s = Encoding.UTF8.GetString(response);
                dynamic k = Newtonsoft.Json.Linq.JObject.Parse(s);
                if (k.Error != null) throw new Exception(string.Format("JsonError:{0} Input:{1}", k.Error, s));
                return Convert.ToString(k.ID);
            }
            return null;
        }

        public Response<Item> CreateFile(string[] path, string name, Stream stream)
        {
            CheckPath(path);
            if (IsAlbum(path))
            {
                // Each upload gets a new session value, a GUID without hyphens (32 hex digits).
                // The name is escaped as URI data, so spaces or & do not break the query.
                string uploadUrl = String.Format("{0}/Upload/AcceptCC?Session={1}&albumId={2}&name={3}",
                    ServerUrl, Guid.NewGuid().ToString().Replace("-", ""), path.Last(), Uri.EscapeDataString(name));
                // The instance's cookie container is passed along with the stream and with the
                // callback that extracts the new id.
                string id = (string)Helper.UploadOffset(uploadUrl, cookies, stream, UploadOffset_Callback);
                if (!String.IsNullOrEmpty(id))
                    return Get(Helper.PathAdd(path, id));
                return UnknownError("UploadOffset() return null");
            }
            return NotAllowed;
        }

        /// <summary>
        /// Deletes a tab, album or photo by its last id; the root and the account itself cannot be
        /// deleted.
        /// </summary>
        public Response Delete(string[] path)
        {
            CheckPath(path);
            SimpleResult r = null;
            if (IsTab(path))
                r = api.DeleteTab(Convert.ToInt32(path.Last()));
            else if (IsAlbum(path))
                r = api.DeleteAlbum(Convert.ToInt32(path.Last()));
            else if (IsPhoto(path))
                r = api.DeletePhoto(Convert.ToInt32(path.Last()));
            else return NotAllowed;
            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;
            return OK;
        }

        /// <summary>
        /// Applies a key-based order to a tab's albums or an album's photos. The key custom, as
        /// listed in the SortKeys arrays, is sent in its bracketed form [custom], like the other
        /// keys and like what ToSorting reads back.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            SimpleResult r = null;
            if (key.ToLower() == "custom") key = "[custom]";
            if (IsTab(path))
                r = api.SortAlbumsByKey(Convert.ToInt32(path.Last()), key, descOrNewToBegin);
            else if (IsAlbum(path))
                r = api.SortPhotosByKey(Convert.ToInt32(path.Last()), key, descOrNewToBegin);
            else return NotAllowed;
            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;
            return OK;
        }

        /// <summary>
        /// Saves a manual order given as the full list of child ids. At the account level the tabs
        /// are ordered and no id is taken from the path; false is passed as the flag at every
        /// level.
        /// </summary>
        public Response SortCustom(string[] path, string[] id)
        {
            CheckPath(path);
            SimpleResult r = null;
            // Ids are converted before the level is checked, so a non-numeric id throws even for a
            // path that would get NotAllowed.
            ArrayOfInt sorted = ToArray(id.Select(a => Convert.ToInt32(a)));
            if (IsAccount(path))
                r = api.SortTabsCustom(sorted, false);
            else if (IsTab(path))
                r = api.SortAlbumsCustom(Convert.ToInt32(path.Last()), sorted, false);
            else if (IsAlbum(path))
                r = api.SortPhotosCustom(Convert.ToInt32(path.Last()), sorted, false);
            else return NotAllowed;
            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;
            return OK;
        }

        /// <summary>
        /// Renames a tab, album or photo. A success whose code still carries the W_MIVIRIA_RENAMED
        /// warning is reported through Renamed with the service's message instead of OK.
        /// </summary>
        public Response Rename(string[] path, string name)
        {
            CheckPath(path);
            SimpleResult r = null;
            if (IsTab(path))
                r = api.RenameTab(Convert.ToInt32(path.Last()), name);
            else if (IsAlbum(path))
                r = api.RenameAlbum(Convert.ToInt32(path.Last()), name);
            else if (IsPhoto(path))
                r = api.RenamePhoto(Convert.ToInt32(path.Last()), name);
            else return NotAllowed;
            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;
            if (r.Code.Contains("W_MIVIRIA_RENAMED"))
                return Renamed(r.Message);
            return OK;
        }

        /// <summary>
        /// Replaces a photo's image data. Only the default unnamed stream is supported, and a named
        /// one is refused before the path is checked. The stream is turned into an array by
        /// Helper.StreamToArray and sent in one SOAP call.
        /// </summary>
        public Response UpdateFileStream(string[] path, Stream stream, string streamName)
        {
            if (!string.IsNullOrEmpty(streamName)) return NotAllowed;
            CheckPath(path);
            if (!IsPhoto(path)) return NotAllowed;
            SimpleResult r = api.UpdatePhotoStream(Convert.ToInt32(path.Last()), Helper.StreamToArray(stream));
            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;
            return OK;
        }

        /// <summary>
        /// Returns a photo's original file. The SOAP record gives OriginalImageUrl, and the
        /// container's cookies that match that URL are sent as a header when the URL is opened.
        /// </summary>
        public Response<Stream> GetFileStream(string[] path, string name)
        {
            if (!string.IsNullOrEmpty(name)) return NotAllowed;
            CheckPath(path);
            if (IsPhoto(path))
            {
                SimpleResultOfPhoto r = api.GetPhoto(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                string url = r.Result.OriginalImageUrl;
                string cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            return NotAllowed;
        }

        /// <summary>
        /// Returns a scaled image of an album or a photo. ImagePatternUrl holds {width} and
        /// {height} placeholders; for width 200 and height 150, a pattern ending
        /// w={width}&amp;h={height} becomes w=200&amp;h=150.
        /// </summary>
        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);
            if (IsAlbum(path))
            {
                SimpleResultOfAlbum r = api.GetAlbum(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                string url = r.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                string cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            else if (IsPhoto(path))
            {
                SimpleResultOfPhoto r = api.GetPhoto(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                string url = r.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                string cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            return NotAllowed;
        }

        /// <summary>
        /// ChangeSecurity calls nothing on the service and only records the path, prefixed with
        /// znrm, as an UpdateSecurity change. UpdateAlbumCover applies only to photos: it makes the
        /// photo its album's cover, then records an UpdateImage change.
        /// </summary>
        public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
        {
            CheckPath(path);
            if (name == "ChangeSecurity")
            {
                changes.Add(Helper.PathInsert(path, "znrm", 0), ItemType.Folder, ChangeType.UpdateSecurity);
                return OK;
            }
            else if (IsPhoto(path) && name == "UpdateAlbumCover")
            {
                SimpleResult r = api.UpdateAlbumCover(Convert.ToInt32(path.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                // The change is recorded for the parent album, prefixed with znrm, because the
                // album's image is what changed.
                changes.Add(Helper.PathInsert(Helper.PathParent(path), "znrm", 0), ItemType.Folder, ChangeType.UpdateImage);
                return OK;
            }
            return NotAllowed;
        }

        /// <summary>
        /// Only a photo going into an album can be moved, and only on the server. The same path, or
        /// the photo's own parent album, gives No.
        /// </summary>
        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src); CheckPath(dst);

            if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                return new Response { Result = CanDoIt.No };

            if (IsPhoto(src) && IsAlbum(dst))
                return new Response { Result = CanDoIt.Yes_OnServer };

            return new Response { Result = CanDoIt.No };
        }

        /// <summary>
        /// Same rule as CanMove: copying a photo into the album it already sits in is refused.
        /// </summary>
        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src); CheckPath(dst);

            if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                return new Response { Result = CanDoIt.No };

            if (IsPhoto(src) && IsAlbum(dst))
                return new Response { Result = CanDoIt.Yes_OnServer };

            return new Response { Result = CanDoIt.No };
        }

        /// <summary>
        /// Moves one photo through MovePhotos with a single-id array. Result is read as Id_Name[],
        /// and its first ID is the photo's id in the destination, which Get turns into the returned
        /// Item.
        /// </summary>
        public Response<Item> Move(string[] src, string[] dst)
        {
            if (CanMove(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                SimpleResult r = api.MovePhotos(ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                return Get(Helper.PathAdd(dst, ((Id_Name[])r.Result).First().ID.ToString()));
            }
            return NotAllowed;
        }

        /// <summary>
        /// The copied photo's id is taken the same way, from the first Id_Name, and resolved with
        /// Get under dst.
        /// </summary>
        public Response<Item> Copy(string[] src, string[] dst)
        {
            if (CanCopy(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                SimpleResult r = api.CopyPhotos(ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                Response e = CheckResult(r.Success, r.Code, r.Message);
                if (e != null) return e;
                return Get(Helper.PathAdd(dst, ((Id_Name[])r.Result).First().ID.ToString()));
            }
            return NotAllowed;
        }

        //not supported
        public Response UpdateImage(string[] path, Stream stream) { return NotAllowed; }
        public Response DeleteAltStream(string[] path, string name) { return NotAllowed; }
        public Response UpdateMetadata(string[] path, string name, string jsonValue) { return NotAllowed; }
        public Response DeleteAllStreams(string[] path) { return NotAllowed; }
        public Response DeleteImage(string[] path) { return NotAllowed; }
        public Response<string> GetMetadata(string[] path, string name) { return NotAllowed; }

        /// <summary>
        /// Transactions are not offered: BeginTrans, Rollback and Commit refuse, and Transaction is
        /// always null.
        /// </summary>
        public Response BeginTrans(TransType type) { return NotAllowed; }
        public Response Rollback() { return NotAllowed; }
        public Response Commit() { return NotAllowed; }
        public TransType? Transaction { get { return null; } }

        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return NotAllowed;
        }

        /// <summary>
        /// Filters Enum's result by a case-insensitive match on the whole display name. Photos
        /// match by the name ToItem shows, with the forced .jpg or .mp4 extension.
        /// </summary>
        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            Response<Item[]> e = Enum(path, filter);
            if (!e.IsOK) return e;
            e.Result = e.Result.Where(a => String.Compare(a.DisplayName, name, true) == 0).ToArray();
            return e;
        }

        /// <summary>
        /// Reads video details for a photo path. Failed and InQueue map directly and any other
        /// state becomes Ready. Each stream URL gets the access token appended as an extra query
        /// parameter, and a null stream list stays null.
        /// </summary>
        public Response<Video> GetVideo(string[] path)
        {
            if (!IsPhoto(path))
                return NotAllowed;
            SimpleResultOfVideo r = api.GetVideo(Convert.ToInt32(path.Last()));
            Response e = CheckResult(r.Success, r.Code, r.Message);
            if (e != null) return e;

            WcfServiceLibrary.Miviria.Video v = r.Result;
            return new Response<Video>
            {
                Result = new Video
                {
                    Length = v.Length,
                    Status = v.Status == WcfServiceLibrary.Miviria.State.Failed ? Video.State.Failed : v.Status == WcfServiceLibrary.Miviria.State.InQueue ? Video.State.InQueue : Video.State.Ready,
                    Streams = v.Streams == null ? null : v.Streams.Select(a => new Video.Stream
                    {
                        Width = a.Width,
                        Height = a.Height,
                        Size = a.Size,
                        Url = a.Url + "&zaToken=" + accessToken
                    }).ToArray()
                }
            };
        }

        /// <summary>
        /// Sort choices for an album's photos. ToSorting finds entries by Key, which is bracketed
        /// except for custom, and SortByKey brackets custom when sending it.
        /// </summary>
        public static SortKey[] SortKeys_Photos = new SortKey[] { 
            new SortKey { Key = "[name]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Albums_Name, DescOrNewToBegin = true},
            new SortKey { Key = "[created]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Albums_Created, DescOrNewToBegin = true},
            new SortKey { Key = "[inserted]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Inserted, DescOrNewToBegin = true},
            new SortKey { Key = "custom", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true},
        };
        /// <summary>
        /// Sort choices for the albums in a tab; ToSorting also checks tab items against this list.
        /// </summary>
        public static SortKey[] SortKeys_Albums = new SortKey[] { 
            new SortKey { Key = "[name]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Albums_Name, DescOrNewToBegin = true},
            new SortKey { Key = "[created]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Albums_Created, DescOrNewToBegin = true},
            new SortKey { Key = "[updated]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Albums_Updated, DescOrNewToBegin = true},
            new SortKey { Key = "[firstdate]", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Albums_Firstdate, DescOrNewToBegin = true},
            new SortKey { Key = "custom", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true},
        };
        /// <summary>
        /// The account level offers only the manual order, which is set through SortCustom.
        /// </summary>
        public static SortKey[] SortKeys_Tabs = new SortKey[] { 
            new SortKey { Key = "custom", DisplayName = WcfServiceLibrary.Resources.Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true},
        };
        /// <summary>
        /// File extensions accepted for uploads into an album, covering images and many video
        /// formats; photo items themselves accept only .jpg and .jpeg for UpdateStream.
        /// </summary>
        public static string[] SupportedFormats = new string[] { 
            ".jpg", ".jpeg", ".avi", ".divx", ".mpg", ".mpeg", ".jpe", ".thm", ".jps",
            ".m1v", ".m2v", ".mp2v", ".mpv2", ".mp2", ".wmv", ".asf", ".dvr-ms", ".mp4", ".m4v", ".mp4v", ".mpv4", ".mov", ".mod", ".xesc", ".swf", ".flv", ".dv", ".ts", ".m2ts", ".mts", ".m2t", ".rm", ".rmvb", ".vob", ".asf", ".hdmov", ".mkv", ".ogv", ".ogm", ".webm", ".3gp", ".3g2", ".3gpp"
        };
    }
}
