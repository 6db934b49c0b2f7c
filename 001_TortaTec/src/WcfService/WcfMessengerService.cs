/*
 * Declares the WCF side of the messenger: the operation contract, a ClientBase proxy whose methods
 * pass their arguments straight to the channel, and the data contracts for the message list.
 * MessengerService obtains this proxy through ApiService.Connect and maps its replies and enums
 * onto the COM types.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TortaTec.WcfService
{
    /// <summary>
    /// SessionMode.Required ties all calls made through one proxy to a single server session, so
    /// Init, Get, Delete, UpdateState and OnClose on the same proxy reach the same session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IWcfMessengerService
    {
        /// <summary>
        /// One-way: the call returns once the message is sent, without waiting for a reply or a
        /// fault from the service.
        /// </summary>
        [OperationContract(IsOneWay = true)] void Ping();
        [OperationContract] void OnClose();
        [OperationContract] Response Init(string culture, string accessToken, string deviceId, string logId);
        [OperationContract] ResponseOfArrayOfMessage_PF9ytw3G Get();
        [OperationContract] Response Delete(string[] id);
        [OperationContract] Response UpdateState(string[] id, MsgState state);
    }

    public class WcfMessengerServiceClient : ClientBase<IWcfMessengerService>, IWcfMessengerService
    {
        public WcfMessengerServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public void Ping() => Channel.Ping();
        public void OnClose() => Channel.OnClose();
        public Response Init(string culture, string accessToken, string deviceId, string logId) => Channel.Init(culture, accessToken, deviceId, logId);
        public ResponseOfArrayOfMessage_PF9ytw3G Get() => Channel.Get();
        public Response Delete(string[] id) => Channel.Delete(id);
        public Response UpdateState(string[] id, MsgState state) => Channel.UpdateState(id, state);
    }

    /// <summary>
    /// A closed subclass of the generic ResponseOf&lt;Message[]&gt;, giving the contract a concrete
    /// type to serialize for Get's reply.
    /// </summary>
    [DataContract] public class ResponseOfArrayOfMessage_PF9ytw3G : ResponseOf<Message[]> { }

    /// <summary>
    /// This contract namespace has to equal the one the service serializes with, or these members
    /// are not deserialized. The MsgState enum below uses the same namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary.MessengerService")]
    public class Message
    {
        [DataMember] public string Content;
        [DataMember] public string Id;
        [DataMember] public MsgState State;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary.MessengerService")]
    public enum MsgState { [EnumMember] New = 0, [EnumMember] Read = 1 }
}
