/*
 * Exposes a cloud storage account as an item tree of folders and files through the common service
 * interface by forwarding each operation to a remote API client and translating its results. The
 * constructor fetches a configuration, reconnects to the service address it names, stores the
 * token, account id and bin id, then registers the token with a background checker. Each operation
 * then checks that the path starts at this account, calls the client with the token and passes its
 * error and warning to a shared checker. That checker throws a response exception on failure, so
 * callers build results only from successful calls. A static timeout log, filled by the error
 * handler and read by the network check, is shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WcfServiceLibrary.Cloud;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary.Services
{
	/// <summary>
	/// Instance state is set once by the constructor; every other method relies on token,
	/// accountId, binId and config being filled, which only happens when construction completes
	/// without throwing.
	/// </summary>
	public class CloudService : IService
	{
		string                            accountId;
		string                            binId;
		string                            token;
		string                            culture;
		string                            deviceId;
		WcfServiceLibrary.Cloud.ApiClient api;
		WcfServiceLibrary.Cloud.CloudConfig config;

		/// <summary>
		/// Builds the transport binding for a service address: a ten-second send timeout, no
		/// practical limit on received message size, cookies kept, and transport security only when
		/// the address is https; plain http stays unsecured.
		/// </summary>
		public static BasicHttpBinding GetBinding(string url )
		{
			var binding = new BasicHttpBinding() {
				SendTimeout = TimeSpan.FromSeconds( 10 ),
				MaxReceivedMessageSize = int.MaxValue,
				AllowCookies = true,
			};
			if( url.StartsWith( "https://" ) ) {
				binding.Security.Mode =  BasicHttpSecurityMode.Transport;
			}
			return binding;
		}

		/// <summary>
		/// The base address switches to a local server while the shared offline flag is set;
		/// ServiceUrl and the share dialog link are both derived from it.
		/// </summary>
		public string ServerUrl
		{
			get {
				if( WcfApiService.OfflineMode ) {
					return "http://localhost:82/";
				}
				return "https://cloud-api.example/";
			}
		}
		public string ServiceUrl
		{
			get {
				return ServerUrl + "garbedor/v3/Services/Api.svc";
			}
		}

		#region CheckNetworkErrors()
		/// <summary>
		/// Times of recent timeouts, shared by all instances and only touched under Helper.Lock;
		/// OnError appends to it and CheckNetworkErrors prunes and reads it.
		/// </summary>
		static List<DateTime> timeouts = new List<DateTime>();
		/// <summary>
		/// Prunes timeouts older than two minutes, then throws a network error response carrying a
		/// help page to open when at least two fall within the last minute. Example: timeouts 20
		/// and 50 seconds ago give a count of two and the call throws; one at 20 seconds and one at
		/// 90 seconds give one and it returns.
		/// </summary>
		public static void CheckNetworkErrors()
		{
			Helper.Lock( timeouts, () => {
				//remove expired
				timeouts.RemoveAll( _ => _ < DateTime.UtcNow.AddMinutes( -2 ) );

				//create response, 2 timeouts in 1 minute
				var count = timeouts.Count( _ => _ > DateTime.UtcNow.AddMinutes( -1 ) );
				if( count >= 2 ) {
					throw new ResponseException( new Response() {
						Error  = new Error() {Code = ErrorCode.NetworkError},
						OpenUrl = new OpenUrl() {
							Url       = "https://cloud-api.example/help/Net/Timeouts.aspx",
							Width     = 600,
							Height    = 350,
							EmbedMode = EmbedMode.FullSize
						},
					} );
				}
			} );
		}
		#endregion

		/// <summary>
		/// Connects in two stages: the first client, built on ServiceUrl, only fetches the
		/// configuration, which supplies the real service address and token used by every later
		/// call. The account and bin requests then confirm the token works and supply the ids that
		/// CheckPath and Delete rely on.
		/// </summary>
		public CloudService(string accessToken, string culture, Logger log, string deviceId )
		{
			this.deviceId = deviceId;
			this.culture  = culture;

			api  = new WcfServiceLibrary.Cloud.ApiClient( GetBinding( ServiceUrl ), new EndpointAddress( ServiceUrl ) );
			try {
				// A missing device id fails before any network call.
				if( string.IsNullOrEmpty( deviceId ) ) {
					throw new ResponseException( Response.UnknownError( "DeviceId not found" ) );
				}
				var result = api.GetConfig( accessToken, AppCode.Garbedor, 19, deviceId, culture );
				if( result.Error != null ) {
					// NotAllowed on the configuration call is turned into an authorization request
					// that opens the activation address from the returned object instead of a
					// plain error.
					if( result.Error.Code == WcfServiceLibrary.Cloud.ErrorCode.NotAllowed ) {  
						var _u = new OpenUrl();			
						_u.Url = result.Object.ActivateCloudUrl;
						_u.Width = 900;
						_u.Height = 690;
						throw new ResponseException(Response.RequireAuthorization(_u));
					} else {
						CheckResult( result.Error, result.Warning, null );
					}
				}
				config = result.Object;

				// The configuration client is closed and replaced, so every later call on api goes
				// to the address taken from the configuration.
				api.Close();
				api    = new WcfServiceLibrary.Cloud.ApiClient( GetBinding( config.ServiceUrl ), new EndpointAddress( config.ServiceUrl ) );
				token  = config.Token;

				//test token
				var account = api.GetAccount( token );
				CheckResult( account.Error, account.Warning, null );
				accountId = account.Object.Root.Id;

				//test bin
				var bin = api.GetBin( token );
				CheckResult( bin.Error, bin.Warning, null );
				binId = bin.Object.Id;

				// Registration is keyed by token, so building a second service with the same token
				// does not add a second polling entry; Start is safe to call repeatedly.
				ChangesChecker.Add( new ChangesChecker.Item() {
					AccountId = accountId,
					ServiceUrl = config.ServiceUrl,
					Token = token
				} );
				ChangesChecker.Start();
			} catch( ResponseException ) {
				throw;
			} catch( Exception err ) {
				var response = OnError( err, null );
				if( response != null ) {
					throw new ResponseException( response);
				}
				throw;
			}
		}

		/// <summary>
		/// Each button gets a custom operation name of the form UICallback:{callbackId}:{buttonId},
		/// which CallCustomOp splits on colons. Example: callback 7 with button ok becomes
		/// UICallback:7:ok, read back as indexes 1 and 2.
		/// </summary>
		static WcfServiceLibrary.UICallback ToUICallback(WcfServiceLibrary.Cloud.UICallback _)
		{
			return new UICallback() {
				Code    = (UICallbackCode)_.Code,
				Path    = new[] { "cloud" },
				Message = _.Message,
				Buttons = _.Buttons.Select(__ => new UICallbackButton() { Text = __.Text, CustomOp = string.Format("UICallback:{0}:{1}", _.Id, __.Id)}).ToArray(),
			};
		}

		/// <summary>
		/// Translates a client error into a thrown response exception; it returns normally only
		/// when there is no error and no UI callback to show. Error codes not listed keep
		/// UnknownError with the server message. Other warnings such as MovedToBin or Cancelled are
		/// not handled here and stay visible to the caller.
		/// </summary>
		static void CheckResult(WcfServiceLibrary.Cloud.Error error, WcfServiceLibrary.Cloud.Error warning, WcfServiceLibrary.Cloud.UICallback uicallback)
		{
			if( error != null ) {
				var response = new Response() {
					Error = new Error() {
						Code    = ErrorCode.UnknownError,
						Message = error.Message
					}
				};

				switch( error.Code ) {
					case WcfServiceLibrary.Cloud.ErrorCode.NotFound:              response.Error.Code = ErrorCode.NotFound;              break;
					case WcfServiceLibrary.Cloud.ErrorCode.NotAllowed:            response.Error.Code = ErrorCode.NotAllowed;            break;
					case WcfServiceLibrary.Cloud.ErrorCode.AccountNotFound:       response.Error.Code = ErrorCode.AccountNotFound;       break;
					case WcfServiceLibrary.Cloud.ErrorCode.AccessDenied:          response.Error.Code = ErrorCode.AccessDenied;          break;
					case WcfServiceLibrary.Cloud.ErrorCode.InvalidPath:           response.Error.Code = ErrorCode.InvalidPath;           break;
					case WcfServiceLibrary.Cloud.ErrorCode.FolderIsNotEmpty:      response.Error.Code = ErrorCode.FolderIsNotEmpty;      break;
					case WcfServiceLibrary.Cloud.ErrorCode.VersionMismatch:       response.Error.Code = ErrorCode.TryItAgain;            break;
					case WcfServiceLibrary.Cloud.ErrorCode.AccountCredentialsInvalid: response.Error.Code = ErrorCode.AccountCredentialsInvalid; break;

					// Reaching a level limit is reported to the caller as a plain NotAllowed.
					case WcfServiceLibrary.Cloud.ErrorCode.LevelLimitReached:  response.Error.Code = ErrorCode.NotAllowed;            break;
					case WcfServiceLibrary.Cloud.ErrorCode.SizeLimitReached:
						response.Error.Code = ErrorCode.SizeLimitReached;
						// A size limit carries either a buy-button hint, when the server asked for
						// one, or a refresh request.
						if( warning != null && warning.Code == WcfServiceLibrary.Cloud.ErrorCode.ShowBuyButton ) {
							response.Warning = new Error() { Code = ErrorCode.ShowBuyButton };
						} else { 
							response.Warning = new Error() { Code = ErrorCode.RequiredRefresh };
						}
						break;//needed refresh OnError(), because server change account.SizeLimit->0
				}
				throw new ResponseException( response );
			} else {
				// A UICallback warning is raised only when the caller passed the callback object;
				// callers that pass null let such a warning through silently.
				if( warning != null && warning.Code == WcfServiceLibrary.Cloud.ErrorCode.UICallback && uicallback != null ) {
					throw new ResponseException(new Response() {
						Warning = new Error() { Code = ErrorCode.UICallback, Message = warning.Message },
						UICallback = ToUICallback( uicallback )
					});
				}
			}
		}

		#region Helpers
		/// <summary>
		/// A null or empty path is the root above the account; a single segment is the account
		/// folder itself.
		/// </summary>
		public static bool IsRoot(string[] path)
		{
			return path == null || path.Length == 0;
		}
		public static bool IsAccount(string[] path)
		{
			return !IsRoot( path ) && path.Length == 1;
		}

		/// <summary>
		/// Represents the whole account as one root folder. It allows listing folders but not
		/// files, deleting or image access, and allows creating folders only when the account root
		/// grants write access.
		/// </summary>
		Item ToItem(WcfServiceLibrary.Cloud.Account item)
		{
			return new Item() {
				Id                    = item.Root.Id,
				DisplayName           = item.Root.Name,
				Type                  = ItemType.Folder,
				Version               = (ulong)item.Root.Version,
				Size                  = item.Root.Size,
				MaxSize               = item.Root.MaxSize,
				Files                 = item.Root.Folder.Files,
				Folders               = item.Root.Folder.Folders,
				CreateTime            = item.Root.Created,
				ModifyTime            = item.Root.Changed,
				AllowedOperations = new AllowedOperations() {
					CreateFolder = item.Root.Security.Write ? new RenamingRule() { MaxLength = 100, InvalidChars = new[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' } } : null,
					EnumFiles    = false,
					EnumFolders  = true,
					Delete       = false,
					GetImage     = false,
					UpdateStream = false,
					UpdateMetadata = true,
					GetMetadata  = true
				},
				Sorting = new SortKey() { DescOrNewToBegin = false, Key = "fixed", DisplayName = "fixed" },
			};
		}

		/// <summary>
		/// Maps a server item to a client item. Capabilities follow the item's own security flags,
		/// and the custom operations list is null rather than empty when neither sharing nor
		/// restore applies.
		/// </summary>
		Item ToItem(WcfServiceLibrary.Cloud.Item a )
		{
			bool add       = false;
			var  operation = new List<CustomOperations>();
			if( a.Folder != null ) {
				add = a.Folder.SharingIsEnable;
			}
			if( add ) {
				operation.Add( new CustomOperations() { Name = "Share", DisplayName = Text.Share } );
			}
			if( a.IsDeleted ) {
				operation.Add( new CustomOperations() { Name = "Restore", DisplayName = Text.Restore } );
			}

			var item = new Item() {
				Id              = a.Id,
				DisplayName     = a.Name,
				FileType        = a.Video != null ? FileType.Video : a.Image != null ? FileType.Image : FileType.Unknown,
				Version         = (ulong)a.Version,
				Files           = a.Folder != null ? a.Folder.Files   : 0,
				Folders         = a.Folder != null ? a.Folder.Folders : 0,
				Size            = a.Size,
				MaxSize         = a.MaxSize,
				CreateTime      = a.Created,
				ModifyTime      = a.Changed,
				ImageInfo       = (a.Image != null) ? new ImageInfo() {
					Type   = ImageType.JPEG,
					Width  = a.Image.Width,
					Height = a.Image.Height
				} : null,
				AllowedOperations = new AllowedOperations() {
					EnumFiles  = a.Folder != null,
					EnumFolders= a.Folder != null,
					GetImage   = a.Image  != null,
					Delete     = a.Security.Delete,
					CreateFolder   = a.Security.Write ? new RenamingRule() { MaxLength = 100, InvalidChars = new[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' } } : null,
					CreateFile = a.Security.Write ? new CreateFile() { MaxLength = 100, InvalidChars = new[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' }, AltStreams = true, UpdateImage = new ImageInfo() { Width = 10000, Height = 10000, Type = ImageType.JPEG } } : null,
					Rename     = a.Security.Write ? new RenamingRule() { Name = a.Name, MaxLength = 100, InvalidChars = new[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' } } : null,
					UpdateImage= a.Security.Write ? new ImageInfo() { Width = 10000, Height = 10000, Type = ImageType.JPEG } : null,
					UpdateMetadata  = a.Security.Write,
					GetMetadata     = true,
					SortKeys        = null,
					UpdateStream    = a.Security.Write && a.Type == WcfServiceLibrary.Cloud.ItemType.File,
					AltStreams      = a.Type == WcfServiceLibrary.Cloud.ItemType.File,
					SupportedFormats= new[] { "*" },
				},
				AltStreams = ((a.File != null) && (a.File.AltStreams != null) && (a.File.AltStreams.Length > 0) ) ? a.File.AltStreams.Select(_ => new AltStream() { Name = _.Name, Size = _.Size }).ToArray() : null,
				CustomOperations = operation.Count > 0 ? operation.ToArray() : null,
				EnableIndex      = a.EnableIndex,
			};

			// Folder kind and its sharing, bin and trial states are OR-ed into the Type flags, so
			// a shared bin folder carries Folder, Bin and Shared together; anything without folder
			// data is a File.
			if( a.Folder != null ) {
				item.Type = ItemType.Folder;
				if( a.Folder.Type == WcfServiceLibrary.Cloud.FolderType.Root ) {
					item.Sorting = new SortKey() { DescOrNewToBegin = false, Key = "fixed", DisplayName = "fixed" };
				}
				if( (a.Folder.Type == WcfServiceLibrary.Cloud.FolderType.Bin) || (a.Folder.Type == WcfServiceLibrary.Cloud.FolderType.TopBin)  ) {
					item.Type |= ItemType.Bin;
				}
				if( a.Folder.IsShare ) {
					item.Type |= ItemType.Share;
				}
				if( a.Folder.IsShared ) {
					item.Type |= ItemType.Shared;
				}
				if( a.Folder.IsTrial ) {
					item.Type |= ItemType.Trial;
				}
			} else {
				item.Type  = ItemType.File;
			}
			return item;
		}
		#endregion

		/// <summary>
		/// Rejects any non-root path whose first segment is not this service's account id; root
		/// paths always pass.
		/// </summary>
		public void CheckPath(string[] path)
		{
			if( !IsRoot( path ) && path.First() != accountId ) {
				throw new ResponseException( Response.InvalidAccount );
			}
		}
		public bool IsValid()
		{
			return true;
		}

		public Response<Item> Get(string[] path)
		{
			CheckPath( path );

			// The root has no server item of its own, so it is answered from the account root
			// instead.
			if( IsRoot( path ) ) {
				var result = api.GetAccount( token );
				CheckResult( result.Error, result.Warning, null );
				return new Response<Item>() { Result = ToItem( result.Object ) };
			} else {
				var result = api.Get( token, path );
				CheckResult( result.Error, result.Warning, null );
				return new Response<Item>() { Result = ToItem( result.Object ) };
			}
		}
		public Response<Item[]> Enum(string[] path, ItemType filter)
		{
			CheckPath( path );

			// Listing the root yields only the account folder, and only when the filter asks for
			// folders; any other filter gets an empty array.
			if( IsRoot( path ) ) {
				if( filter.HasFlag( ItemType.Folder ) ) {
					var result = api.GetAccount( token );
					CheckResult( result.Error, result.Warning, null );
					var items = new List<Item>();
					items.Add( ToItem( result.Object ) );
					return new Response<Item[]>() { Result = items.ToArray() };
				} else { 
					return new Response<Item[]>() { Result = new Item[0] };
				}
			} else {
				// The local filter flags are cast straight to the client's item type, so both
				// enums must share numeric values.
				var result = api.Enum(token, path, (WcfServiceLibrary.Cloud.ItemType)filter );
				CheckResult( result.Error, result.Warning, null );
				var items = new List<Item>();
				foreach( var _ in result.Object ) {
					items.Add( ToItem( _ ) ) ;
				}
				return new Response<Item[]>() { Result = items.ToArray() };
			}
		}

		public Response<Item[]> Find(string[] path, string name, ItemType filter)
		{
			CheckPath( path );
			if( IsRoot( path ) ) {
				if( filter.HasFlag( ItemType.Folder ) ) {
					var result = api.GetAccount( token );
					CheckResult( result.Error, result.Warning, null );
					var items = new List<Item>();
					items.Add( ToItem( result.Object ) );
					// At the root, the only candidate is the account folder, matched against name
					// without regard to case.
					return new Response<Item[]>() { Result = items.Where( a => string.Compare( a.DisplayName, name, true ) == 0 ).ToArray() };
				} else { 
					return new Response<Item[]>() { Result = new Item[0] };
				}
			} else {
				var result = api.Find( token, path, name, (WcfServiceLibrary.Cloud.ItemType)filter );
				CheckResult( result.Error, result.Warning, null );
				var items = new List<Item>();
				foreach( var _ in result.Object ) {
					items.Add( ToItem( _ ) ) ;
				}
				return new Response<Item[]>() { Result = items.ToArray() };
			}
		}

		/// <summary>
		/// Unlike the other operations, CreateFolder does not call CheckPath first; the server
		/// alone judges the path.
		/// </summary>
		public Response<Item> CreateFolder(string[] path, string name)
		{
			var result = api.CreateFolder( token, path, name );
			CheckResult( result.Error, result.Warning, null );
			return new Response<Item>() { Result = ToItem( result.Object ) };
		}

		/// <summary>
		/// Reads the upload reply as JSON: an Error member is passed through CheckResult, which
		/// throws, so the Id is returned only for successful replies. An empty or missing reply
		/// returns null, which CreateFile reports as an unknown error.
		/// </summary>
		public static object UploadOffset_Callback(byte[] response)
		{
			if( (response != null) && (response.Length > 0) ) {
				var     str  = Encoding.UTF8.GetString( response );
				dynamic json = JObject.Parse( str );
				if( json.Error != null ) {
					var error = new WcfServiceLibrary.Cloud.Error() {
						Code    = json.Error.Code != null ? (WcfServiceLibrary.Cloud.ErrorCode)json.Error.Code : WcfServiceLibrary.Cloud.ErrorCode.UnknownError,
						Message = (string)json.Error.Message
					};
					WcfServiceLibrary.Cloud.Error warning = null;
					if( json.Warning != null ) {
						warning = new WcfServiceLibrary.Cloud.Error() {
							Code    = json.Warning.Code != null ? (WcfServiceLibrary.Cloud.ErrorCode)json.Warning.Code : WcfServiceLibrary.Cloud.ErrorCode.UnknownError,
							Message = (string)json.Warning.Message
						};
					}
					CheckResult( error, warning, null );
				}

				return Convert.ToString( json.Id );
			}
			return null;
		}

		/// <summary>
		/// Creation runs in three ordered steps: confirm the target is a folder, ask the server for
		/// a file id sized to the stream, then upload the content to the configured URL with that
		/// id. Stream.Length is read up front, so the stream must report its length.
		/// </summary>
		public Response<Item> CreateFile(string[] path, string name, Stream stream)
		{
			CheckPath( path );

			WcfServiceLibrary.Cloud.Item dstItem = null;
			{//check permission
				var result = api.Get( token, path );
				CheckResult( result.Error, result.Warning, null );
				dstItem = result.Object;
				if( dstItem.Type != WcfServiceLibrary.Cloud.ItemType.Folder )  {
					return Response.NotAllowed;
				}
			}

			string fileId = null;
			{//create file, get its id
				var result = api.CreateFile(token, stream.Length );
				CheckResult( result.Error, result.Warning, null );
				fileId = result.Object;
			}

			// The last path segment is used as the parent id, and the name is escaped because it
			// may contain characters reserved in a query string.
			var url = string.Format( "{0}&parentId={1}&name={2}&Culture={3}&fileId={4}", config.CreateFileUrl, path.Last(), Uri.EscapeDataString( name ), culture, fileId );
			var id  = (string)Helper.UploadOffsetParallel( url, new CookieContainer(), stream, UploadOffset_Callback );
			if( !string.IsNullOrEmpty( id ) ) {
				// The new item is reloaded by appending the returned id to the parent path, so the
				// caller gets the server's final version of it.
				return Get( Helper.PathAdd( path, id) );
			}
			return Response.UnknownError("UploadOffset() return null" );
		}
		public Response Delete(string[] path)
		{
			CheckPath( path );
			var result = api.Delete( token, path );
			CheckResult( result.Error, result.Warning, null );
			// When the server reports the item went to the bin, the bin folder under this account
			// is queued as added and needing refresh so clients show it there.
			if( (result.Warning != null) && (result.Warning.Code == WcfServiceLibrary.Cloud.ErrorCode.MovedToBin) ) {//Changes
				var fullPath = Helper.PathBuild( "cloud", accountId, binId );
				WcfApiService.Changes.Add( fullPath, ItemType.Folder, ChangeType.Added | ChangeType.Refresh );
			}
			return Response.OK;
		}

		public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
		{
			return Response.NotAllowed;
		}

		public Response SortCustom(string[] path, string[] id)
		{
			return Response.NotAllowed;
		}

		/// <summary>
		/// Only writable files can be updated; without a stream name the main content is replaced,
		/// otherwise the named alternate stream is written.
		/// </summary>
		public Response UpdateFileStream(string[] path, Stream stream, string streamName)
		{
			CheckPath( path );

			WcfServiceLibrary.Cloud.Item srcItem;
			{
				var result = api.Get( token, path );
				CheckResult( result.Error, result.Warning, null );
				srcItem = result.Object;
			}

			if( srcItem.Type != WcfServiceLibrary.Cloud.ItemType.File || !srcItem.Security.Write ) {
				return Response.NotAllowed;
			}
			//upload as CreateFile does: a same-name file is replaced, "<name>:<stream>" is its alt stream
			var response = CreateFile( Helper.PathParent( path ), string.IsNullOrEmpty( streamName ) ? srcItem.Name : srcItem.Name + ":" + streamName, stream );
			if( response.Error != null ) {
				return response;
			}
			return Response.OK;
		}

		/// <summary>
		/// Replacing an image is the same as replacing the file's main stream.
		/// </summary>
		public Response UpdateImage(string[] path, Stream stream)
		{
			return UpdateFileStream( path, stream, null );
		}

		public Response Rename(string[] path, string name)
		{
			CheckPath( path );
			var result = api.Rename( token, path, name );
			CheckResult( result.Error, result.Warning, null );
			return Response.OK;
		}

		public Response UpdateMetadata(string[] path, string name, string jsonValue)
		{
			CheckPath( path );
			var result = api.UpdateMetadata( token, path, name, jsonValue );
			CheckResult( result.Error, result.Warning, null );
			return Response.OK;
		}
		public Response<string> GetMetadata(string[] path, string name )
		{
			CheckPath( path );
			var result = api.GetMetadata( token, path, name );
			CheckResult( result.Error, result.Warning, null );
            return new Response<string>() { Result = result.Object };
		}

		/// <summary>
		/// Only items with file data can be streamed; a null stream name is sent as an empty value.
		/// </summary>
		public Response<Stream> GetFileStream(string[] path, string name)
		{
			CheckPath( path );

			WcfServiceLibrary.Cloud.Item srcItem;
			{
				var result = api.Get( token, path );
				CheckResult( result.Error, result.Warning, null );
				srcItem = result.Object;
			}

			if( srcItem.File == null ) {
				return Response.NotAllowed;
			}
			var url = string.Format( "{0}&id={1}&name={2}&culture={3}", config.StreamUrl, srcItem.Id, Uri.EscapeDataString( name ?? "" ), culture );
			return new Response<Stream>() { Result = Helper.OpenStreamUrl( url ) };
		}

		public Response<Stream> GetImage(string[] path, int width, int height)
		{
			CheckPath( path );

			WcfServiceLibrary.Cloud.Item srcItem;
			{
				var result = api.Get( token, path );
				CheckResult( result.Error, result.Warning, null );
				srcItem = result.Object;
			}

			// Only items with image data have a thumbnail; the requested width and height go to
			// the server unchanged.
			if( srcItem.Image == null ) {
				return Response.NotAllowed;
			}
			var url = string.Format( "{0}&id={1}&width={2}&height={3}&culture={4}", config.ImageUrl, srcItem.Id, width, height, culture );
			return new Response<Stream>() { Result = Helper.OpenStreamUrl( url ) };
		}

		/// <summary>
		/// Records timeouts for CheckNetworkErrors and always returns null, so no error is turned
		/// into a different response here.
		/// </summary>
		public Response OnError(Exception error, string[] path)
		{
			if( error is TimeoutException ) {
				Helper.Lock( timeouts, () => {
					timeouts.Add( DateTime.UtcNow );
				} );
			}
			return null;
		}
		
		public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
		{
			// Share opens the sharing dialog for the last path segment, passing the token in the
			// link.
			if( name == "Share" ) {
				return new Response<Item>() { OpenUrl = new OpenUrl() { Url = string.Format( "{0}Garbedor/v1/Dialog/Share?id={1}&token={2}", ServerUrl, path.Last(), token ), Width = 550, Height = 750} };
			}
			// When the share dialog closes, the whole account folder is marked changed, because
			// sharing can affect items anywhere in it.
			if( name == "Share:OnCloseDialog" ) {
				changes.Add( Helper.PathBuild( "cloud", accountId ), ItemType.Folder, ChangeType.Unknown );
				return Response.OK;
			}
            
			if( name == "Restore" ) {
				var result = api.Restore( token, path );
				CheckResult( result.Error, result.Warning, null );
				return Response.RequiredRefresh;
			}

			// Names built by ToUICallback carry the callback and button ids. A name with fewer
			// than three colon-separated parts throws on the index reads. The server may answer
			// with a further callback, which CheckResult raises again.
			if( name.StartsWith( "UICallback:" ) ) {
				var _ = name.Split( new[] { ':' } );
				var callbackId = _[1];
				var buttonId   = _[2];
				var result = api.UICallback( token, callbackId, buttonId );
				CheckResult( result.Error, result.Warning, result.UICallback );

				var response = new Response();
				// An item returned by the callback is sent back with a refresh request; a
				// Cancelled warning replaces that warning on the same response.
				if( result.Object != null ) {
					response = new Response<Item>() { Result = ToItem(  result.Object ), Warning = new Error() { Code = ErrorCode.RequiredRefresh } };
				}
				if( (result.Warning != null) && (result.Warning.Code == WcfServiceLibrary.Cloud.ErrorCode.Cancelled ) ) {
					response.Warning = new Error() { Code = ErrorCode.Cancelled, Message = result.Warning.Message };
				}
				return response;
			}

			return Response.NotAllowed;
		}

		#region Clipboad
		/// <summary>
		/// Structural checks come first: the root and account folder cannot move, a move into the
		/// current parent or into its own subtree is refused, and any bin involvement is refused.
		/// Item checks then use the cache, falling back to the server unless localOnly is set.
		/// Shared items are refused, as are targets that do not allow creating the moved kind. An
		/// exception inside the item checks ends them and the answer is Yes_OnServer.
		/// </summary>
		public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
		{
			CheckPath( src );
			CheckPath( dst );
			if( IsRoot( src ) || IsAccount( src ) ) {
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( Helper.PathCompare( dst, Helper.PathParent(src) ) || Helper.PathContains(dst, src) ) { 
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( src.Last() == VirtualFolder.UserBin ) {//mazes se ze slozky ciste nelze presouvat, ale resi to pozdejsi kpontrola
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( (src.Length >= 2) && (src[src.Length-2] == VirtualFolder.UserBin) ) {
				return new Response<CanDoIt>() { Result = CanDoIt.No }; //?? nebo nema smysl, protoze se prekopiruje
			}
			if( dst.Contains(VirtualFolder.UserBin)) {
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( src.Contains(VirtualFolder.UserBin) && dst.Contains(VirtualFolder.UserBin) ) {
				return new Response<CanDoIt>() { Result = CanDoIt.No };//?? preneseni gde z 1 Bin adresare do jineho
			}
			//kontrola kam muzu premistit
			try {
				//get src item
				var srcItems = WcfApiService.Cache.ToItems( Helper.PathBuild( "cloud", src ) );
				var dstItems = WcfApiService.Cache.ToItems( Helper.PathBuild( "cloud", dst ) );
				var srcItem  = srcItems.Last();
				if( (srcItem == null) && !localOnly) {//get from server
					var result = api.Get( token, src );
					if( result.Error == null ) {
						srcItem = ToItem( result.Object );
					}
				}
				if( srcItem.Type.HasFlag( ItemType.Share ) ) {//check locked items
					return new Response<CanDoIt>() { Result = CanDoIt.No };
				}

				//get dst item - the last one
				var dstItem  = dstItems.Last();
				if( (dstItem == null) && !localOnly) {//get from server
					var result = api.Get( token, dst );
					if( result.Error == null ) {
						dstItem = ToItem( result.Object );
					}
				}
			
				bool file = srcItem.Type == ItemType.File;
				if( file ) {
					if( dstItem.AllowedOperations.CreateFile == null ) { 
						return new Response<CanDoIt>() { Result = CanDoIt.No };
					}
				} else { 
					if( dstItem.AllowedOperations.CreateFolder == null ) {
						return new Response<CanDoIt>() { Result = CanDoIt.No };
					}
				}
			} catch {
			}
			return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnServer };
		}

		/// <summary>
		/// Copy refuses the root, the account folder, any bin destination and copying into its own
		/// subtree. A file is copied by the server but cannot land on the root or account folder; a
		/// folder is reported as copyable by the client, as is any case where the item checks
		/// throw.
		/// </summary>
		public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
		{
			CheckPath( src );
			CheckPath( dst );

			if( IsRoot( src ) || IsAccount( src ) ) {
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( dst.Contains(VirtualFolder.UserBin)) {
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( src.Last() == VirtualFolder.UserBin ) {//mazes se ze slozky ciste nelze presouvat, ale resi to pozdejsi kpontrola
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}
			if( (src.Length >= 2) && (src[src.Length-2] == VirtualFolder.UserBin) ) {
				return new Response<CanDoIt>() { Result = CanDoIt.No }; //mazes se ze slozky ciste nelze presouvat
			}
			if( Helper.PathContains(dst, src) ) { 
				return new Response<CanDoIt>() { Result = CanDoIt.No };
			}

			//kontrola
			try {
				//get src item
				var srcItems = WcfApiService.Cache.ToItems( Helper.PathBuild( "cloud", src ) );
				var srcItem  = srcItems.Last();
				if( (srcItem == null) && !localOnly) {//get from server
					var result = api.Get( token, src );
					if( result.Error == null ) {
						srcItem = ToItem( result.Object );
					}
				}
				
				var file = srcItem.Type == ItemType.File;
				if( file ) {//z adresare se da kopirovat soubor
					if( IsRoot(dst) || IsAccount( dst) ) {
						return new Response<CanDoIt>() { Result = CanDoIt.No };
					}
				}
				if( file ) {
					return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnServer };
				} else {
					return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnClient };	
				}
			} catch {
			}
			return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnClient };
		}

		/// <summary>
		/// Move runs the full CanMove check with server lookups allowed and passes the server's UI
		/// callback on, so a move needing confirmation surfaces as a UICallback warning.
		/// </summary>
		public Response<Item> Move(string[] src, string[] dst)
		{
			if( CanMove( src, dst, false ).Result == CanDoIt.Yes_OnServer ) {
				var result = api.Move( token, src, dst );
				CheckResult( result.Error, result.Warning, result.UICallback );
				return new Response<Item>() { Result = ToItem( result.Object ) };
			}
			return Response.NotAllowed;
		}

		/// <summary>
		/// Only server-side copies run here; folder copies are answered NotAllowed because CanCopy
		/// leaves them to the client.
		/// </summary>
		public Response<Item> Copy(string[] src, string[] dst)
		{
			if( CanCopy( src, dst, false ).Result == CanDoIt.Yes_OnServer ) {
				var result = api.Copy( token, src, dst );
				CheckResult( result.Error, result.Warning, null );
				return new Response<Item>() { Result = ToItem( result.Object ) };
			}
			return Response.NotAllowed;
		}
		#endregion

		#region Image
		/// <summary>
		/// The local rotate and flip value is cast to the client's enum, so both must share numeric
		/// values.
		/// </summary>
		public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
		{
			CheckPath( path );
			var result = api.UpdateImage( token, path, (WcfServiceLibrary.Cloud.RotateFlipType)rotateFlip, isAdobeRgb );
			CheckResult( result.Error, result.Warning, null );
			return new Response<Item>() { Result = ToItem( result.Object ) };
		}

		public Response DeleteAltStream(string[] path, string name)
		{
			CheckPath( path );
			var result = api.DeleteAltStream( token, path, name );
			CheckResult( result.Error, result.Warning, null );
			return Response.OK;
		}
		public Response DeleteAllStreams(string[] path)
		{
			CheckPath( path );
			var result = api.DeleteAllStreams( token, path );
			CheckResult( result.Error, result.Warning, null );
			return Response.OK;
		}
		public Response DeleteImage(string[] path)
		{
			CheckPath( path );
            var result = api.DeleteImage( token, path );
			CheckResult( result.Error, result.Warning, null );
			return Response.OK;
		}
		#endregion

		#region Transactions
		/// <summary>
		/// Holds the open transaction type; it changes only after the server accepts the begin,
		/// rollback or commit, so a failed call leaves it as it was.
		/// </summary>
		public TransType? Transaction { get; set; } 
		public Response BeginTrans( TransType type )
		{
			var result = api.BeginTrans( token, (WcfServiceLibrary.Cloud.TransType)type );
			CheckResult( result.Error, result.Warning, null );
			Transaction = type;
			return Response.OK;
		}
		public Response Rollback()
		{
			var result = api.Rollback( token );
			CheckResult( result.Error, result.Warning, null );
			Transaction = null;
			return Response.OK;
		}
		public Response Commit()
		{
			var result = api.Commit( token );
			CheckResult( result.Error, result.Warning, null );
			Transaction = null;
			return Response.OK;
		}
		#endregion

		/// <summary>
		/// The token leaves the polling list before the client is told to close, so the checker
		/// stops polling this session.
		/// </summary>
		public void OnClose()
		{
			ChangesChecker.Remove( token );
			api.OnClose( token );
		}

		/// <summary>
		/// Describes a video and its streams; each stream URL asks for one height of the item named
		/// by the last path segment. Length is truncated to whole seconds, so 90.7 seconds becomes
		/// 90. Items without video data are NotAllowed.
		/// </summary>
		public Response<Video> GetVideo(string[] path)
		{
			var result = api.Get( token, path );
			CheckResult( result.Error, result.Warning, null );
			var srcItem = result.Object;
			Video video =
				srcItem.Video == null ? null : new Video() {
					Length      = (int)srcItem.Video.Length.TotalSeconds,
					Status      = (Video.State)srcItem.Video.Status,
					Streams = srcItem.Video.Streams == null ? null : srcItem.Video.Streams.Select( a => new Video.Stream() {
						Width   = a.Width,
						Height  = a.Height,
						Size    = a.Size,
						Url     = string.Format("{0}&id={1}&height={2}&culture={3}", config.VideoStreamUrl, path.Last(), a.Height, culture ),
					}).ToArray()
				};
			if( video == null ) {
				return Response.NotAllowed;
			}
			return new Response<Video>() { Result = video };
		}

		#region custom class
		public static class VirtualFolder
		{
			public static string UserRoot = "000000000000000000000001";
			public static string UserBin  = "000000000000000000000002";
		}

		/// <summary>
		/// Polls registered accounts every five seconds on one background thread and queues a full
		/// refresh when an account root's version differs from the cached one. The list is shared
		/// across all services and guarded by its own lock.
		/// </summary>
		public static class ChangesChecker
		{
			public class Item
			{
				public string  AccountId { get; set; }
				public string  Token     { get; set; }
				public string  ServiceUrl{ get; set; }
				public DateTime DateTime { get; set; }
			}

			static List<Item> list = new List<Item>();
			static Thread thread = new Thread( threadStart ) { IsBackground = true };

			static void threadStart()
			{
				while( true ) {
					Item[] items = null;
					lock( list ) {
						// Works on a copy so Add and Remove can change the list while slow network
						// calls run.
						items = list.ToArray();
					}
					foreach( var item in items ) {
						try {
							var api  = new WcfServiceLibrary.Cloud.ApiClient( GetBinding( item.ServiceUrl ), new EndpointAddress( item.ServiceUrl ) );
							var result = api.GetRoot( item.Token );//test
							api.Close();
							if( result.Error != null ) {
								// An entry is dropped only when its token is refused; other errors
								// keep it, and it is tried again on the next pass.
								if( result.Error.Code == WcfServiceLibrary.Cloud.ErrorCode.UnauthorizedAccess ) {
									lock( list ) {
										list.Remove( item );
									}
								}
								continue;
							}
							var folder = result.Object;
							var path   = Helper.PathBuild("cloud", folder.Id );
							var srcItem= WcfApiService.Cache.Get( path );
							// Nothing is queued when the root is not cached yet, since there is no
							// version to compare.
							if(srcItem != null && (long)srcItem.Version != folder.Version ) {
								WcfApiService.Changes.Add( path, ItemType.Folder, ChangeType.UnknownAll );
							}
						} catch {
						}
					}
					Thread.Sleep(5000);//5 sekund
				}
			}

			/// <summary>
			/// The thread is started at most once; the lock stops two services from starting it at
			/// the same time.
			/// </summary>
			public static void Start()
			{
				lock( thread ) {
					if( thread.IsAlive == false ) {
						thread.Start();
					}
				}
			}

			/// <summary>
			/// Entries are unique by token; a second Add with a known token is ignored even if its
			/// other values differ.
			/// </summary>
			public static void Add(Item item)
			{
				lock( list ) {
					if( list.Any( a => a.Token == item.Token ) == false ) {
						list.Add( item );
					}
				}
			}

			/// <summary>
			/// Removes every entry with the token; an unknown token leaves the list unchanged.
			/// </summary>
			public static void Remove(string token)
			{
				lock( list ) {
					var items = list.Where( a => a.Token == token ).ToArray(); 
					foreach( var _ in items ) {
						list.Remove( _ );
					}
				}
			}
		}
		#endregion
	}
}
