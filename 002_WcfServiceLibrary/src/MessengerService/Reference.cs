/*
 * Session-bound WCF contract for fetching messages, deleting them or setting their read state by
 * id, with Init taking culture, access token and device id.
 */
namespace WcfServiceLibrary.MessengerService {
    /// <summary>
    /// Required session mode means the binding must support sessions.
    /// </summary>
    [System.ServiceModel.ServiceContract(SessionMode = System.ServiceModel.SessionMode.Required)]
    public interface IWcfMessengerService {
        /// <summary>
        /// One-way, so callers get no reply or fault from Ping.
        /// </summary>
        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void Ping();

        [System.ServiceModel.OperationContract]
        void OnClose();

        [System.ServiceModel.OperationContract]
        Response Init(string culture, string accessToken, string deviceId, string logId);

        [System.ServiceModel.OperationContract]
        Response<Message[]> Get();

        [System.ServiceModel.OperationContract]
        Response Delete(string[] id);

        [System.ServiceModel.OperationContract]
        Response UpdateState(string[] id, MsgState state);
    }

    public enum MsgState {
        New = 0,
        Read = 1,
    }
}
