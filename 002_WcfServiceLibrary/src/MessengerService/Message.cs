/*
 * Serializable message record with an Id, text Content and a MsgState, sent as a WCF data
 * contract.
 */
using System.Runtime.Serialization;

namespace WcfServiceLibrary.MessengerService
{
    [DataContract]
    public class Message
    {
        [DataMember]
        public string Id;

        [DataMember]
        public string Content;

        [DataMember]
        public MsgState State;
    }
}
