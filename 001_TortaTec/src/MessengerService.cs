/*
 * Exposes the messenger operations to COM callers by forwarding each one to a WCF client and
 * wrapping the reply in a COM Response. The client is created on first use of Api and reused until
 * Close, which notifies the service, closes the channel and clears the field so that the next call
 * connects again. Each operation converts the wire reply through ToResponse, which translates
 * Error, Warning, OpenUrl and UICallback with ApiService helpers and attaches the payload as
 * Result.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using TortaTec.WcfService;

namespace TortaTec
{
    /// <summary>
    /// COM-side copy of a messenger message; MessengerService.Get builds one from each wire
    /// message.
    /// </summary>
    [ComVisible(true), Guid("BAF090FF-D0A5-4587-989E-5398B9FEB3B2"), ClassInterface(ClassInterfaceType.None)]
    public class Message : IMessage
    {
        public string Id { get; set; }
        public string Content { get; set; }
        public MsgState State { get; set; }
    }

    [ComVisible(true), Guid("DDF0B47D-43CC-40DD-8852-E298B342F03E"), ClassInterface(ClassInterfaceType.None)]
    public class MessengerService : IMessengerService
    {
        private WcfMessengerServiceClient api;

        /// <summary>
        /// Connects on first access and caches the result in api. It hands ApiService.Connect three
        /// things: a format string for a net.tcp endpoint on the local machine, a factory that
        /// builds the client from a binding and an address, and a callback that calls Ping on the
        /// client.
        /// </summary>
        public WcfMessengerServiceClient Api
        {
            get
            {
                if (this.api == null)
                {
                    this.api = ApiService.Connect("net.tcp://localhost:8732/GarbedorHost/Messenger.{0}", (b, a) => new WcfMessengerServiceClient(b, a), c => c.Ping());
                }
                return this.api;
            }
        }

        /// <summary>
        /// Error and Warning are converted only when present, so a reply without an error gives a
        /// Response whose IsOK is true. The result is passed in separately because the payload may
        /// need converting first, as Get does.
        /// </summary>
        private static Response ToResponse<T>(ResponseOf<T> response, object result)
        {
            return new Response()
            {
                Timestamp = response.Timestamp,
                ChangeNumber = response.ChangeNumber,
                Error = response.Error != null ? ApiService.ToError(response.Error) : null,
                Warning = response.Warning != null ? ApiService.ToError(response.Warning) : null,
                OpenUrl = ApiService.ToOpenUrl(response.OpenUrl),
                UICallback = ApiService.ToUICallback(response.UICallback),
                Result = result
            };
        }

        public Response Init(string Culture, string AccessToken, string DeviceId, string LogId)
        {
            var response = Api.Init(Culture, AccessToken, DeviceId, LogId);
            return ToResponse(response, response.Result);
        }

        public Response Get()
        {
            var response = Api.Get();
            // Result?. keeps a null message list null instead of throwing. The State cast works by
            // number, and the values line up because both MsgState enums define New = 0 and Read =
            // 1.
            return ToResponse(response, response.Result?.Select(m => new Message { Id = m.Id, Content = m.Content, State = (MsgState)m.State }).ToArray());
        }

        public Response Delete(string[] Id)
        {
            var response = Api.Delete(Id);
            return ToResponse(response, response.Result);
        }

        public Response UpdateState(string[] Id, MsgState State)
        {
            var response = Api.UpdateState(Id, (WcfService.MsgState)State);
            return ToResponse(response, response.Result);
        }

        /// <summary>
        /// Does nothing when no client was created. OnClose runs before Close because it is a call
        /// over the still-open channel. Setting api to null makes a later Api access connect
        /// afresh.
        /// </summary>
        public void Close()
        {
            if (this.api != null)
            {
                this.api.OnClose();
                this.api.Close();
                this.api = null;
            }
        }
    }
}
