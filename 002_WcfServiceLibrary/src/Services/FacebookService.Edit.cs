/*
 * Maps edits onto Facebook: folders become albums under the account, files become photos uploaded
 * into an album, and each new item is re-read through Get with its returned id appended to the
 * path. Deleting works only on photos. Sorting, renaming and stream updates are refused, and
 * reading a photo downloads its tallest image.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Facebook;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary.Services
{
	partial class FacebookService : IService
	{
		/// <summary>
		/// Create folder
		/// </summary>
		public Response<Item> CreateFolder(string[] path, string name)
		{
			CheckPath(path);
			if (IsAccount(path))
			{
				dynamic obj = fb.Post("/me/albums", new
				{
					name = name,
				});
				// The Graph call returns only the new album's id, so Get rebuilds the full item
				// from the extended path.
				return Get(Helper.PathAdd(path, obj.id));
			}

			return Response.NotAllowed;
		}
		
		/// <summary>
		/// Create photo
		/// </summary>
		public Response<Item> CreateFile(string[] path, string name, Stream stream)
		{
			CheckPath(path);
			if (IsAlbum(path))
			{
				// path.Last() is the album id; the upload is labelled JPEG whatever the stream
				// holds.
				dynamic obj = fb.Post(string.Format("/{0}/photos", path.Last()), new
				{
					file = new FacebookMediaStream
					{
						ContentType = "image/jpeg",
						FileName = name
					}.SetValue(stream),
				});
				return Get(Helper.PathAdd(path, obj.id));
			}

			return Response.NotAllowed;
		}

		public Response Delete(string[] path)
		{
			CheckPath(path);
			if (IsPhoto(path))
			{
				try
				{
					fb.Delete(path.Last());
					return Response.OK;
				}
				catch (FacebookOAuthException)
				{
					// access denied, file doesn't belong to acess token
					var id = path[path.Length - 2];
					return new Response
					{
						Error = new Error
						{
							Code = ErrorCode.AccessDenied,
							Message = Text.FB_Delete_AccessDenied,
						},
						OpenUrl = new OpenUrl
						{
							Url = string.Format("https://www.facebook.com/{0}", id),
							Text = Text.FB_Delete_Link,
							DefaultBrowser = true,
						},
					};
				}
			}

			return Response.NotAllowed;
		}

		public Response SortByKey(string[] path, string key, bool desc)
		{
			// what is there to sort?
			return Response.NotAllowed;
		}
		public Response SortCustom(string[] path, string[] id)
		{
			// what is there to sort?
			return Response.NotAllowed;
		}

		public Response Rename(string[] path, string name)
		{
			// name is read-only
			return Response.NotAllowed;
		}

		public Response UpdateFileStream(string[] path, Stream stream, string streamName)
		{
			return Response.NotAllowed;
		}

		public Response<Stream> GetFileStream(string[] path, string name)
		{
			// no other file streams
			if (!string.IsNullOrEmpty(name))
				return Response.NotAllowed;

			CheckPath(path);
			if (IsPhoto(path))
			{
				dynamic obj = fb.Get(string.Format("/{0}?fields=images", path.Last()));

				var list = new List<FbPhoto>();
				foreach (dynamic a in obj.images)
					list.Add(new FbPhoto
					{
						Height = a.height,
						Url = a.source,
					});

				// Picks the tallest rendition, so heights 130, 720 and 480 give the 720 source;
				// Last throws if images is empty.
				var url = list.OrderBy(a => a.Height).Last().Url;

				var stream = Helper.OpenStreamUrl(url);
				return new Response { Result = stream };
			}

			return Response.NotAllowed;
		}
	}
}
