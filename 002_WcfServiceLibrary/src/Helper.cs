/*
 * Static helpers shared by the service cover path arrays whose first segment selects a service,
 * and HTTP download and upload. Chunked uploads post 512 KB pieces with offset and eof query
 * parameters and retry each piece. A monitor lock with a timeout is used by ChangeList, and fixed
 * item descriptions are kept for the root and each service folder. Paths are string arrays in
 * which null or empty means the root. UploadOffsetParallel hands small streams to UploadOffset and
 * otherwise runs up to four chunk uploads at once, stopping as soon as the callback returns
 * non-null.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Net.Http;
using WcfServiceLibrary.Resources;
using ValmeRa;
using System.Net.NetworkInformation;

namespace WcfServiceLibrary
{
	public static class Helper
	{
		/// <summary>
		/// Null and zero-length arrays both count as the root, so each Is* check below returns
		/// false for them.
		/// </summary>
		public static bool IsRoot(string[] path)
		{
			return path == null || path.Length == 0;
		}

		public static bool IsMiviria(string[] path)
		{
			return !IsRoot(path) && path.First() == "znrm";
		}

		public static bool IsCloud(string[] path)
		{
			return !IsRoot(path) && path.First() == "cloud";
		}

		public static bool IsMobilePhotos(string[] path)
		{
			return !IsRoot(path) && path.First() == "znrm_mobile_photos";
		}

		public static bool IsFacebook(string[] path)
		{
			return !IsRoot(path) && path.First() == "fb";
		}

		/// <summary>
		/// False if any path is the root or no paths are given, otherwise true when all share one
		/// first segment; for example, {"fb","a"} and {"fb","b"} give true.
		/// </summary>
		public static bool IsSameService(params string[][] paths)
		{
			if (paths.Count(a => IsRoot(a)) > 0) return false;
			return paths.Select(a => a.First()).Distinct().Count() == 1;
		}

		/// <summary>
		/// Drops the service segment; for example, {"cloud","a","b"} becomes {"a","b"}.
		/// </summary>
		public static string[] PathForService(string[] path)
		{
			return path.Skip(1).ToArray();
		}

		public static string[] PathAdd(string[] path, string add)
		{
			var a = path.ToList();
			a.Add(add);
			return a.ToArray();
		}

		/// <summary>
		/// An empty input comes back as the same array instance, not a copy.
		/// </summary>
		public static string[] PathReplaceLast(string[] path, string replace)
		{
			if (path.Length > 0)
			{
				return path.Take(path.Length - 1).Concat(new[] { replace }).ToArray();
			}
			return path;
		}

		/// <summary>
		/// The default index 0 prepends; for example, PathInsert({"a"}, "cloud") gives
		/// {"cloud","a"}.
		/// </summary>
		public static string[] PathInsert(string[] path, string add, int index = 0)
		{
			var a = path.ToList();
			a.Insert(index, add);
			return a.ToArray();
		}

		/// <summary>
		/// Strings and string sequences are flattened in order; any other argument, including null,
		/// is skipped silently.
		/// </summary>
		public static string[] PathBuild(params object[] parts)
		{
			var list = new List<string>();
			foreach (var p in parts)
			{
				if (p is string)
				{
					list.Add((string)p);
				}
				else if (p is IEnumerable<string>)
				{
					list.AddRange((IEnumerable<string>)p);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Prefix test: true when find is a leading part of path, so an empty find matches any
		/// non-null path, and null on either side gives false.
		/// </summary>
		public static bool PathContains(string[] path, string[] find)
		{
			if (path == null || find == null) return false;
			if (find.Length > path.Length) return false;
			for (int i = 0; i < find.Length; i++)
			{
				if (path[i] != find[i]) return false;
			}
			return true;
		}

		/// <summary>
		/// Null for a null or one-segment path; a zero-length path yields an empty array, because
		/// Take with a negative count returns nothing.
		/// </summary>
		public static string[] PathParent(string[] path)
		{
			if (path == null || path.Length == 1) return null;
			return path.Take(path.Length - 1).ToArray();
		}

		/// <summary>
		/// Compares every path element by element against the first, treating null like an empty
		/// path; for example, null and {} compare equal.
		/// </summary>
		public static bool PathCompare(params string[][] paths)
		{
			var first = paths.First();
			int len1 = first != null ? first.Length : 0;

			foreach (var second in paths.Skip(1))
			{
				int len2 = second != null ? second.Length : 0;
				if (len2 != len1) return false;
				for (int i = 0; i < len2; i++)
				{
					if (second[i] != first[i]) return false;
				}
			}

			return true;
		}

		public static string FormatPath(string[] path)
		{
			if (path == null) return "";
			return string.Join("/", path);
		}

		public static byte[] Download(string url, string cookie = null)
		{
			using (var webClient = new System.Net.WebClient())
			{
				if (!string.IsNullOrEmpty(cookie))
				{
					webClient.Headers.Add("Cookie", cookie);
				}
				return webClient.DownloadData(url);
			}
		}

		/// <summary>
		/// Posts count bytes of data as the multipart field "file" and blocks until the response
		/// body is read; without a caller's container, the cookies the response sets are kept in a
		/// local one only.
		/// </summary>
		public static byte[] Upload(string url, byte[] data, int count, CookieContainer cookie = null)
		{
			if (cookie == null)
			{
				cookie = new CookieContainer();
			}
			var handler = new HttpClientHandler();
			handler.CookieContainer = cookie;
			using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromMinutes(5) })
			{
				var form = new MultipartFormDataContent();

				form.Add(new StreamContent(new MemoryStream(data, 0, count)), "file", "file.tmp");
				using (var response = client.PostAsync(url, form).Result)
				{
					return response.Content.ReadAsByteArrayAsync().Result;
				}
			}
		}

		public static object UploadOffset(string baseUrl, CookieContainer cookies, Stream stream, Func<byte[], object> callback)
		{
			// Each chunk URL joins offset and eof to baseUrl with '&', which assumes baseUrl
			// already carries a query string.
			var buffer = new byte[512 * 1024];
			int n = 0;
			long offset = 0;
			bool eof = false;
			object result = null;

			do
			{
				//read input
				n = stream.Read(buffer, 0, buffer.Length);
				// Detecting eof from Position and Length requires a seekable stream; a zero-byte
				// read before the end is treated as an error.
				eof = stream.Position >= stream.Length;
				if (n == 0 && !eof) throw new Exception("Stream.Read() => read == 0 && !eof");

				//upload
				var url = String.Format("{0}&offset={1}&eof={2}", baseUrl, offset, eof);
				// Up to three attempts one second apart; a ResponseException that reports success,
				// or carries an error code other than UnknownError, is rethrown at once.
				int tries = 3;
				do
				{
					try
					{
						var output = Helper.Upload(url, buffer, n, cookies);
						// A non-null callback result ends the whole upload early and is returned;
						// after a success, tries = 0 leaves the retry loop.
						if ((result = callback(output)) != null) return result;
						tries = 0;
					}
					catch (ResponseException e)
					{
						if (e.Response.IsOK) throw;
						if (--tries <= 0 || e.Response.Error != null && e.Response.Error.Code != ErrorCode.UnknownError) throw;
						Thread.Sleep(1000);
					}
					catch
					{
						if (--tries <= 0) throw;
						Thread.Sleep(1000);
					}
				}
				while (tries > 0);

				offset += n;
			}
			while (!eof);

			return null;
		}

		public static object UploadOffsetParallel(string baseUrl, CookieContainer cookies, Stream stream, Func<byte[], object> callback)
		{
			var buffer = new byte[512 * 1024];
			int n = 0;
			long offset = 0;
			bool eof = false;
			var tasks = new List<Task<object>>();

			//we got a small file - no worries
			if (stream.Length <= buffer.Length * 2)
			{
				// Streams of up to two chunks (1 MB) use the sequential path.
				return UploadOffset(baseUrl, cookies, stream, callback);
			}

			try
			{
				do
				{
					//read input
					n = stream.Read(buffer, 0, buffer.Length);
					eof = stream.Position >= stream.Length;
					if (n == 0 && !eof) throw new Exception("Stream.Read() => read == 0 && !eof");

					//4 active tasks - start the limiter
					if (tasks.Count >= /*no more than 4 threads*/4)
					{
						// Blocks until one running upload finishes; the completed ones are removed
						// below before a new one starts, keeping at most four in flight.
						Task.WaitAny(tasks.ToArray());
					}

					//the last task - wait for all
					if (eof)
					{
						// All earlier chunks must finish before the final chunk starts, so the
						// eof=true request is always sent last.
						Task.WaitAll(tasks.ToArray());
					}

					//pick completed tasks
					var completedTasks = tasks.Where(a => a.IsCompleted).ToArray();

					//check for cancel
					var completed = completedTasks.FirstOrDefault(a => a.Result != null);
					// A completed upload whose callback returned non-null stops the loop; tasks
					// still running are not awaited.
					if (completed != null) return completed.Result;

					//completed tasks can be removed
					foreach (var task in completedTasks)
					{
						tasks.Remove(task);
					}

					//start task to upload the buffer
					var newTask = Task<object>.Factory.StartNew((a) =>
					{
						// Chunk values come from the state object rather than the loop variables,
						// because offset, eof and buffer change after the task is started.
						var data = (UploadOffsetThreadsTask)a;
						object result = null;

						//upload
						var url = String.Format("{0}&offset={1}&eof={2}", baseUrl, data.Offset, data.Eof);
						int tries = 3;
						do
						{
							try
							{
								var output = Helper.Upload(url, data.Buffer, data.Size, cookies);
								if ((result = callback(output)) != null) return result;
								tries = 0;
							}
							catch (ResponseException e)
							{
								if (e.Response.IsOK) throw;
								if (--tries <= 0 || e.Response.Error != null && e.Response.Error.Code != ErrorCode.UnknownError) throw;
								Thread.Sleep(1000);
							}
							catch
							{
								if (--tries <= 0) throw;
								Thread.Sleep(1000);
							}
						}
						while (tries > 0);
						return null;
					}, new UploadOffsetThreadsTask() { Offset = offset, Eof = eof, Buffer = buffer, Size = n });
					tasks.Add(newTask);

					//last packet
					if (eof)
					{
						// The last chunk's result is returned; earlier results were already
						// checked after WaitAll.
						return newTask.Result;
					}

					//iterate
					offset += n;

					//new buffer for new task...
					buffer = new byte[buffer.Length];
				}
				while (!eof);
			}
			catch (AggregateException e)
			{
				// Faults surface through WaitAll or Result as AggregateException; rethrowing the
				// inner exception gives callers the same exception types that UploadOffset throws.
				throw e.InnerException;
			}

			return null;
		}

		/// <summary>
		/// Per-chunk task state: the chunk's start offset, its own buffer, the valid byte count and
		/// the eof flag.
		/// </summary>
		class UploadOffsetThreadsTask
		{
			public long Offset;
			public bool Eof;
			public byte[] Buffer;
			public int Size;
		}

		/// <summary>
		/// On a WebException, the error body is read as UTF-8 and thrown as a ResponseException
		/// with UnknownError; if that body cannot be read, the original WebException is rethrown.
		/// </summary>
		public static Stream OpenStreamUrl(string url, string cookie = null)
		{
			var webClient = new System.Net.WebClient();
			if (!string.IsNullOrEmpty(cookie))
			{
				webClient.Headers.Add("Cookie", cookie);
			}

			try
			{
				return webClient.OpenRead(url);
			}
			catch (WebException e)
			{
				string strError = null;
				try
				{
					var bytesError = FileHelper.ReadStream(e.Response.GetResponseStream()).ToArray();
					strError = System.Text.Encoding.UTF8.GetString(bytesError);
				}
				catch
				{
					throw e;
				}
				throw new ResponseException(new Response() { Error = new Error() { Code = ErrorCode.UnknownError, Message = strError } });
			}
		}

		public static byte[] StreamToArray(Stream stream)
		{
			var ms = new MemoryStream();
			stream.CopyTo(ms);
			return ms.ToArray();
		}

		/// <summary>
		/// Fills an empty DisplayName from Id; a null item is ignored.
		/// </summary>
		public static void Validate(Item a)
		{
			if (a != null && String.IsNullOrEmpty(a.DisplayName))
			{
				a.DisplayName = a.Id;
			}
		}

		/// <summary>
		/// Waits at most one second for the monitor on obj; on timeout it logs and throws instead
		/// of running action. Monitor is reentrant, so a nested Lock on the same object from the
		/// same thread succeeds.
		/// </summary>
		public static void Lock(object obj, Action action)
		{
			var lockId = obj.GetType().Name;
			if (Monitor.TryEnter(obj, 1000))
			{
				try
				{
					action();
				}
				finally
				{
					Monitor.Exit(obj);
				}
			}
			else
			{
				Console.WriteLine(string.Format("!!! Lock {0} timeout !!!", lockId));
				throw new Exception(string.Format("Lock {0} timeout", lockId));
			}
		}

		public static byte[] ResxGetBytes(string name)
		{
			return (byte[])Resources.Icon.ResourceManager.GetObject(name);
		}

		/// <summary>
		/// Root item: lists folders only and allows no file listing, deletion, image fetch or
		/// stream update.
		/// </summary>
		public static Item Root = new Item()
		{
			Id = "root:",
			DisplayName = "Garbedor Cloud Connector",
			Type = ItemType.Folder | ItemType.Root,
			AllowedOperations = new AllowedOperations()
			{
				EnumFiles = false,
				EnumFolders = true,
				Delete = false,
				GetImage = false,
				SortKeys = null,
				UpdateStream = false,
			},
		};

		/// <summary>
		/// One folder item per service, with each Id matching the first path segment tested by the
		/// Is* helpers. Mobile photos has no folder-creation rule, Facebook alone marks it OnlyOnce
		/// with a 65-character limit, and only cloud allows image updates and alternate streams.
		/// </summary>
		public static Item[] Services = new Item[]
		{
			new Item()
			{
				Id = "znrm",
				DisplayName = "Miviria",
				Type = ItemType.Folder | ItemType.Service,
				AllowedOperations = new AllowedOperations()
				{
					CreateFolder = new RenamingRule()
					{
						MaxLength = 50,
						InvalidChars = new char[]{'\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%'},
					},
					EnumFiles = false,
					EnumFolders = true,
					Delete = false,
					GetImage = false,
					SortKeys = null,
					UpdateStream = false,
				},
			},
			new Item()
			{
				Id = "znrm_mobile_photos",
				DisplayName = Text.MobilePhotos,
				Type = ItemType.Folder | ItemType.Service,
				AllowedOperations = new AllowedOperations()
				{
					EnumFiles = false,
					EnumFolders = true,
					Delete = false,
					GetImage = false,
					SortKeys = null,
					UpdateStream = false,
				},
			},
			new Item()
			{
				Id = "fb",
				DisplayName = "Facebook",
				Type = ItemType.Folder | ItemType.Service,
				AllowedOperations = new AllowedOperations()
				{
					CreateFolder = new RenamingRule()
					{
						MaxLength = 65,
						InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' },
						OnlyOnce = true
					},
					EnumFiles = false,
					EnumFolders = true,
					Delete = false,
					GetImage = false,
					SortKeys = null,
					UpdateStream = false,
				},
			},
			new Item()
			{
				Id = "cloud",
				DisplayName = "Cloud",
				Type = ItemType.Folder | ItemType.Service,
				AllowedOperations = new AllowedOperations()
				{
					CreateFolder = new RenamingRule()
					{
						MaxLength = 50,
						InvalidChars = new char[]{'\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%'},
					},
					EnumFiles = false,
					EnumFolders = true,
					Delete = false,
					GetImage = false,
					SortKeys = null,
					UpdateStream = false,
					UpdateImage = new ImageInfo() { Width = 10000, Height = 10000, Type = ImageType.JPEG },
					AltStreams = true,
				},
			},
		};
	}
}
