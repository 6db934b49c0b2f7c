/*
 * Serves one client session's file-tree requests, routing each path to one of four service objects
 * (Miviria, mobile photos, Facebook, cloud) and wrapping every result in a Response stamped with a
 * change number. Init must run first: it stores the access token and culture that GetService
 * needs, and without a token every path-based call fails. Each public operation calls OnExecuting,
 * does its work, and ends in OnResponse, or in OnError, which also ends in OnResponse, so timing,
 * logging and the change number are handled in one place. Item lookups go through a static Cache
 * shared by all sessions. Successful edits are recorded in a static ChangeList that clients poll
 * with GetChanges; edits made inside a pessimistic transaction are held in TRANS_Changes until
 * Commit or Rollback.
 */
namespace WcfServiceLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.IO.Pipes;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.Threading;
    using WcfServiceLibrary.Services;
    using ValmeRa;
    using System.Drawing.Imaging;

    /// <summary>
    /// PerSession gives each client session its own instance, so the token, culture and service
    /// fields belong to one client; Single concurrency runs that instance's calls one at a time.
    /// IncludeExceptionDetailInFaults sends exception details to the client in faults. The static
    /// fields are shared by all sessions, which is why they are locked.
    /// </summary>
    [InstanceProviderBehavior]
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class WcfApiService : IWcfApiService, IDisposable
    {
        /// <summary>
        /// Account key returned by QuaretixAccount.GetZAID in Init, used to find this account's
        /// entry in Authorizations.
        /// </summary>
        ulong zaid;
        /// <summary>
        /// Set only by Init; GetService refuses to run while it is null or empty.
        /// </summary>
        string accessToken;

        public WcfApiService()
        {
            // Process-wide setting: outgoing HTTP requests no longer send the Expect: 100-continue
            // header and wait for the server's go-ahead before the body.
            ServicePointManager.Expect100Continue = false;
            // Instances counts live service objects across all sessions; Interlocked keeps the
            // count exact when sessions open and close on different threads.
            Interlocked.Increment(ref Instances);
        }

        public void Dispose()
        {
            Interlocked.Decrement(ref Instances);
        }


        #region Services

        QuaretixAccount za;

        /// <summary>
        /// Created on first use and then kept for the life of the session; Init and the Facebook
        /// branch of GetService both read it.
        /// </summary>
        private QuaretixAccount QuaretixAccount
        {
            get
            {
                if (za == null)
                {
                    za = new QuaretixAccount();
                }
                return za;
            }
        }

        /// <summary>
        /// Each service object is created on demand by GetService and set back to null by Init or
        /// an authorization refresh, so the next call builds a fresh one.
        /// </summary>
        MiviriaService Miviria;
        MobilePhotosService MobilePhotos;
        FacebookService Facebook;
        CloudService Cloud;

        #endregion


        /// <summary>
        /// Shared across sessions: for each account key, the time RefreshAuthorization was last
        /// called. A session compares it with its own authorized time to learn that its service
        /// objects are out of date.
        /// </summary>
        private static Dictionary<ulong, DateTime> Authorizations = new Dictionary<ulong, DateTime>();
        /// <summary>
        /// Time this session's service objects were last reset. It stays null until Init runs.
        /// </summary>
        DateTime? authorized = null;


        /// <summary>
        /// Live instance count, changed only through Interlocked in the constructor and Dispose.
        /// </summary>
        public static long Instances = 0;
        public static Cache Cache = new Cache();
        /// <summary>
        /// Main change log that clients poll. It is created with the shared Cache attached;
        /// TRANS_Changes is not.
        /// </summary>
        public static ChangeList Changes = new ChangeList { Cache = Cache };
        /// <summary>
        /// Holds changes made under a pessimistic transaction until Commit copies them into Changes
        /// or Rollback drops them.
        /// </summary>
        public static ChangeList TRANS_Changes = new ChangeList();
        /// <summary>
        /// Pause counter and snapshot number. It is also the lock object for every read or write of
        /// them.
        /// </summary>
        public static ChangesPause ChangesPause = new ChangesPause();

        /// <summary>
        /// Returns the changes recorded under path from firstNumber on, limited by filter. It calls
        /// OnResponse without a matching OnExecuting, so the call is not timed and its result line
        /// is logged only if an earlier call left a pending log line.
        /// </summary>
        public Response<Change[]> GetChanges(string[] path, long firstNumber, ItemType filter)
        {
            try
            {
                lock (ChangesPause)
                {
                    // While any pause is active the client gets no changes and the snapshot number
                    // taken when the pause began, so it does not move past changes it has not been
                    // shown.
                    if (ChangesPause.Counter > 0)
                    {
                        return new Response<Change[]>() { ChangeNumber = ChangesPause.ChangeNumber, Result = new Change[0] };
                    }
                }
                var result = Changes.GetChanges(path, firstNumber, filter);
                // The log line is written only when something changed. It shows the first change's
                // item type and all change types, so a quiet poll leaves no trace.
                if (result.Length > 0)
                    Log.Write(string.Format("CHANGES:{3} (path:{0} ({1}) firstNumber:{2})", Helper.FormatPath(path), result[0].ItemType, firstNumber, string.Join(", ", result.Select(a => a.ChangeType))));
                return (Response<Change[]>)OnResponse(new Response<Change[]>() { Result = result });
            }
            catch (Exception ex)
            {
                return (Response<Change[]>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Pauses nest. The first pause stores the current change number, and each pause adds one
        /// to the counter. A resume removes one but never goes below zero. Example: pause, pause,
        /// resume leaves the counter at 1, so GetChanges and OnResponse keep reporting the
        /// snapshot; a second resume ends the pause.
        /// </summary>
        public void SetChanges(ChangesState state)
        {
            lock (ChangesPause)
            {
                if (state == ChangesState.Paused)
                {
                    if (ChangesPause.Counter == 0)
                    {
                        ChangesPause.ChangeNumber = Changes.Number;
                    }
                    ChangesPause.Counter++;
                }
                else
                {
                    if (ChangesPause.Counter > 0)
                    {
                        ChangesPause.Counter--;
                    }
                }
            }
        }


        /// <summary>
        /// Used for the thread culture and handed to each service; Init replaces it with a
        /// normalized value, and until then it is cs-CZ.
        /// </summary>
        string culture = "cs-CZ";
        Logger Log = new Logger();
        Stopwatch watch = new Stopwatch();
        /// <summary>
        /// Request line saved by OnExecuting so OnExecuted can write it together with the result
        /// and elapsed time; empty when no call is pending.
        /// </summary>
        string executingLog = "";

        /// <summary>
        /// Chooses the service object for a path from its first segments (Helper decides which
        /// ones) and creates it on first use. Preconditions: Init has set a token, and path is
        /// non-null and non-empty; otherwise it throws, which the caller's catch turns into an
        /// error response.
        /// </summary>
        IService GetService(string[] path)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new Exception("AccessToken is null or empty.");
            }
            if (path == null)
            {
                throw new Exception("GetService() path is null.");
            }
            if (path.Length == 0)
            {
                throw new Exception("GetService() path is empty.");
            }

            // If any session with the same account called RefreshAuthorization after this session
            // last reset, all four service objects are dropped, and this session's time moves
            // forward so they are dropped only once. While authorized is null the comparison is
            // false and nothing is dropped.
            Helper.Lock(Authorizations, () =>
            {
                if (Authorizations.ContainsKey(zaid))
                {
                    if (Authorizations[zaid] > authorized)
                    {
                        authorized = Authorizations[zaid];

                        Miviria = null;
                        MobilePhotos = null;
                        Facebook = null;
                        Cloud = null;
                    }
                }
            });

            if (Helper.IsMiviria(path))
            {
                if (Miviria == null)
                    Miviria = new MiviriaService(accessToken, culture, Log);
                return Miviria;
            }
            else if (Helper.IsMobilePhotos(path))
            {
                if (MobilePhotos == null)
                    MobilePhotos = new MobilePhotosService(accessToken, culture, Log);
                return MobilePhotos;
            }
            else if (Helper.IsFacebook(path))
            {
                // A Facebook object that reports itself invalid is replaced at once, even when no
                // authorization refresh happened.
                if (Facebook != null && !Facebook.IsValid())
                {
                    Facebook = null;
                }
                if (Facebook == null)
                    Facebook = new FacebookService(accessToken, QuaretixAccount, culture, Log);
                return Facebook;
            }
            else if (Helper.IsCloud(path))
            {
                // Runs on every cloud lookup, before the cached object is reused.
                CloudService.CheckNetworkErrors();
                if (Cloud == null)
                    Cloud = new CloudService(accessToken, culture, Log, deviceId);
                return Cloud;
            }
            else
            {
                // Any path that none of the four Helper checks accepts ends here.
                throw new Exception(string.Format("Unknown service for path {0}.", Helper.FormatPath(path)));
            }
        }

        /// <summary>
        /// Turns an exception into a Response that always goes through OnResponse, so errors also
        /// get a change number and end the timing. Path can be null (GetIconStream, Init); then the
        /// service is not asked.
        /// </summary>
        Response OnError(Exception error, string[] path)
        {
            if (error is ResponseException)
            {

                var result = ((ResponseException)error).Response;
                // An authorization failure removes the path's cached item, so a later Get or Enum
                // asks the service again.
                if (result.Error != null && result.Error.Code == ErrorCode.RequireAuthorization)
                {
                    Cache.Remove(path);
                }
                return OnResponse(result);
            }
            else if (error is AbortException)
            {
                return OnResponse(Response.Aborted);
            }
            else
            {
                Log.Error(error.Message);
                Response response = null;
                if (path != null)
                {
                    // The service that owns the path may convert its own exceptions into a
                    // response. Any failure here, including GetService throwing for a missing
                    // token, is ignored, and the generic unknown-error response is used instead.
                    try
                    {
                        response = GetService(path).OnError(error, path);
                    }
                    catch
                    {

                    }
                }
                if (response == null)
                {
                    response = Response.UnknownError(error);
                }
                return OnResponse(response);
            }
        }

        /// <summary>
        /// Starts a call: sets this thread's culture to the session culture, logs the request, and
        /// restarts the timer. Because culture is set per call, culture-aware comparisons and
        /// formatting in the call, such as Find's name match, follow the session.
        /// </summary>
        void OnExecuting(string log)
        {
            var culture = new System.Globalization.CultureInfo(this.culture);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            executingLog = log;
            Log.Write(log);
            watch.Restart();
        }

        /// <summary>
        /// Ends a call. It logs only when OnExecuting left a request line, then clears it, so one
        /// request produces one result line. A call that took more than 3000 ms, for example
        /// Timeout(5000), also writes a TIMEOUT marker.
        /// </summary>
        void OnExecuted(string log)
        {
            watch.Stop();
            if (!string.IsNullOrEmpty(executingLog))
            {
                Log.Write(executingLog + " => " + log + string.Format(" Elapsed: {0}ms", watch.ElapsedMilliseconds));
                if (watch.ElapsedMilliseconds > 3000)
                {
                    Log.Write("!!!!!!!!!!!!!!!!!!!! TIMEOUT !!!!!!!!!!!!!!!!!!!!!!!");
                }
                executingLog = "";
            }
        }

        /// <summary>
        /// Every public result passes through here. While changes are paused the response carries
        /// the snapshot number, not the live one, matching what GetChanges reports.
        /// </summary>
        Response OnResponse(Response response)
        {
            lock (ChangesPause)
            {
                if (ChangesPause.Counter > 0)
                {
                    response.ChangeNumber = ChangesPause.ChangeNumber;
                }
                else
                {
                    response.ChangeNumber = Changes.Number;
                }
            }
            OnExecuted(response.ToString());
            return response;
        }

        #region Commands

        /// <summary>
        /// Only writes to the log; it neither times the call nor checks the token.
        /// </summary>
        public void Ping()
        {
            Log.Write("Ping()");
        }

        public void OpenConsole()
        {
            Log.OpenConsole();
        }

        /// <summary>
        /// Marks this account as re-authorized now. Other sessions with the same account drop their
        /// service objects on their next GetService. An UnknownAll change with a null path is also
        /// recorded for clients.
        /// </summary>
        public void RefreshAuthorization()
        {
            OnExecuting("RefreshAuthorization()");
            Helper.Lock(Authorizations, () =>
            {
                Authorizations[zaid] = DateTime.Now;
            });
            Changes.Add(null, ItemType.Folder, ChangeType.UnknownAll);
            OnExecuted("=OK()");
        }

        /// <summary>
        /// Public wrapper around _get that adds timing, the change number and error handling.
        /// </summary>
        public Response<Item> Get(string[] path)
        {
            try
            {
                OnExecuting(string.Format("Get({0})", Helper.FormatPath(path)));
                var response = _get(path);
                return (Response<Item>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Lookup order: the root item; for a one-segment path, the matching entry in
        /// Helper.Services (NotFound if none); for deeper paths, the shared cache and then the
        /// service. The cache is skipped under a pessimistic transaction, so reads inside it always
        /// reach the service. Item values returned by the service are validated and cached only
        /// when there is no error.
        /// </summary>
        protected Response<Item> _get(string[] path)
        {
            if (Helper.IsRoot(path))
            {
                return new Response<Item> { Result = Helper.Root };
            }
            else if (path.Length == 1)
            {
                var service = Helper.Services.SingleOrDefault(a => a.Id == path.Last());
                if (service == null)
                {
                    return Response.NotFound;
                }
                else
                {
                    return new Response<Item> { Result = service };
                }
            }
            else
            {
                Item result = null;
                var service = GetService(path);
                if (service.Transaction == null || service.Transaction.Value != TransType.Pessimistic)
                {
                    result = Cache.Get(path);
                    if (result != null)
                    {
                        return new Response<Item> { Result = result };
                    }
                }
                var response = service.Get(Helper.PathForService(path));
                if (response.Error == null)
                {
                    Helper.Validate(response.Result);
                    Cache.Add(path, response.Result);
                }
                return response;
            }
        }


        /// <summary>
        /// Lists a folder's children. At the root it returns the service list. Otherwise it serves
        /// from the cache when the cache has a listing, or fetches from the service and caches each
        /// child under path plus its id.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter = ItemType.All)
        {
            try
            {
                OnExecuting(string.Format("Enum(path:{0}, filter:{1})", Helper.FormatPath(path), filter));

                if (path == null || path.Length == 0 || path.Last() == Helper.Root.Id)
                {
                    return (Response<Item[]>)OnResponse(new Response<Item[]>() { Result = Helper.Services });
                }

                var service = GetService(path);
                // As in _get, a pessimistic transaction bypasses the cache.
                if (service.Transaction == null || service.Transaction.Value != TransType.Pessimistic)
                {
                    var result = Cache.Enum(path);
                    if (result != null)
                    {
                        // ItemType is used as bit flags: an item passes when its type shares at
                        // least one bit with filter.
                        return (Response<Item[]>)OnResponse(new Response<Item[]> { Result = result.Where(a => (a.Type & filter) > 0).ToArray() });
                    }
                }
                long changeNumber;
                Response<Item[]> response;
                Change[] changes;
                // Reads the change number before fetching, then asks for changes under path after
                // that number. If any arrived during the fetch the listing may be stale and is
                // fetched again. Example: Number is 41, the fetch runs, and change 42 is recorded
                // under path; GetChanges(path, 42, All) returns it, so the loop repeats.
                do
                {
                    changeNumber = Changes.Number;
                    response = service.Enum(Helper.PathForService(path), filter);
                    if (response.Error != null)
                    {
                        return (Response<Item[]>)OnResponse(response);
                    }
                    changes = Changes.GetChanges(path, changeNumber + 1, ItemType.All);
                } while (changes.Length != 0);

                // Index records each child's position in the service's order before it goes into
                // the cache.
                for (uint i = 0; i < response.Result.Length; i++)
                {
                    var item = response.Result[i];
                    item.Index = i;
                    Helper.Validate(item);
                    Cache.Add(Helper.PathAdd(path, item.Id), item);
                }
                return (Response<Item[]>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item[]>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Same flow as Enum, but keeps only items whose display name equals name, ignoring case
        /// under the session culture set by OnExecuting. At the root it matches the service list by
        /// name.
        /// </summary>
        public Response<Item[]> Find(string[] path, string name, ItemType filter = ItemType.All)
        {
            try
            {
                OnExecuting(string.Format("Find(path:{0}, name:{1}, filter:{2})", Helper.FormatPath(path), name, filter));

                if (path == null || path.Length == 0 || path.Last() == Helper.Root.Id)
                {
                    return (Response<Item[]>)OnResponse(new Response<Item[]>()
                    {
                        Result = Helper.Services.Where(a => string.Compare(a.DisplayName, name, StringComparison.CurrentCultureIgnoreCase) == 0).ToArray()
                    });
                }

                var service = GetService(path);
                if (service.Transaction == null || service.Transaction.Value != TransType.Pessimistic)
                {
                    var result = Cache.Enum(path);
                    if (result != null)
                    {
                        return (Response<Item[]>)OnResponse(new Response<Item[]>
                        {
                            Result = result.Where(a => (a.Type & filter) > 0 && string.Compare(a.DisplayName, name, StringComparison.CurrentCultureIgnoreCase) == 0).ToArray()
                        });
                    }
                }
                long changeNumber;
                Response<Item[]> response;
                Change[] changes;
                do
                {
                    changeNumber = Changes.Number;
                    response = service.Find(Helper.PathForService(path), name, filter);
                    if (response.Error != null)
                    {
                        return (Response<Item[]>)OnResponse(response);
                    }
                    // Same staleness check as in Enum: repeat the search if changes under path
                    // were recorded while it ran.
                    changes = Changes.GetChanges(path, changeNumber + 1, ItemType.All);
                } while (changes.Length != 0);

                for (uint i = 0; i < response.Result.Length; i++)
                {
                    var item = response.Result[i];
                    item.Index = i;
                    Helper.Validate(item);
                    Cache.Add(Helper.PathAdd(path, item.Id), item);
                }
                return (Response<Item[]>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item[]>)OnError(ex, path);
            }
        }

        /// <summary>
        /// The service receives the shared Changes log directly and records any changes itself; no
        /// change is added here.
        /// </summary>
        public Response<Item> CallCustomOp(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("CallCustomOp(path:{0}, name:{1})", Helper.FormatPath(path), name));
                var result = GetService(path).CallCustomOp(Helper.PathForService(path), name, Changes);
                return (Response<Item>)OnResponse(result);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Evicts only the cache entry for path. No change is recorded.
        /// </summary>
        public void RemoveFromCache(string[] path)
        {
            OnExecuting(string.Format("RemoveFromCache({0})", Helper.FormatPath(path)));
            Cache.Remove(path);
            OnExecuted("=OK()");
        }

        /// <summary>
        /// Records a change for an edit that succeeded. Under a pessimistic transaction it is held
        /// in TRANS_Changes until Commit or Rollback; otherwise it goes straight to Changes, where
        /// pollers see it. It calls GetService, so it also needs a token and a non-empty path.
        /// </summary>
        public void Changes_Add(string[] path, ItemType itemType, ChangeType changeType, DateTime? dateTime = null)
        {
            var service = GetService(path);
            if (service.Transaction != null && service.Transaction.Value == TransType.Pessimistic)
            {
                TRANS_Changes.Add(path, itemType, changeType, dateTime);
            }
            else
            {
                Changes.Add(path, itemType, changeType, dateTime);
            }
        }

        /// <summary>
        /// The new folder's change is recorded at path plus the id the service returned, not at the
        /// parent path.
        /// </summary>
        public Response<Item> CreateFolder(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("CreateFolder(path:{0}, name:{1})", Helper.FormatPath(path), name));
                var response = GetService(path).CreateFolder(Helper.PathForService(path), name);
                if (response.Error == null)
                {
                    Helper.Validate(response.Result);
                    Changes_Add(Helper.PathAdd(path, response.Result.Id), ItemType.Folder, ChangeType.Create);
                }
                return (Response<Item>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }
        }


        /// <summary>
        /// Reading bytes.Length in the log line means a null bytes array throws at once and is
        /// reported through OnError.
        /// </summary>
        public Response<Item> CreateFile(string[] path, string name, byte[] bytes)
        {
            try
            {
                OnExecuting(string.Format("CreateFile(path:{0}, name:{1}, bytes:{2})", Helper.FormatPath(path), name, bytes.Length));
                var response = GetService(path).CreateFile(Helper.PathForService(path), name, new MemoryStream(bytes));
                if (response.Error == null)
                {
                    Helper.Validate(response.Result);

                    Changes_Add(Helper.PathAdd(path, response.Result.Id), ItemType.File, ChangeType.Create);
                }
                return (Response<Item>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }
        }

        /// <summary>
        /// The item type is read before deleting because the item cannot be looked up afterwards.
        /// If the lookup fails, GetItemType throws a ResponseException, and OnError returns that
        /// lookup's response without calling the service.
        /// </summary>
        public Response Delete(string[] path)
        {
            try
            {
                OnExecuting(string.Format("Delete({0})", Helper.FormatPath(path)));
                var type = GetItemType(path);
                var response = GetService(path).Delete(Helper.PathForService(path));
                if (response.Error == null)
                {
                    Changes_Add(path, type, ChangeType.Delete);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// A sort is recorded as a Folder change at the folder's own path.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            try
            {
                OnExecuting(string.Format("SortByKey(path:{0}, key:{1}, desc:{2})", Helper.FormatPath(path), key, descOrNewToBegin));
                var response = GetService(path).SortByKey(Helper.PathForService(path), key, descOrNewToBegin);
                if (response.Error == null)
                {
                    Changes_Add(path, ItemType.Folder, ChangeType.Sort);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }


        public Response SortCustom(string[] path, string[] id)
        {
            try
            {
                OnExecuting(string.Format("SortCustom(path:{0}, id:{1})", Helper.FormatPath(path), id.Length));
                var response = GetService(path).SortCustom(Helper.PathForService(path), id);
                if (response.Error == null)
                {
                    Changes_Add(path, ItemType.Folder, ChangeType.Sort);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// The type is read under the old path, before the rename.
        /// </summary>
        public Response Rename(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("Rename(path:{0}, name:{1})", Helper.FormatPath(path), name));
                var type = GetItemType(path);
                var response = GetService(path).Rename(Helper.PathForService(path), name);
                if (response.Error == null)
                {
                    Changes_Add(path, type, ChangeType.Rename);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// jsonValue is passed to string.Format but the format has no placeholder for it, so it is
        /// not logged.
        /// </summary>
        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {

            try
            {
                OnExecuting(string.Format("UpdateMetadata(path:{0}, name:{1})", Helper.FormatPath(path), name, jsonValue));

                ItemType type = GetItemType(path);
                var response = GetService(path).UpdateMetadata(Helper.PathForService(path), name, jsonValue);
                if (response.Error == null)
                {
                    Changes_Add(path, type, ChangeType.UpdateMetadata);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// Reads the item first so its version can be compared with the result. A change is
        /// recorded and the cache updated only when the service returns a different version, so a
        /// call that leaves the image unchanged adds no change.
        /// </summary>
        public Response<Item> UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            try
            {
                OnExecuting(string.Format("UpdateImage(path:{0}, rotateFlip:{1}, isAdobeRgb:{2})", Helper.FormatPath(path), rotateFlip, isAdobeRgb));

                var getResponse = _get(path);
                if (getResponse.Error != null)
                {
                    return (Response<Item>)OnResponse(getResponse);
                }
                var item = getResponse.Result;
                var response = GetService(path).UpdateImage(Helper.PathForService(path), rotateFlip, isAdobeRgb);
                if (response.Error == null && item.Version != response.Result.Version)
                {
                    Changes_Add(path, item.Type, ChangeType.UpdateImage);

                    Cache.Add(path, response.Result);
                }
                return (Response<Item>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Removing an image is recorded as an UpdateImage change with the item's real type.
        /// </summary>
        public Response DeleteImage(string[] path)
        {
            try
            {
                OnExecuting(string.Format("DeleteImage(path:{0})", Helper.FormatPath(path)));
                var type = GetItemType(path);
                var response = GetService(path).DeleteImage(Helper.PathForService(path));
                if (response.Error == null)
                {
                    Changes_Add(path, type, ChangeType.UpdateImage);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response UpdateFileStream(string[] path, byte[] bytes, string streamName)
        {
            try
            {
                OnExecuting(string.Format("UpdateFileStream(path:{0}, bytes:{1}, streamName:{2})", Helper.FormatPath(path), bytes.Length, streamName));
                var response = GetService(path).UpdateFileStream(Helper.PathForService(path), new MemoryStream(bytes), streamName);
                if (response.Error == null)
                {
                    Changes_Add(path, ItemType.File, ChangeType.UpdateFileStream);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// The result is handled as a plain Response so a Stream result can be replaced by its
        /// bytes before the cast to Response&lt;byte[]&gt;.
        /// </summary>
        public Response<byte[]> GetFileStream(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("GetFileStream(path:{0}, name:{1})", Helper.FormatPath(path), name));
                var response = (Response)GetService(path).GetFileStream(Helper.PathForService(path), name);
                if (response.Result is Stream)
                {
                    response.Result = Helper.StreamToArray((Stream)response.Result);
                }
                return (Response<byte[]>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<byte[]>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Deleting one alternate stream or all of them is recorded as UpdateFileStream.
        /// </summary>
        public Response DeleteAltStream(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("DeleteAltStream(path:{0}, name:{1})", Helper.FormatPath(path), name));
                var response = GetService(path).DeleteAltStream(Helper.PathForService(path), name);
                if (response.Error == null)
                {
                    Changes_Add(path, ItemType.File, ChangeType.UpdateFileStream);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response DeleteAllStreams(string[] path)
        {
            try
            {
                OnExecuting(string.Format("DeleteAllStreams(path:{0})", Helper.FormatPath(path)));
                var response = GetService(path).DeleteAllStreams(Helper.PathForService(path));
                if (response.Error == null)
                {
                    Changes_Add(path, ItemType.File, ChangeType.UpdateFileStream);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        public Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight)
        {
            try
            {
                OnExecuting(string.Format("GetImage(path:{0}, maxWidth:{1}, maxHeight:{2})", Helper.FormatPath(path), maxWidth, maxHeight));
                var response = (Response)GetService(path).GetImage(Helper.PathForService(path), maxWidth, maxHeight);
                if (response.Result is Stream)
                {
                    response.Result = Helper.StreamToArray((Stream)response.Result);
                }
                return (Response<byte[]>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<byte[]>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Instead of the data, the client receives the string returned by
        /// PipeHelper.CreatePipeWriteThread for the stream the service produced. An error response
        /// from the service is returned as it is.
        /// </summary>
        public Response<string> Pipe_GetFileStream(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("PipeGetFileStream(path:{0} name:{1})", Helper.FormatPath(path), name));
                var response = GetService(path).GetFileStream(Helper.PathForService(path), name);
                if (!response.IsOK)
                {
                    return (Response<string>)OnResponse(response);
                }
                return (Response<string>)OnResponse(new Response<string>() { Result = PipeHelper.CreatePipeWriteThread(response.Result, Log) });
            }
            catch (Exception ex)
            {
                return (Response<string>)OnError(ex, path);
            }
        }

        public Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
        {
            try
            {
                OnExecuting(string.Format("Pipe_GetImage({0})", Helper.FormatPath(path)));
                var response = GetService(path).GetImage(Helper.PathForService(path), maxWidth, maxHeight);
                if (!response.IsOK)
                {
                    return (Response<string>)OnResponse(response);
                }
                return (Response<string>)OnResponse(new Response<string>() { Result = PipeHelper.CreatePipeWriteThread(response.Result, Log) });
            }
            catch (Exception ex)
            {
                return (Response<string>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Connects as a client to a local named pipe the caller has created; Connect with no
        /// timeout waits until the pipe is available. The pipe is disposed when the service call
        /// returns, so the service must read the whole upload during the call.
        /// </summary>
        public Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName)
        {
            try
            {
                OnExecuting(string.Format("Pipe_CreateFile(path:{0}, name:{1}, pipeName:{2})", Helper.FormatPath(path), name, pipeName));
                using (var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
                {
                    pipe.Connect();
                    var response = GetService(path).CreateFile(Helper.PathForService(path), name, new PipeStream(pipe));
                    if (response.Error == null)
                    {
                        Helper.Validate(response.Result);
                        Changes_Add(Helper.PathAdd(path, response.Result.Id), ItemType.File, ChangeType.Create);
                    }
                    return (Response<Item>)OnResponse(response);
                }
            }
            catch (Exception ex)
            {

                return (Response<Item>)OnError(ex, path);
            }
        }


        /// <summary>
        /// The image update is recorded as a File change whatever the item's real type; the version
        /// check in UpdateImage is not done here.
        /// </summary>
        public Response Pipe_UpdateImage(string[] path, string pipeName)
        {
            try
            {
                OnExecuting(string.Format("Pipe_UpdateImage(path:{0}, pipeName:{1})", Helper.FormatPath(path), pipeName));
                using (var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
                {
                    pipe.Connect();
                    var response = GetService(path).UpdateImage(Helper.PathForService(path), new PipeStream(pipe));
                    if (response.Error == null)
                    {
                        Changes_Add(path, ItemType.File, ChangeType.UpdateImage);
                    }
                    return OnResponse(response);
                }
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }


        public Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName)
        {
            try
            {
                OnExecuting(string.Format("Pipe_UpdateFileStream(path:{0}, pipeName:{1}, streamName:{2})", Helper.FormatPath(path), pipeName, streamName));
                using (var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
                {
                    pipe.Connect();
                    var response = GetService(path).UpdateFileStream(Helper.PathForService(path), new PipeStream(pipe), streamName);
                    if (response.Error == null)
                    {
                        Changes_Add(path, ItemType.File, ChangeType.UpdateFileStream);
                    }
                    return OnResponse(response);
                }
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }


        /// <summary>
        /// Uploads from a local file opened read-only, with other readers allowed. An IOException
        /// that FileHelper reports as a lock gives a SharingViolation response. Other IO errors,
        /// and exceptions in general, go to OnError. The IOException handler must come before the
        /// general one.
        /// </summary>
        public Response<Item> File_CreateFile(string[] path, string name, string filePath)
        {
            try
            {
                OnExecuting(string.Format("File_CreateFile(path:{0}, name:{1}, filePath:{2})", Helper.FormatPath(path), name, filePath));
                using (var stream = FileHelper.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var response = GetService(path).CreateFile(Helper.PathForService(path), name, stream);
                    if (response.Error == null)
                    {
                        Helper.Validate(response.Result);
                        Changes_Add(Helper.PathAdd(path, response.Result.Id), ItemType.File, ChangeType.Create);
                    }
                    return (Response<Item>)OnResponse(response);
                }
            }
            catch (IOException ex)
            {
                if (FileHelper.IsFileLocked(ex))
                {
                    return (Response<Item>)OnResponse(Response.SharingViolation);
                }
                return (Response<Item>)OnError(ex, path);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }
        }


        /// <summary>
        /// Same file-opening and sharing-violation handling as File_CreateFile, applied to
        /// replacing a named stream.
        /// </summary>
        public Response<Item> File_UpdateFileStream(string[] path, string filePath, string streamName)
        {
            try
            {
                OnExecuting(string.Format("File_UpdateFileStream(path:{0}, filePath:{1}, streamName:{2})", Helper.FormatPath(path), filePath, streamName));
                using (var stream = FileHelper.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var response = GetService(path).UpdateFileStream(Helper.PathForService(path), stream, streamName);
                    if (response.Error == null)
                    {
                        Changes_Add(path, ItemType.File, ChangeType.UpdateFileStream);
                    }
                    return (Response<Item>)OnResponse(response);
                }
            }
            catch (IOException ex)
            {
                if (FileHelper.IsFileLocked(ex))
                {
                    return (Response<Item>)OnResponse(Response.SharingViolation);
                }
                return (Response<Item>)OnError(ex, path);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, path);
            }

        }

        /// <summary>
        /// Moves between different services are refused with NotAllowed before any service is
        /// contacted. Otherwise the source service decides, given both paths.
        /// </summary>
        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            try
            {
                OnExecuting(string.Format("CanMove(src:{0}, dst:{1}, localOnly:{2})", Helper.FormatPath(src), Helper.FormatPath(dst), localOnly));
                if (!Helper.IsSameService(src, dst))
                {
                    return (Response<CanDoIt>)OnResponse(Response.NotAllowed);
                }
                return (Response<CanDoIt>)OnResponse(GetService(src).CanMove(Helper.PathForService(src), Helper.PathForService(dst), localOnly));
            }
            catch (Exception ex)
            {
                return (Response<CanDoIt>)OnError(ex, src);
            }
        }

        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            try
            {
                OnExecuting(string.Format("CanCopy(src:{0}, dst:{1}, localOnly:{2})", Helper.FormatPath(src), Helper.FormatPath(dst), localOnly));
                if (!Helper.IsSameService(src, dst))
                {
                    return (Response<CanDoIt>)OnResponse(Response.NotAllowed);
                }
                return (Response<CanDoIt>)OnResponse(GetService(src).CanCopy(Helper.PathForService(src), Helper.PathForService(dst), localOnly));
            }
            catch (Exception ex)
            {
                return (Response<CanDoIt>)OnError(ex, src);
            }
        }


        /// <summary>
        /// Throws a ResponseException, not an error result, so callers stop before their operation
        /// runs; OnError then returns the failed lookup's response.
        /// </summary>
        protected ItemType GetItemType(string[] path)
        {
            var item = _get(path);
            if (item.Error != null)
            {
                throw new ResponseException(item);
            }
            return item.Result.Type;
        }


        /// <summary>
        /// The result's id shows how dst was meant. If it equals dst's last segment, dst named the
        /// new item; otherwise dst is the target folder and the copy sits at dst plus the id.
        /// Example: dst [s, a, b] with result id b records Create at [s, a, b]; result id x records
        /// CopyTo at [s, a, b, x]. Either way the new item is cached at that path.
        /// </summary>
        public Response<Item> Copy(string[] src, string[] dst)
        {
            try
            {
                OnExecuting(string.Format("Copy(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)));
                if (!Helper.IsSameService(src, dst))
                {
                    return (Response<Item>)OnResponse(Response.NotAllowed);
                }
                var type = GetItemType(src);
                var response = GetService(src).Copy(Helper.PathForService(src), Helper.PathForService(dst));
                if (response.Error == null)
                {
                    if (dst.Last() == response.Result.Id)
                    {
                        Helper.Validate(response.Result);
                        Changes_Add(dst, type, ChangeType.Create);
                        Cache.Add(dst, response.Result);
                    }
                    else
                    {
                        var added = Helper.PathAdd(dst, response.Result.Id);
                        Helper.Validate(response.Result);
                        Changes_Add(added, type, ChangeType.CopyTo);
                        Cache.Add(added, response.Result);
                    }
                }
                return (Response<Item>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, src);
            }
        }

        /// <summary>
        /// Same dst handling as Copy, but the source path also gets a Delete change. The two
        /// changes are recorded in order, Delete first.
        /// </summary>
        public Response<Item> Move(string[] src, string[] dst)
        {
            try
            {
                OnExecuting(string.Format("Move(src:{0}, dst:{1})", Helper.FormatPath(src), Helper.FormatPath(dst)));
                if (!Helper.IsSameService(src, dst))
                {
                    return (Response<Item>)OnResponse(Response.NotAllowed);
                }
                var type = GetItemType(src);
                var response = GetService(src).Move(Helper.PathForService(src), Helper.PathForService(dst));
                if (response.Error == null)
                {
                    if (dst.Last() == response.Result.Id)
                    {
                        Changes_Add(src, type, ChangeType.Delete);
                        Changes_Add(dst, type, ChangeType.Create);
                        Cache.Add(dst, response.Result);
                    }
                    else
                    {
                        var added = Helper.PathAdd(dst, response.Result.Id);
                        Changes_Add(src, type, ChangeType.Delete);
                        Changes_Add(added, type, ChangeType.MoveTo);
                        Cache.Add(added, response.Result);
                    }
                }
                return (Response<Item>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Item>)OnError(ex, src);
            }
        }

        /// <summary>
        /// Sleeps for timeout milliseconds inside a timed call, so OnExecuted measures the delay;
        /// anything over 3000 ms writes the TIMEOUT marker.
        /// </summary>
        public Response Timeout(int timeout)
        {
            OnExecuting(string.Format("Timeout({0})", timeout));
            Thread.Sleep(timeout);
            return OnResponse(Response.OK);
        }

        /// <summary>
        /// Shared icon bytes, keyed by id. Only downloaded icons are stored here.
        /// </summary>
        static Dictionary<string, byte[]> icons = new Dictionary<string, byte[]>();

        /// <summary>
        /// Looks in the shared icon cache first. On a miss, resx: ids are read from resources each
        /// time, http: and https: ids are downloaded and then cached, and any other id returns a
        /// null result. Errors pass a null path, so no service is asked to handle them.
        /// </summary>
        public Response<byte[]> GetIconStream(string id)
        {
            try
            {
                OnExecuting(string.Format("GetIconStream({0})", id));
                byte[] bytes = null;
                Helper.Lock(icons, () =>
                {
                    if (icons.ContainsKey(id))
                    {
                        bytes = icons[id];
                    }
                });
                if (bytes == null)
                {
                    if (id.StartsWith("resx:"))
                    {
                        bytes = Helper.ResxGetBytes(id.Replace("resx:", ""));
                    }
                    else if (id.StartsWith("http:") || id.StartsWith("https:"))
                    {
                        bytes = Helper.Download(id);
                        Helper.Lock(icons, () => icons[id] = bytes);
                    }
                }
                return (Response<byte[]>)OnResponse(new Response<byte[]> { Result = bytes });
            }
            catch (Exception ex)
            {
                return (Response<byte[]>)OnError(ex, null);
            }
        }

        /// <summary>
        /// Commits on the service. On success, every held change under path, from number 0, is
        /// copied into the main log in order, and then the held entries are removed. On failure
        /// they stay held.
        /// </summary>
        public Response Commit(string[] path)
        {
            try
            {
                OnExecuting(string.Format("Commit(path:{0})", Helper.FormatPath(path)));
                var response = GetService(path).Commit();
                if (response.Error == null)
                {
                    // Starting at 0 takes every held change under path, however many commits came
                    // before.
                    var changes = TRANS_Changes.GetChanges(path, 0, ItemType.All);
                    foreach (var item in changes)
                    {
                        Changes.Add(item);
                    }
                    TRANS_Changes.Remove(path);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// Held changes are dropped only if the service rollback succeeds.
        /// </summary>
        public Response Rollback(string[] path)
        {
            try
            {
                OnExecuting(string.Format("Rollback(path:{0})", Helper.FormatPath(path)));
                var response = GetService(path).Rollback();
                if (response.Error == null)
                {
                    TRANS_Changes.Remove(path);
                }
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }

        /// <summary>
        /// Only starts the transaction on the service; the Transaction value that other methods
        /// check is read from that service.
        /// </summary>
        public Response BeginTrans(string[] path, TransType type)
        {
            try
            {
                OnExecuting(string.Format("BeginTrans(path:{0}, type:{1})", Helper.FormatPath(path), type));
                var response = GetService(path).BeginTrans(type);
                return OnResponse(response);
            }
            catch (Exception ex)
            {
                return OnError(ex, path);
            }
        }


        /// <summary>
        /// Only the cloud service is told the session is closing, and only if it was created.
        /// </summary>
        public void OnClose()
        {
            if (Cloud != null)
            {
                Cloud.OnClose();
            }
        }

        public Response<string> GetMetadata(string[] path, string name)
        {
            try
            {
                OnExecuting(string.Format("GetMetadata(path:{0}, name:{1})", Helper.FormatPath(path), name));
                var response = GetService(path).GetMetadata(Helper.PathForService(path), name);
                return (Response<string>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<string>)OnError(ex, path);
            }
        }

        public Response<Video> GetVideo(string[] path)
        {
            try
            {
                OnExecuting(string.Format("GetVideo(path:{0})", Helper.FormatPath(path)));
                var response = GetService(path).GetVideo(Helper.PathForService(path));
                return (Response<Video>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<Video>)OnError(ex, path);
            }
        }

        /// <summary>
        /// Static, so a value set by any session applies to every session in the process.
        /// </summary>
        public static bool OfflineMode = false;

        public void SetOfflineMode(bool value)
        {
            OfflineMode = value;
        }

        // the cultures the services know; any other language is en-US
        public static string NormalizeCulture(string culture)
        {
            // The CultureInfo constructor throws on a name it does not recognize; in Init that
            // exception becomes an error response through OnError.
            var c = new System.Globalization.CultureInfo(culture);
            switch (c.TwoLetterISOLanguageName.ToLower())
            {
                case "sk":
                    culture = "sk-SK";
                    break;
                case "cs":
                    culture = "cs-CZ";
                    break;
                case "de":
                    culture = "de-DE";
                    break;
                case "ja":
                    culture = "ja-JP";
                    break;
                case "ru":
                    culture = "ru-RU";
                    break;
                case "es":
                    culture = "es-ES";
                    break;
                default:
                    culture = "en-US";
                    break;
            }
            return culture;
        }

        string deviceId;

        /// <summary>
        /// Stores the device id, the log id made safe as a file name (null becomes empty), and the
        /// normalized culture. It logs only the token's length. A new or changed token resolves the
        /// account key, resets the authorization time, and drops all four service objects so they
        /// are rebuilt with the new token. Calling again with the same token keeps the existing
        /// objects, even if the culture changed.
        /// </summary>
        public Response Init(string culture, string accessToken, string deviceId, string logId)
        {
            try
            {
                this.deviceId = deviceId;
                Log.LogId = FileHelper.ValidFileName(logId ?? "");
                culture = NormalizeCulture(culture);
                this.culture = culture;
                OnExecuting(string.Format("Init(culture: {0}, token:{1}, deviceId:{2})", culture, (accessToken ?? "").Length, deviceId));
                if (string.IsNullOrEmpty(this.accessToken) || this.accessToken != accessToken)
                {
                    zaid = QuaretixAccount.GetZAID(accessToken);
                    authorized = DateTime.Now;
                    this.accessToken = accessToken;
                    Miviria = null;
                    MobilePhotos = null;
                    Facebook = null;
                    Cloud = null;
                }
                return OnResponse(Response.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex, null);
            }
        }

        /// <summary>
        /// Blocks the session's call without timing or logging it.
        /// </summary>
        public void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        public bool IsBeta()
        {
            return false;
        }
        #endregion

    }
}
