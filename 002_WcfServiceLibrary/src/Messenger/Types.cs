/*
 * Data contracts and a client proxy for the remote messenger service. Every reply derives from
 * EmptyResponse with its Error and Warning. GetConfig returns a MessengerConfig holding a Token,
 * and Get returns the message array, while Delete, UpdateState and OnClose return only the
 * envelope. Each MessengerClient method passes its arguments unchanged to the IMessenger channel.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfServiceLibrary.Messenger
{
    /// <summary>
    /// Same contract name and namespace as the cloud Error, so both classes read identical XML, yet
    /// they remain separate CLR types.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Error
    {
        [DataMember]
        public ErrorCode Code { get; set; }

        [DataMember]
        public string Message { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class EmptyResponse
    {
        [DataMember]
        public Error Error { get; set; }

        [DataMember]
        public Error Warning { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class MessengerConfig
    {
        [DataMember]
        public string Token { get; set; }
    }

    /// <summary>
    /// Its contract namespace differs from the one on TortaTec.WcfService.Message, so the
    /// serializer treats the two as different contracts even though their members match.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Message
    {
        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public MsgState State { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfMessengerConfigdAgBPl0t : EmptyResponse
    {
        [DataMember]
        public MessengerConfig Object { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfArrayOfMessagedAgBPl0t : EmptyResponse
    {
        [DataMember]
        public Message[] Object { get; set; }
    }

    public class MessengerClient : ClientBase<IMessenger>
    {
        public MessengerClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The only call that takes a zaToken with app code, version, device id and culture; every
        /// other call takes a token, and the config reply carries a Token field.
        /// </summary>
        public ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture)
        {
            return Channel.GetConfig(zaToken, appCode, appVersion, deviceId, culture);
        }

        public ResponseOfArrayOfMessagedAgBPl0t Get(string token)
        {
            return Channel.Get(token);
        }

        /// <summary>
        /// Delete and UpdateState take an array of message ids, so several messages are handled in
        /// one call.
        /// </summary>
        public EmptyResponse Delete(string token, string[] id)
        {
            return Channel.Delete(token, id);
        }

        public EmptyResponse UpdateState(string token, string[] id, MsgState state)
        {
            return Channel.UpdateState(token, id, state);
        }

        public EmptyResponse OnClose(string token)
        {
            return Channel.OnClose(token);
        }
    }
}
