/*
 * Serves pictures from Facebook through IService and turns down every change. GetImage checks the
 * path, decides whether it names the account, an album or a photo, gets a picture URL from the
 * Graph client and opens it as a stream. Find narrows the listing from Enum by name. Edit, move,
 * copy, metadata and transaction calls return NotAllowed, and CanMove and CanCopy answer No.
 * StoreLastToken saves the current token in the LastToken map under zaid.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using WcfServiceLibrary.Services;
using System.Drawing;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
        public static string[] SupportedFormats = new string[] { ".jpg", ".jpeg", ".jpe", ".thm", ".jps" };

        /// <summary>
        /// One stored size of a photo: its pixel height and its source URL. GetImage uses these to
        /// pick a size.
        /// </summary>
        class FbPhoto
        {
            public long Height { get; set; }
            public string Url { get; set; }
        }

        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);

            if (IsAccount(path))
            {
                // With redirect=0, Graph answers with JSON that holds data.url rather than
                // redirecting to the image bytes, which is why obj.data.url is read below.
                dynamic obj = fb.Get("me/picture?type=large&redirect=0");
                // A non-null value from CheckResult is returned as it is, and the picture URL is
                // opened only when it is null.
                dynamic response = CheckResult(obj);
                if (response != null)
                {
                    return response;
                }
                else
                {
                    Response rs = new Response();
                    rs.Result = Helper.OpenStreamUrl(obj.data.url);
                    return rs;
                }
            }
            else if (IsAlbum(path))
            {
                // Asks for the album picture of the album whose id is the last path segment.
                dynamic obj = fb.Get(string.Format("{0}/picture?type=album&redirect=0", path.Last()));
                dynamic response = CheckResult(obj);
                if (response != null)
                {
                    return response;
                }
                else
                {
                    Response rs = new Response();
                    rs.Result = Helper.OpenStreamUrl(obj.data.url);
                    return rs;
                }
            }
            else if (IsPhoto(path))
            {
                // Asks for the list of stored sizes of the photo whose id is the last path
                // segment.
                dynamic obj = fb.Get(string.Format("/{0}?fields=images", path.Last()));
                List<FbPhoto> photos = new List<FbPhoto>();

                foreach (dynamic item in obj.images)
                {
                    photos.Add(new FbPhoto()
                    {
                        Height = (long)item.height,
                        Url = (string)item.source
                    });
                }
                // Takes the shortest size that is at least the requested height, or the tallest
                // size if none is tall enough. For sizes 130, 480 and 960, a request of 400 gets
                // 480 and a request of 1200 gets 960.
                var good = photos.Where(a => a.Height >= height).OrderBy(a => a.Height);
                var url = good.Count() > 0 ? good.First().Url : photos.OrderBy(a => a.Height).Last().Url;
                return new Response() { Result = Helper.OpenStreamUrl(url, null) };
            }
            // Paths that are not the account, an album or a photo get NotAllowed.
            return Response<object>.NotAllowed;
        }

        public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
        {
            return Response<object>.NotAllowed;
        }

        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            return new Response() { Result = CanDoIt.No };
        }

        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            return new Response() { Result = CanDoIt.No };
        }

        public Response<Item> Move(string[] src, string[] dst)
        {
            return Response<object>.NotAllowed;
        }

        public Response<Item> Copy(string[] src, string[] dst)
        {
            return Response<object>.NotAllowed;
        }

        public Response UpdateImage(string[] path, System.IO.Stream stream)
        {
            return Response<object>.NotAllowed;
        }

        public Response DeleteAltStream(string[] path, string name)
        {
            return Response<object>.NotAllowed;
        }

        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return Response<object>.NotAllowed;
        }

        public Response DeleteAllStreams(string[] path)
        {
            return Response<object>.NotAllowed;
        }

        public Response DeleteImage(string[] path)
        {
            return Response<object>.NotAllowed;
        }

        public Response BeginTrans(TransType type)
        {
            return Response<object>.NotAllowed;
        }

        public Response Rollback()
        {
            return Response<object>.NotAllowed;
        }

        public Response Commit()
        {
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Always null, since BeginTrans never opens a transaction.
        /// </summary>
        public TransType? Transaction
        {
            get { return null; }
        }

        public Response<Item> UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return Response<object>.NotAllowed;
        }

        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            // Lists the path with the same filter, and a failed listing is returned unchanged.
            Response<Item[]> rs = Enum(path, filter);
            if (!rs.IsOK)
            {
                return rs;
            }
            // Keeps items whose DisplayName equals name with case ignored, so "Holiday" matches
            // "holiday".
            rs.Result = rs.Result.Where(a => string.Compare(a.DisplayName, name, true) == 0).ToArray();
            return rs;
        }

        private void StoreLastToken()
        {
            // Overwrites any token already saved for the same zaid.
            LastToken[zaid] = fbToken;
        }
    }
}
