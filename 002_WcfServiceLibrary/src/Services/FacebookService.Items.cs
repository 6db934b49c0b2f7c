/*
 * Turns Facebook Graph objects (the signed-in account, its albums and their photos) into Items for
 * this service. Get first checks that the path belongs to the linked account, then picks one Graph
 * request by the kind of path. A null or false answer becomes NotFound; any other answer goes to
 * the matching converter. Each converter uses the object's updated_time ticks as its Version.
 * OnError turns an OAuth failure into a request to sign in again, and metadata and video requests
 * are refused.
 */
using Facebook;
using System;
using System.Globalization;
using System.IO;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
        /// <summary>
        /// Characters not allowed in names of new albums (AccountToItem) and new uploads
        /// (AlbumToItem).
        /// </summary>
        static readonly char[] InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' };

        public Response<Item> Get(string[] path)
        {
            // This runs before any Graph call, so a path under another account throws a
            // ResponseException with InvalidAccount and costs no request.
            CheckPath(path);
            dynamic result;
            if (IsAccount(path))
            {
                // Albums are asked for with their id only, because AccountToItem just counts them
                // page by page.
                result = fb.Get("/me?fields=id,name,link,updated_time,albums{id}");
            }
            else if (IsAlbum(path) || IsPhoto(path))
            {
                var fields = IsAlbum(path) ? "id,can_upload,count,link,name,created_time,updated_time,privacy" : "can_delete,created_time,id,link,updated_time,height,width";
                // The last path element is the Graph id of the album or photo. For example, the
                // path {account, album, photo} asks for "/<photo>?fields=can_delete,...".
                result = fb.Get(string.Format("/{0}?fields={1}", path[path.Length - 1], fields));
            }
            else
            {
                return Response.NotAllowed;
            }
            // A non-null value here is a ready error response and is returned in place of an item.
            dynamic response = CheckResult(result);
            if (response != null)
            {
                return response;
            }
            // The converter is chosen by the same path tests as the request, so each converter
            // reads only fields that were asked for.
            return new Response<Item> { Result = IsAccount(path) ? AccountToItem(result) : IsAlbum(path) ? AlbumToItem(result) : PhotoToItem(result) };
        }

        public Response<string> GetMetadata(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response<Video> GetVideo(string[] path)
        {
            // photos only
            return Response.NotAllowed;
        }

        public Response OnError(Exception error, string[] path)
        {
            Log(error.Message);
            // The Facebook library raises this when Graph rejects the token, so the caller is sent
            // to loginUrl to authorize again. Every other error is only logged and gives null.
            if (error is FacebookOAuthException)
            {
                return Response.RequireAuthorization(loginUrl);
            }
            return null;
        }

        void CheckPath(string[] path)
        {
            // The root path needs no account. Any deeper path must start with the linked
            // accountId.
            if (!IsRoot(path) && path[0] != accountId)
            {
                throw new ResponseException(Response.InvalidAccount);
            }
        }

        // Graph answers false (or nothing) for an object it does not show
        Response CheckResult(object result)
        {
            // false.Equals is true only for a boxed boolean false, so an empty or zero answer is
            // not taken as not found.
            if (result == null || false.Equals(result))
            {
                return Response.NotFound;
            }
            return null;
        }

        static DateTime? ToTime(string value)
        {
            DateTimeOffset time;
            // Parsing uses the invariant culture and folds any offset into UTC. Null or unparsable
            // text gives null.
            return DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out time) ? time.UtcDateTime : (DateTime?)null;
        }

        Item AccountToItem(dynamic me)
        {
            DateTime? modified = ToTime(me.updated_time);
            int folders = 0;
            // Each page's paging.next URL is fetched as a new Graph request until a page has no
            // next link. For example, pages of 25 and 3 albums give 28 folders.
            for (var page = me.albums; page != null; page = page.paging != null && page.paging.next != null ? fb.Get((string)page.paging.next) : null)
            {
                folders += page.data.Count;
            }
            // Version is the ticks of the update time, so it changes whenever Graph reports a new
            // updated_time. A missing time gives 0.
            return new Item
            {
                Id = me.id,
                DisplayName = me.name,
                PageUrl = me.link,
                Type = ItemType.Folder,
                Version = (ulong)modified.GetValueOrDefault().Ticks,
                ModifyTime = modified,
                Folders = folders,
                Files = 0,
                AllowedOperations = new AllowedOperations
                {
                    CreateFolder = new RenamingRule { MaxLength = 65, InvalidChars = InvalidChars, OnlyOnce = true },
                    EnumFolders = true,
                    GetImage = true,
                },
            };
        }

        Item AlbumToItem(dynamic album)
        {
            DateTime? modified = ToTime(album.updated_time);
            // Only these four privacy values get an icon. Any other value leaves Icons null.
            string privacy = album.privacy;
            Icon icon = null;
            switch (privacy)
            {
                case "everyone": icon = new Icon { Id = "resx:everyone", Tooltip = Text.FB_Everyone }; break;
                case "friends": icon = new Icon { Id = "resx:friends", Tooltip = Text.FB_Friends }; break;
                case "friends_of_friends": icon = new Icon { Id = "resx:friends_of_friends", Tooltip = Text.FB_FriendsOfFriends }; break;
                case "custom": icon = new Icon { Id = "resx:custom", Tooltip = Text.FB_Custom }; break;
            }
            // Uploading is offered only when can_upload is exactly true. A false or missing flag
            // gives no CreateFile rule.
            return new Item
            {
                Id = album.id,
                DisplayName = album.name,
                PageUrl = album.link,
                Type = ItemType.Folder,
                Version = (ulong)modified.GetValueOrDefault().Ticks,
                CreateTime = ToTime(album.created_time),
                ModifyTime = modified,
                Files = album.count,
                Folders = 0,
                AllowedOperations = new AllowedOperations
                {
                    CreateFile = album.can_upload == true ? new CreateFile { MaxLength = 65, InvalidChars = InvalidChars } : null,
                    SupportedFormats = SupportedFormats,
                    EnumFiles = true,
                    GetImage = true,
                },
                Icons = icon == null ? null : new[] { icon },
            };
        }

        Item PhotoToItem(dynamic photo)
        {
            DateTime? modified = ToTime(photo.updated_time);
            // A photo has no name of its own, so it is shown as its id plus ".jpg" and typed as
            // JPEG. It can be deleted only when can_delete is true.
            return new Item
            {
                Id = photo.id,
                DisplayName = photo.id + ".jpg",
                PageUrl = photo.link,
                Type = ItemType.File,
                FileType = FileType.Image,
                Version = (ulong)modified.GetValueOrDefault().Ticks,
                CreateTime = ToTime(photo.created_time),
                ModifyTime = modified,
                ImageInfo = new ImageInfo { Type = ImageType.JPEG, Width = (int)photo.width, Height = (int)photo.height },
                AllowedOperations = new AllowedOperations
                {
                    Delete = photo.can_delete == true,
                    GetImage = true,
                },
            };
        }

        void Log(string text)
        {
            // The prefix marks Facebook lines in the shared log.
            log.Write("Facebook: " + text);
        }
    }
}
