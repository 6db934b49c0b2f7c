/*
 * Exposes a COM-visible facade over a WCF net.tcp client that talks to a local GarbedorHost
 * process, and converts each reply from the generated WcfService types into this library's own
 * types. The Api property connects lazily through Connect. When nobody answers, Connect starts
 * GarbedorHost.exe under a machine-wide mutex, and each new client is registered in a static list
 * that one background thread pings once a minute. Each public operation runs through DoIt, either
 * inline or on a thread-pool thread while the caller blocks, and most operations repeat their host
 * call once when the reply says TryItAgain. Failures go through OnError, which records State and
 * LastError and then rethrows, so the caller still receives the exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using TortaTec.WcfService;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Runtime.InteropServices;

namespace TortaTec
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements, such as IApiService. The fixed Guid gives
    /// the class a stable COM class id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D2AA940F-56DE-4F1E-9F74-7BF87BBD42DE")]
    [ComVisible(true)]
    public class ApiService : IApiService
    {
        /// <summary>
        /// Holds a random GUID string assigned in the constructor, so every instance gets a
        /// distinct identifier.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// Starts as Ready. OnError, and a Commit or Rollback whose reply is not OK, set it to
        /// Error, and no code in this class sets it back to Ready.
        /// </summary>
        public ServiceState State { get; set; }
        /// <summary>
        /// When true, DoIt runs each call on the caller's thread. Init overwrites it from its
        /// useDirectCall argument before doing anything else.
        /// </summary>
        public bool UseDirectCall { get; set; }

        /// <summary>
        /// Creating an instance does not connect. The connection is made on the first read of Api.
        /// </summary>
        public ApiService()
        {
            this.ID = Guid.NewGuid().ToString();
            this.State = ServiceState.Ready;
            // SetMaxThreads changes the limits of the whole process's thread pool, not only this
            // instance's, and it runs again for every new instance. DoIt queues its work on that
            // same pool, so these limits bound how many non-direct calls can run at once.
            ThreadPool.SetMaxThreads(128, 128);
        }

        /// <summary>
        /// Holds the full ToString text of the latest failure, stack trace included, as recorded by
        /// OnError or by a failed connect in the Api getter.
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Never returns normally: it records the failure and rethrows it. Callers that write
        /// "return OnError(err)" only satisfy the return type, and the exception still travels on
        /// to their own caller.
        /// </summary>
        public Response OnError(Exception error)
        {
            this.State = ServiceState.Error;
            // The text is stored before the throw, so it can still be read through LastError after
            // the exception has left this object.
            this.LastError = error.ToString();
            throw error;
        }

        /// <summary>
        /// Exercises the error path end to end. The exception goes through OnError, so the caller
        /// receives it while State becomes Error and LastError holds the message text.
        /// </summary>
        public Response TestError()
        {
            try
            {
                throw new Exception("TestError Message");
            }
            catch (Exception err)
            {
                // OnError throws, so this return statement never produces a value.
                return OnError(err);
            }
        }

        /// <summary>
        /// These are Win32 wait constants. INFINITE makes the WaitForSingleObject call in DoIt
        /// block until the event is signalled, with no timeout.
        /// </summary>
        private const UInt32 INFINITE = 0xFFFFFFFF;
        private const UInt32 WAIT_ABANDONED = 0x00000080;
        private const UInt32 WAIT_OBJECT_0 = 0x00000000;
        private const UInt32 WAIT_TIMEOUT = 0x00000102;
        /// <summary>
        /// Declares the native wait on a raw handle that DoIt uses in place of WaitHandle.WaitOne.
        /// SetLastError keeps the Win32 error code available to Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern UInt32 WaitForSingleObject(IntPtr hHandle, UInt32 dwMilliseconds);

        /// <summary>
        /// This list is shared by every instance in the process. Each connected client is added
        /// here so the ping thread keeps using it, and every access to the list happens under
        /// lock(clients).
        /// </summary>
        private static List<WcfApiServiceClient> clients = new List<WcfApiServiceClient>();
        /// <summary>
        /// There is at most one ping thread per process. The first successful connect creates it,
        /// and nothing stops it afterwards.
        /// </summary>
        private static Thread pingThread = null;
        /// <summary>
        /// Returns a lazily connected client. The first read creates the connection, and later
        /// reads return the same client until Close clears the field.
        /// </summary>
        public WcfApiServiceClient Api {

            get
            {
                try
                {
                    // Only a null field triggers a connect. A client that has already failed is
                    // still returned unchanged.
                    if (this.api == null)
                    {
                        // Connect fills "{0}" with the file version of WcfServiceLibrary.dll. It
                        // also calls Ping, which proves the host answers before the client is
                        // stored here.
                        this.api = Connect("net.tcp://localhost:8731/GarbedorHost/CC.{0}", (b, a) => new WcfApiServiceClient(b, a), c => c.Ping());
                        // Registering the client and starting the ping thread share one lock, so
                        // two instances connecting at the same time still create only one thread.
                        lock (clients)
                        {
                            clients.Add(this.api);
                            if (pingThread == null)
                            {
                                // IsBackground lets the process exit while this endless loop is
                                // still sleeping.
                                pingThread = new Thread(new ThreadStart(PingThread)) { IsBackground = true };
                                pingThread.Start();
                            }
                        }
                    }
                    return this.api;
                }
                catch (Exception error)
                {
                    // Unlike OnError, this records the text but leaves State unchanged before
                    // rethrowing, so a failed connect does not mark the service as Error.
                    this.LastError = error.ToString();
                    throw;
                }
            }
        }

        // finds the GarbedorHost of WcfServiceLibrary.dll's version at address (with {0} = version), starts it when nobody answers
        internal static T Connect<T>(string address, Func<NetTcpBinding, EndpointAddress, T> create, Action<T> ping)
        {
            // The binding uses no security and the maximum message, buffer and reader-quota sizes,
            // so large byte arrays fit in a single message. Its TimeSpan.MaxValue timeouts mean
            // the client side never gives up on opening, sending, receiving or closing.
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = Int32.MaxValue,
                MaxBufferSize = Int32.MaxValue,
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                OpenTimeout = TimeSpan.MaxValue,
                CloseTimeout = TimeSpan.MaxValue,
                SendTimeout = TimeSpan.MaxValue,
                ReceiveTimeout = TimeSpan.MaxValue
            };

            // Both the version lookup and GarbedorHost.exe are resolved in the folder of this
            // assembly, so WcfServiceLibrary.dll and the host executable must sit beside it.
            var dir = System.IO.Path.GetDirectoryName(typeof(ApiService).Assembly.Location);
            var ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.IO.Path.Combine(dir, "WcfServiceLibrary.dll")).FileVersion;
            var endpoint = new EndpointAddress(string.Format(address, ver));

            var api = create(binding, endpoint);
            // A mutex named in the Global namespace is shared by every session on the machine, so
            // only one process at a time probes for the host and starts it. A new mutex object is
            // created on each call and disposed in the finally block.
            var GarbedorHostStarter = new Mutex(false, @"Global\TortaTec_Starting_GarbedorHost");

            // WaitOne has no timeout, so a caller waits here for as long as another process holds
            // the mutex while it starts the host.
            GarbedorHostStarter.WaitOne();
            try
            {
                // This first ping decides whether a host is already running. Any exception other
                // than EndpointNotFoundException or SocketException leaves Connect at once, and
                // finally still releases the mutex.
                ping(api);
            }
            catch (Exception e) when (e is EndpointNotFoundException || e is System.Net.Sockets.SocketException)
            {
                // The executable path is built beside this assembly, and the version string is
                // handed to it below.
                var exe = System.IO.Path.Combine(dir, "GarbedorHost.exe");
                // The version is passed in quotes as the only command-line argument. The process
                // is started without waiting for it to be ready.
                System.Diagnostics.Process.Start(exe, $"\"{ver}\"");
                // Gives the new host 200 ms before the first retry.
                Thread.Sleep(200);
                // Allows up to three attempts after the start. Trace: at i=3 an attempt fails, the
                // filter sees i>1, it sleeps 500 ms and i becomes 2. At i=2 the same happens and i
                // becomes 1. At i=1 a failure makes the filter false, so the exception leaves
                // Connect. The worst case sleeps about 200+500+500 ms.
                var i = 3;
                while (i > 0)
                {
                    try
                    {
                        (api as ICommunicationObject)?.Abort();
                        // Each attempt first aborts the previous client, because a WCF
                        // communication object whose call failed cannot be used again. It then
                        // builds a fresh client with the same binding and endpoint.
                        api = create(binding, endpoint);
                        ping(api);
                        // A successful ping sets i to 0, which ends the loop with api holding the
                        // working client.
                        i = 0;
                    }
                    catch (Exception e2) when ((e2 is EndpointNotFoundException || e2 is System.Net.Sockets.SocketException) && i > 1)
                    {
                        // Sleeps only while another attempt remains. An error of any other type is
                        // not caught here and leaves Connect immediately.
                        Thread.Sleep(500);
                        --i;
                    }
                }
            }
            finally
            {
                // A Mutex must be released by the thread that acquired it. This finally runs on
                // that same thread on success and on every exception path, so other processes are
                // never left blocked.
                GarbedorHostStarter.ReleaseMutex();
                GarbedorHostStarter.Dispose();
            }
            // Returns the last client created, which is either the one whose first ping succeeded
            // or the one whose retry succeeded.
            return api;
        }

        /// <summary>
        /// Runs forever. Once a minute it pings every registered client and drops the ones whose
        /// ping throws.
        /// </summary>
        private static void PingThread()
        {
            while (true)
            {
                // The sleep comes first, so a freshly connected client is not pinged until at
                // least a minute later.
                Thread.Sleep(TimeSpan.FromMinutes(1));
                var remove = new List<WcfApiServiceClient>();
                List<WcfApiServiceClient> cloned = null;
                lock (clients)
                {
                    // The pings run on a copy taken under the lock, so slow pings do not block the
                    // Api getter or Close while they change the list.
                    cloned = clients.ToList();
                }
                foreach (var client in cloned)
                {
                    try
                    {
                        client.Ping();
                    }
                    catch
                    {
                        // Any failure, of any exception type, marks the client for removal. The
                        // loop then continues with the remaining clients.
                        remove.Add(client);
                    }
                }
                // Removal only takes the client off the ping list. The ApiService that holds it
                // keeps its own reference in its api field and still returns it from Api.
                // List.Remove on a client that Close has already removed does nothing.
                lock (clients)
                {
                    foreach ( var client in remove)
                    {
                        clients.Remove(client);
                    }
                }
            }
        }
        /// <summary>
        /// This is the per-instance backing field for Api. A null value means the instance has not
        /// connected yet or has been closed.
        /// </summary>
        private WcfApiServiceClient api;

        /// <summary>
        /// Reads Api, so it also connects on first use. It runs directly on the caller's thread
        /// rather than through DoIt.
        /// </summary>
        public void Ping()
        {
            try
            {
                this.Api.Ping();
            }
            catch (Exception error)
            {
                // OnError rethrows, so a failed ping reaches the caller after State and LastError
                // have been set.
                OnError(error);
            }
        }

        /// <summary>
        /// The client leaves the shared list first, so ping rounds that start afterwards skip it.
        /// Then OnClose and Close are called on it, and the field is cleared so the next Api read
        /// reconnects. Without a client, Remove(null) finds nothing and the null-conditional calls
        /// do nothing.
        /// </summary>
        public void Close()
        {
            lock (clients)
            {
                clients.Remove(this.api);
            }
            this.api?.OnClose();
            this.api?.Close();
            this.api = null;
        }

        /// <summary>
        /// The converters below copy generated WcfService objects into this library's types of the
        /// same names, one field at a time. Most of them return null for null input, so optional
        /// parts of a reply stay null.
        /// </summary>
        protected SortKey ToSortKey(WcfService.SortKey sortKey)
        {
            if (sortKey == null)
            {
                return null;
            }
            return new SortKey()
            {
                DisplayName = sortKey.DisplayName,
                Key = sortKey.Key,
                DescOrNewToBegin = sortKey.DescOrNewToBegin
            };
        }

        /// <summary>
        /// Nested parts go through their own converters. CreateFolder is converted with
        /// ToRenamingRule, so it yields a RenamingRule shape. SortKeys are projected one by one,
        /// and a null array stays null instead of becoming empty.
        /// </summary>
        protected AllowedOperations ToAllowedOperations(WcfService.AllowedOperations allowedOperations)
        {
            if (allowedOperations == null)
            {
                return null;
            }
            return new AllowedOperations()
            {
                CreateFile = ToCreateFile(allowedOperations.CreateFile),
                CreateFolder = ToRenamingRule(allowedOperations.CreateFolder),
                EnumFiles = allowedOperations.EnumFiles,
                EnumFolders = allowedOperations.EnumFolders,
                Delete = allowedOperations.Delete,
                GetImage = allowedOperations.GetImage,
                Rename = ToRenamingRule(allowedOperations.Rename),
                SortKeys = allowedOperations.SortKeys != null
                    ? allowedOperations.SortKeys.Select(item => { return ToSortKey(item); }).ToArray()
                    : null,
                UpdateStream = allowedOperations.UpdateStream,
                SupportedFormats = allowedOperations.SupportedFormats,
                UpdateImage = allowedOperations.UpdateImage != null ? ToImageInfo(allowedOperations.UpdateImage) : null,
                AltStreams = allowedOperations.AltStreams,
                UpdateMetadata = allowedOperations.UpdateMetadata,
                GetMetadata = allowedOperations.GetMetadata
            };
        }

        /// <summary>
        /// UpdateImage is converted through ToImageInfo, while the other fields are copied as they
        /// are.
        /// </summary>
        protected CreateFile ToCreateFile(WcfService.CreateFile createFile)
        {
            if (createFile == null)
            {
                return null;
            }
            return new CreateFile()
            {
                Name = createFile.Name,
                InvalidChars = createFile.InvalidChars,
                MaxLength = createFile.MaxLength,
                OnlyOnce = createFile.OnlyOnce,
                AltStreams = createFile.AltStreams,
                UpdateImage = createFile.UpdateImage != null ? ToImageInfo(createFile.UpdateImage) : null
            };
        }
        protected RenamingRule ToRenamingRule(WcfService.RenamingRule renamingRule)
        {
            if (renamingRule == null)
            {
                return null;
            }
            return new RenamingRule()
            {
                Name = renamingRule.Name,
                InvalidChars = renamingRule.InvalidChars,
                MaxLength = renamingRule.MaxLength,
                OnlyOnce = renamingRule.OnlyOnce
            };
        }

        /// <summary>
        /// Type is converted with a numeric cast, so ImageType and the generated enum must keep the
        /// same member values. An unknown value passes through as an unnamed number.
        /// </summary>
        protected ImageInfo ToImageInfo(WcfService.ImageInfo imageInfo)
        {
            if (imageInfo == null)
            {
                return null;
            }
            return new ImageInfo()
            {
                Width = imageInfo.Width,
                Height = imageInfo.Height,
                Type = (ImageType)imageInfo.Type
            };
        }

        protected Icon ToIcon(WcfService.Icon icon)
        {
            if (icon == null)
            {
                return null;
            }
            return new Icon()
            {
                Id = icon.Id,
                Tooltip = icon.Tooltip
            };
        }

        /// <summary>
        /// Status is cast by number, like the other enums. Each stream becomes a new VideoStream,
        /// and a null Streams array stays null.
        /// </summary>
        protected Video ToVideo(WcfService.Video video)
        {
            if (video == null)
            {
                return null;
            }
            return new Video()
            {
                Status = (VideoState)video.Status,
                Length = video.Length,
                Streams = video.Streams == null ? null : video.Streams.Select(stream => new VideoStream
                {
                    Width = stream.Width,
                    Height = stream.Height,
                    Size = stream.Size,
                    Url = stream.Url,
                })
                .ToArray(),
            };
        }

        /// <summary>
        /// Missing numbers become sentinels instead of staying null: a null Index, Size, MaxSize,
        /// Files or Folders becomes -1, and a missing CreateTime or ModifyTime becomes
        /// DateTime.MinValue. For example, an item with Size null and Files 3 comes back with Size
        /// -1 and Files 3. Type and FileType are numeric enum casts.
        /// </summary>
        public Item ToItem(WcfService.Item item)
        {
            if (item == null)
            {
                return null;
            }
            return new Item()
            {
                Id = item.Id,
                Index = (int?)item.Index ?? -1,
                DisplayName = item.DisplayName,
                PageUrl = item.PageUrl,
                Type = (ItemType)item.Type,
                FileType = (FileType)item.FileType,
                Version = item.Version,
                Size = item.Size ?? -1,
                MaxSize = item.MaxSize ?? -1,
                Files = item.Files ?? -1,
                Folders = item.Folders ?? -1,
                CreateTime = item.CreateTime ?? DateTime.MinValue,
                ModifyTime = item.ModifyTime ?? DateTime.MinValue,
                AllowedOperations = item.AllowedOperations != null ? ToAllowedOperations(item.AllowedOperations) : null,
                CustomOperations = item.CustomOperations != null ? item.CustomOperations
                    .Select(op => new CustomOperations()
                    {
                        DisplayName = op.DisplayName,
                        OpenUrl = op.OpenUrl != null ? ToOpenUrl(op.OpenUrl) : null,
                        Name = op.Name
                    })
                    .ToArray()
                    : null,
                ImageInfo = item.ImageInfo != null ? ToImageInfo(item.ImageInfo) : null,
                Icons = item.Icons != null ? item.Icons.Select(icon => { return ToIcon(icon); }).ToArray() : null,
                Sorting = item.Sorting != null ? ToSortKey(item.Sorting) : null,
                AltStreams = item.AltStreams != null ? item.AltStreams.Select(alt => { return ToAltStream(alt); }).ToArray() : null,
                EnableIndex = item.EnableIndex,
            };
        }

        /// <summary>
        /// This converter is static, unlike most of the others, so code without an instance can
        /// call it.
        /// </summary>
        public static OpenUrl ToOpenUrl(WcfService.OpenUrl openUrl)
        {
            if (openUrl == null)
            {
                return null;
            }
            return new OpenUrl()
            {
                Url = openUrl.Url,
                Width = openUrl.Width,
                Height = openUrl.Height,
                DefaultBrowser = openUrl.DefaultBrowser,
                Text = openUrl.Text
            };
        }
        /// <summary>
        /// Copies the stream's name and size, and returns null for null input.
        /// </summary>
        public AltStream ToAltStream(WcfService.AltStream altStream)
        {
            if (altStream == null)
            {
                return null;
            }
            return new AltStream()
            {
                Name = altStream.Name,
                Size = altStream.Size
            };
        }

        /// <summary>
        /// Has no null check. Every caller tests Error or Warning for null before calling it, and
        /// Code is converted with a numeric enum cast.
        /// </summary>
        internal static Error ToError(WcfService.Error error)
        {
            return new Error()
            {
                Code = (ErrorCode)error.Code,
                Message = error.Message,
                Info = error.Info
            };
        }

        /// <summary>
        /// Returns null for a null callback. Otherwise it projects each button into a new
        /// UICallbackButton that keeps its CustomOp and Text.
        /// </summary>
        internal static UICallback ToUICallback(WcfService.UICallback callback)
        {
            if (callback != null)
            {
                return new UICallback
                {
                    Code = (UICallbackCode)callback.Code,
                    Path = callback.Path,
                    Message = callback.Message,
                    Buttons = callback.Buttons.Select(button => new UICallbackButton
                    {
                        CustomOp = button.CustomOp,
                        Text = button.Text,
                    })
                    .ToArray(),
                };
            }
            return null;
        }

        /// <summary>
        /// Every ToResponse overload follows one pattern. If throwTryItAgain is set and the host's
        /// error code is TryItAgain, it throws TryItAgainException instead of converting, which
        /// lets the operation wrappers repeat the call once. Otherwise it copies Timestamp,
        /// ChangeNumber, Error, Warning, OpenUrl and UICallback, and converts Result according to
        /// the reply type. With throwTryItAgain false, a TryItAgain error is returned as an
        /// ordinary Error.
        /// </summary>
        public Response ToResponse(WcfService.Response response, bool throwTryItAgain = true)
        {
            if ( throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = response.Result,
            };
        }

        /// <summary>
        /// The CanDoIt result is converted with a numeric enum cast.
        /// </summary>
        public Response ToResponse(WcfService.ResponseOfCanDoIt3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = (CanDoIt)response.Result
            };
        }

        /// <summary>
        /// The byte-array result is passed through as it is.
        /// </summary>
        protected Response ToResponse(WcfService.ResponseOfbase64Binary response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = response.Result
            };
        }

        /// <summary>
        /// The single Item result goes through ToItem, so its missing numbers become -1 sentinels.
        /// </summary>
        public Response ToResponse(WcfService.ResponseOfItem3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = response.Result != null ? ToItem(response.Result) : null
            };
        }

        /// <summary>
        /// Each element goes through ToItem, and a null array stays null.
        /// </summary>
        protected Response ToResponse(WcfService.ResponseOfArrayOfItem3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = response.Result != null ? response.Result.Select(item => { return ToItem(item); }).ToArray() : null
            };
        }

        /// <summary>
        /// Each element goes through ToChange, and a null array stays null.
        /// </summary>
        protected Response ToResponse(WcfService.ResponseOfArrayOfChange3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = response.Result != null ? response.Result.Select(item => { return ToChange(item); }).ToArray() : null
            };
        }

        /// <summary>
        /// Copies one change record. ChangeType and ItemType are numeric enum casts into this
        /// library's enums.
        /// </summary>
        protected Change ToChange(WcfService.Change change)
        {
            return new Change()
            {
                Number = change.Number,
                ChangeTime = change.ChangeTime,
                ChangeType = (ChangeType)change.ChangeType,
                ItemType = (ItemType)change.ItemType,
                Path = change.Path
            };
        }

        protected Response ToResponse(WcfService.ResponseOfstring response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = response.Result
            };
        }

        /// <summary>
        /// Calls ToVideo without a null test here, because ToVideo returns null for a null Result
        /// itself.
        /// </summary>
        protected Response ToResponse(WcfService.ResponseOfVideo3lbZ_Slvs response, bool throwTryItAgain = true)
        {
            if (throwTryItAgain && response.Error != null && response.Error.Code == WcfService.ErrorCode.TryItAgain)
            {
                throw new TryItAgainException();
            }
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ToError(response.Error) : null,
                Warning = response.Warning != null ? ToError(response.Warning) : null,
                OpenUrl = response.OpenUrl != null ? ToOpenUrl(response.OpenUrl) : null,
                UICallback = ToUICallback(response.UICallback),
                Result = ToVideo(response.Result)
            };
        }

        /// <summary>
        /// Runs one operation and returns its Response. Depending on UseDirectCall, the action runs
        /// inline or on a pool thread while the caller waits.
        /// </summary>
        private Response DoIt(Func<Response> action)
        {
            if (this.UseDirectCall)
            {
                // In direct mode the action runs on the caller's thread, and its exceptions
                // propagate unchanged.
                return action();
            }
            else
            {
                Response response = null;
                Exception error = null;
                // The event and the captured response and error locals carry the outcome from the
                // pool thread back to the waiting caller.
                ManualResetEvent Signal = new ManualResetEvent(false);
                ThreadPool.QueueUserWorkItem(
                    (o) =>
                    {
                        try
                        {
                            response = action();
                        }
                        catch (Exception e)
                        {
                            error = e;
                        }
                        finally
                        {
                            // The event is set in finally, so the caller wakes whether the action
                            // returned or threw. Without it, a throwing action would leave the
                            // INFINITE wait blocked forever.
                            Signal.Set();
                        }
                    });
                // This native wait blocks the calling thread outright. WaitHandle.WaitOne, on an
                // STA thread, pumps COM messages and could let other calls into this object during
                // the wait. The caller stays blocked for as long as the action runs, and with the
                // binding's unlimited timeouts that time has no upper bound.
                WaitForSingleObject(Signal.SafeWaitHandle.DangerousGetHandle(), INFINITE);
                // Closing is safe at this point because Set has already run and the pool thread no
                // longer uses the event.
                Signal.Close();
                if (error != null)
                {
                    // Rethrows the pool thread's exception on the caller's thread, so callers see
                    // the same exception object they would get in direct mode.
                    throw error;
                }
                // Returns null for the void operations, whose actions return null.
                return response;
            }
        }

        /// <summary>
        /// Runs through DoIt without TryItAgain handling and without OnError, so a failure
        /// propagates without changing State.
        /// </summary>
        public void RefreshAuthorization()
        {
            DoIt(() =>
            {
                Api.RefreshAuthorization();
                return null;
            });
        }

        /// <summary>
        /// This is the wrapper shape the operations below repeat. The first call converts with
        /// throwTryItAgain true, and a TryItAgain reply throws TryItAgainException. The catch then
        /// issues the same host call once more and returns that reply even if it says TryItAgain
        /// again. Other exceptions go to OnError, which rethrows, and DoIt hands them to the
        /// caller. An exception from the repeated call leaves its catch block directly and skips
        /// OnError.
        /// </summary>
        public Response GetChanges(string[] path, long firstNumber, ItemType filter)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.GetChanges(path, firstNumber, (WcfService.ItemType)filter), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.GetChanges(path, firstNumber, (WcfService.ItemType)filter), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// There is no reply to convert. OnError rethrows on failure, so the null return is reached
        /// only on success.
        /// </summary>
        public void SetChanges(ChangesState state)
        {
            DoIt(() =>
            {
                try
                {
                    Api.SetChanges((WcfService.ChangesState)state);
                }
                catch (Exception error)
                {
                    OnError(error);
                }
                return null;
            });
        }

        /// <summary>
        /// UseDirectCall is assigned before DoIt, so this call and every later one already run in
        /// the chosen mode. If no client exists yet, the Api read inside the action connects on
        /// whichever thread DoIt chose.
        /// </summary>
        public Response Init(string culture, string accessToken, string deviceId, string logId, bool useDirectCall)
        {
            this.UseDirectCall = useDirectCall;
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Init(culture, accessToken, deviceId, logId), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Init(culture, accessToken, deviceId, logId), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response Get(string[] path)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Get(path), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Get(path), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// Filter is converted to the generated ItemType with a numeric cast.
        /// </summary>
        public Response Enum(string[] path, ItemType filter)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Enum(path, (WcfService.ItemType)filter), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Enum(path, (WcfService.ItemType)filter), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response Find(string[] path, string name, ItemType filter)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Find(path, name, (WcfService.ItemType)filter), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Find(path, name, (WcfService.ItemType)filter), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response CreateFolder(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.CreateFolder(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.CreateFolder(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// Sends the whole byte array in one message, which the binding's maximum message size
        /// allows.
        /// </summary>
        public Response CreateFile(string[] path, string name, byte[] bytes)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.CreateFile(path, name, bytes), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.CreateFile(path, name, bytes), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// Passes a file path string to the host in place of the bytes.
        /// </summary>
        public Response File_CreateFile(string[] path, string name, string filePath)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.File_CreateFile(path, name, filePath), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.File_CreateFile(path, name, filePath), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response Delete(string[] path)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Delete(path), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Delete(path), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// Passes the key and sort direction through unchanged.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.SortByKey(path, key, descOrNewToBegin), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.SortByKey(path, key, descOrNewToBegin), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response SortCustom(string[] path, string[] id)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.SortCustom(path, id), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.SortCustom(path, id), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response Rename(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Rename(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Rename(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.UpdateMetadata(path, name, jsonValue), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.UpdateMetadata(path, name, jsonValue), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response UpdateFileStream(string[] path, byte[] bytes, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.UpdateFileStream(path, bytes, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.UpdateFileStream(path, bytes, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response File_UpdateFileStream(string[] path, string filePath, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.File_UpdateFileStream(path, filePath, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.File_UpdateFileStream(path, filePath, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response GetFileStream(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.GetFileStream(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.GetFileStream(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// The Pipe_ operations pass names rather than data; this class moves no stream bytes
        /// itself.
        /// </summary>
        public Response Pipe_GetFileStream(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Pipe_GetFileStream(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Pipe_GetFileStream(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Pipe_GetImage(path, maxWidth, maxHeight), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Pipe_GetImage(path, maxWidth, maxHeight), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Pipe_UpdateFileStream(path, pipeName, streamName), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Pipe_UpdateFileStream(path, pipeName, streamName), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response Pipe_UpdateImage(string[] path, string pipeName)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Pipe_UpdateImage(path, pipeName), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Pipe_UpdateImage(path, pipeName), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response Pipe_CreateFile(string[] path, string name, string pipeName)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Pipe_CreateFile(path, name, pipeName), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Pipe_CreateFile(path, name, pipeName), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// Passes maxWidth and maxHeight through unchanged.
        /// </summary>
        public Response GetImage(string[] path, int maxWidth, int maxHeight)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.GetImage(path, maxWidth, maxHeight), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.GetImage(path, maxWidth, maxHeight), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response CallCustomOp(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.CallCustomOp(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.CallCustomOp(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// Works like RefreshAuthorization: it has no TryItAgain handling and no OnError, and it
        /// returns no reply.
        /// </summary>
        public void RemoveFromCache(string[] path)
        {
            DoIt(() =>
            {
                Api.RemoveFromCache(path);
                return null;
            });
        }

        /// <summary>
        /// Also skips OnError, so a failure reaches the caller with State unchanged.
        /// </summary>
        public void OpenConsole()
        {
            DoIt(() =>
            {
                Api.OpenConsole();
                return null;
            });
        }

        /// <summary>
        /// CanMove and CanCopy pass localOnly through unchanged.
        /// </summary>
        public Response CanMove(string[] src, string[] dst, bool localOnly)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.CanMove(src, dst, localOnly), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.CanMove(src, dst, localOnly), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response CanCopy(string[] src, string[] dst, bool localOnly)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.CanCopy(src, dst, localOnly), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.CanCopy(src, dst, localOnly), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        public Response Move(string[] src, string[] dst)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Move(src, dst), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Move(src, dst), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response Copy(string[] src, string[] dst)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Copy(src, dst), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Copy(src, dst), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// Passes the timeout value through unchanged, with no unit conversion here.
        /// </summary>
        public Response Timeout(int timeout)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.Timeout(timeout), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Timeout(timeout), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response GetIconStream(string id)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.GetIconStream(id), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.GetIconStream(id), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// TransType is converted to the generated enum with a numeric cast.
        /// </summary>
        public Response BeginTrans(string[] path, TransType type)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.BeginTrans(path, (WcfService.TransType)type), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.BeginTrans(path, (WcfService.TransType)type), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// A reply that is not OK sets State to Error without throwing. The repeated call made
        /// after TryItAgain returns its reply without this check.
        /// </summary>
        public Response Rollback(string[] path)
        {
            return DoIt(() =>
            {
                try
                {
                    var rc = ToResponse(Api.Rollback(path), true);
                    if (!rc.IsOK)
                    {
                        this.State = ServiceState.Error;
                    }
                    return rc;
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Rollback(path), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }
        /// <summary>
        /// Applies the same rule as Rollback: a reply that is not OK marks State as Error, and the
        /// repeated call after TryItAgain is not checked.
        /// </summary>
        public Response Commit(string[] path)
        {
            return DoIt(() =>
            {
                try
                {
                    var rc = ToResponse(Api.Commit(path), true);
                    if (!rc.IsOK)
                    {
                        this.State = ServiceState.Error;
                    }
                    return rc;
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.Commit(path), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response DeleteAllStreams(string[] path)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.DeleteAllStreams(path), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.DeleteAllStreams(path), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response DeleteAltStream(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.DeleteAltStream(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.DeleteAltStream(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// RotateFlipType is converted with a numeric cast, so both enums must keep the same
        /// values.
        /// </summary>
        public Response UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.UpdateImage(path, (WcfService.RotateFlipType)rotateFlip, isAdobeRgb), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.UpdateImage(path, (WcfService.RotateFlipType)rotateFlip, isAdobeRgb), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response GetMetadata(string[] path, string name)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.GetMetadata(path, name), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.GetMetadata(path, name), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        public Response GetVideo(string[] path)
        {
            return DoIt(() =>
            {
                try
                {
                    return ToResponse(Api.GetVideo(path), true);
                }
                catch (TryItAgainException)
                {
                    return ToResponse(Api.GetVideo(path), false);
                }
                catch (Exception error)
                {
                    return OnError(error);
                }
            });
        }

        /// <summary>
        /// Like the other void operations, it uses DoIt but has no OnError handling.
        /// </summary>
        public void SetOfflineMode(bool value)
        {
            DoIt(() =>
            {
                Api.SetOfflineMode(value);
                return null;
            });
        }

        /// <summary>
        /// Runs through DoIt, so in non-direct mode the caller stays blocked for the whole host
        /// sleep.
        /// </summary>
        public void Sleep(int ms)
        {
            DoIt(() =>
            {
                Api.Sleep(ms);
                return null;
            });
        }

        /// <summary>
        /// Like Ping, it bypasses DoIt and runs on the caller's thread even when UseDirectCall is
        /// false. It has no catch, so a failure leaves State untouched.
        /// </summary>
        public bool IsBeta()
        {
            return Api.IsBeta();
        }
    }
}
