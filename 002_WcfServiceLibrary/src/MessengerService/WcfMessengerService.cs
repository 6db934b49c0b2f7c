/*
 * Bridges a per-session WCF messenger endpoint to a remote messenger service. Each call is
 * translated into a MessengerClient call carrying the token obtained by Init, and the result is
 * converted into this library's Response types. Init must succeed before Get, Delete or
 * UpdateState can do anything; until then they return the SetAccessTokenNotCalled response. Remote
 * errors and local exceptions both become ResponseException or a plain exception inside each call.
 * Both paths end in OnError, so operations return error responses instead of faulting.
 */
namespace WcfServiceLibrary.MessengerService
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using WcfServiceLibrary.Messenger;
    using WcfServiceLibrary.Services;
    using ValmeRa;

    /// <summary>
    /// PerSession keeps one instance, with its client and token, for each client session.
    /// ConcurrencyMode.Single runs that instance's calls one at a time, so the fields need no
    /// locking.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class WcfMessengerService : IWcfMessengerService
    {
        Logger Log = new Logger();
        string token;
        MessengerClient client;

        /// <summary>
        /// Read on every access, so a change of WcfApiService.OfflineMode affects only clients
        /// created afterwards by Init, not an existing one.
        /// </summary>
        public static string ServerUrl
        {
            get
            {
                if (WcfApiService.OfflineMode)
                {
                    return "http://localhost:82/";
                }
                return "https://cloud-api.example/";
            }
        }

        public static string ServiceUrl
        {
            get
            {
                return ServerUrl + "garbedor/v3/Services/Messenger.svc";
            }
        }

        /// <summary>
        /// A null error means success and returns without effect. Otherwise it always throws, so
        /// the caller's next line runs only on success. Messenger codes without a case stay
        /// UnknownError, and both InvalidToken and UnauthorizedAccess become RequireAuthorization.
        /// </summary>
        static void CheckResult(Messenger.Error error)
        {
            if (error != null)
            {
                var response = new Response()
                {
                    Error = new WcfServiceLibrary.Error()
                    {
                        Code = WcfServiceLibrary.ErrorCode.UnknownError,
                        Message = error.Message
                    }
                };
                switch (error.Code)
                {
                    case Messenger.ErrorCode.InvalidToken: response.Error.Code = WcfServiceLibrary.ErrorCode.RequireAuthorization; break;
                    case Messenger.ErrorCode.UnauthorizedAccess: response.Error.Code = WcfServiceLibrary.ErrorCode.RequireAuthorization; break;
                    case Messenger.ErrorCode.NotFound: response.Error.Code = WcfServiceLibrary.ErrorCode.NotFound; break;
                    case Messenger.ErrorCode.NotAllowed: response.Error.Code = WcfServiceLibrary.ErrorCode.NotAllowed; break;
                    case Messenger.ErrorCode.AccountNotFound: response.Error.Code = WcfServiceLibrary.ErrorCode.AccountNotFound; break;
                    case Messenger.ErrorCode.AccessDenied: response.Error.Code = WcfServiceLibrary.ErrorCode.AccessDenied; break;
                    case Messenger.ErrorCode.LevelLimitReached: response.Error.Code = WcfServiceLibrary.ErrorCode.NotAllowed; break;
                    case Messenger.ErrorCode.SizeLimitReached: response.Error.Code = WcfServiceLibrary.ErrorCode.SizeLimitReached; break;
                }
                throw new ResponseException(response);
            }
        }

        void CheckInit()
        {
            if (client == null)
            {
                throw new ResponseException(Response.SetAccessTokenNotCalled);
            }
        }

        /// <summary>
        /// A ResponseException already carries a finished response and is returned as is. Any other
        /// exception is logged and wrapped by Response.UnknownError.
        /// </summary>
        Response OnError(Exception error)
        {
            if (error is ResponseException)
            {
                return OnResponse(((ResponseException)error).Response);
            }
            Log.Error(error.Message);
            return OnResponse(Response.UnknownError(error));
        }

        Response OnResponse(Response response)
        {
            Log.Write(response.ToString());
            return response;
        }

        public void Ping()
        {
            Log.Write("Ping()");
        }

        /// <summary>
        /// Notifies the remote side and closes the channel. Any failure is logged and swallowed, so
        /// ending a session never throws from here.
        /// </summary>
        public void OnClose()
        {
            Log.Write("OnClose()");
            if (client != null)
            {
                try
                {
                    client.OnClose(token);
                    client.Close();
                }
                catch (Exception ex)
                {
                    Log.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// logId is passed through FileHelper.ValidFileName, with null treated as empty, before
        /// being used as the log id. The access token is logged only by its length.
        /// </summary>
        public Response Init(string culture, string accessToken, string deviceId, string logId)
        {
            try
            {
                Log.LogId = FileHelper.ValidFileName(logId ?? "");
                culture = WcfApiService.NormalizeCulture(culture);
                Log.Write(string.Format("Init(culture: {0}, token:{1}, deviceId:{2})", culture, (accessToken ?? "").Length, deviceId));
                // A new client is built for every Init. The old one is closed and replaced only
                // after GetConfig succeeds, so a failed Init leaves the previous token and client
                // working.
                var messenger = new MessengerClient(CloudService.GetBinding(ServiceUrl), new EndpointAddress(ServiceUrl));
                var result = messenger.GetConfig(accessToken, AppCode.Garbedor, 19, deviceId, culture);
                CheckResult(result.Error);
                token = result.Object.Token;
                client?.Close();
                client = messenger;
                return OnResponse(Response.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response<MessengerService.Message[]> Get()
        {
            try
            {
                Log.Write("Get()");
                CheckInit();
                var result = client.Get(token);
                CheckResult(result.Error);
                // Each remote message is copied into the local Message type. The state is
                // converted by numeric value, so the two MsgState enums must keep the same
                // numbers.
                var response = new Response<MessengerService.Message[]>()
                {
                    Result = result.Object.Select(m => new MessengerService.Message() { Id = m.Id, Content = m.Content, State = (MsgState)m.State }).ToArray()
                };
                return (Response<MessengerService.Message[]>)OnResponse(response);
            }
            catch (Exception ex)
            {
                return (Response<MessengerService.Message[]>)OnError(ex);
            }
        }

        public Response Delete(string[] id)
        {
            try
            {
                Log.Write(string.Format("Delete({0})", string.Join(",", id ?? new string[0])));
                CheckInit();
                CheckResult(client.Delete(token, id).Error);
                return OnResponse(Response.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }

        public Response UpdateState(string[] id, MsgState state)
        {
            try
            {
                // A null id is logged as an empty list but is still passed as null to the remote
                // call.
                Log.Write(string.Format("UpdateState({0}, {1})", string.Join(",", id ?? new string[0]), state));
                CheckInit();
                CheckResult(client.UpdateState(token, id, (Messenger.MsgState)state).Error);
                return OnResponse(Response.OK);
            }
            catch (Exception ex)
            {
                return OnError(ex);
            }
        }
    }
}
