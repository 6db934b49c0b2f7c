/*
 * Lists the children of a Facebook path, chosen by the path's depth. The root yields the account
 * itself as one folder, an account yields its albums, and an album yields its photos. Each level
 * calls fb.Get, hands any non-null CheckResult value straight back as the response, and converts
 * results with the matching ToItem helper. A level whose item kind is left out of filter returns
 * an empty array, and a path of any other shape returns NotAllowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WcfServiceLibrary.Services
{
	internal partial class FacebookService : IService
	{
		public Response<Item[]> Enum(string[] path, ItemType filter)
		{
			CheckPath(path);
			if (IsRoot(path))
			{
				if (filter.HasFlag(ItemType.Folder))
				{
					var items = new List<Item>();
					const string url = "/me?fields=id,name,link,updated_time,albums{id}";
					dynamic accountResult = fb.Get(url);
					// A non-null value replaces the listing and is returned unchanged.
					dynamic response = CheckResult(accountResult);
					if (response != null)
					{
						return response;
					}
					items.Add(AccountToItem(accountResult));
					return new Response<Item[]> { Result = items.ToArray() };
				}
				return new Response<Item[]> { Result = new Item[] { } };
			}
			if (IsAccount(path))
			{
				if (filter.HasFlag(ItemType.Folder))
				{
					var items = new List<Item>();
					string url = "/me/albums?limit=100&fields=id,can_upload,count,link,name,created_time,updated_time,privacy";
					do
					{
						dynamic result = fb.Get(url);
						dynamic response = CheckResult(result);
						if (response != null)
						{
							return response;
						}
						foreach (var album in result.data)
						{
							items.Add(AlbumToItem(album));
						}
						// Following paging.next collects albums past the first page of 100; a
						// missing next ends the loop.
						url = result.paging != null && result.paging.next != null ? result.paging.next : null;
					} while (!String.IsNullOrEmpty(url));
					return new Response<Item[]> { Result = items.ToArray() };
				}
				return new Response<Item[]> { Result = new Item[] { } };
			}
			if (IsAlbum(path))
			{
				if (filter.HasFlag(ItemType.File))
				{
					var items = new List<Item>();
					// The last path segment is used as the album id.
					string url = String.Format("/{0}/photos?limit=100&fields=can_delete,created_time,id,link,updated_time,height,width", path.Last());
					do
					{
						dynamic result = fb.Get(url);
						dynamic response = CheckResult(result);
						if (response != null)
						{
							return response;
						}
						foreach (var photo in result.data)
						{
							items.Add(PhotoToItem(photo));
						}
						url = result.paging != null && result.paging.next != null ? result.paging.next : null;
					} while (!String.IsNullOrEmpty(url));
					return new Response<Item[]> { Result = items.ToArray() };
				}
				return new Response<Item[]> { Result = new Item[] { } };
			}
			return Response<object>.NotAllowed;
		}
	}
}
