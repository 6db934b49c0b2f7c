/*
 * WCF proxy for the cloud service: each public method passes its arguments unchanged to the
 * channel of the IApi contract and returns the typed reply. Calls that yield one item return
 * ResponseOfItemdAgBPl0t, and Enum and Find return ResponseOfArrayOfItemdAgBPl0t. Calls with
 * nothing to return give an EmptyResponse that carries only Error and Warning.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfServiceLibrary.Cloud
{
    public class ApiClient : ClientBase<IApi>
    {
        public ApiClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// UICallback and Move return ResponseOfItemdAgBPl0t1, which adds a UICallback member to
        /// the item reply; the other item-returning calls use the base type without it.
        /// </summary>
        public ResponseOfItemdAgBPl0t1 UICallback(string token, string id, string button) { return Channel.UICallback(token, id, button); }
        public ResponseOfItemdAgBPl0t1 Move(string token, string[] src, string[] dst) { return Channel.Move(token, src, dst); }
        /// <summary>
        /// The only call that takes a zaToken together with an app code, app version, device id and
        /// culture instead of a token. Its CloudConfig reply includes a Token field.
        /// </summary>
        public ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture) { return Channel.GetConfig(zaToken, appCode, appVersion, deviceId, culture); }
        public ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name) { return Channel.CreateFolder(token, parent, name); }
        /// <summary>
        /// Delete returns no item, while Restore on the next line returns one.
        /// </summary>
        public EmptyResponse Delete(string token, string[] path) { return Channel.Delete(token, path); }
        public ResponseOfItemdAgBPl0t Restore(string token, string[] path) { return Channel.Restore(token, path); }
        public EmptyResponse DeleteAltStream(string token, string[] path, string name) { return Channel.DeleteAltStream(token, path, name); }
        public EmptyResponse DeleteAllStreams(string token, string[] path) { return Channel.DeleteAllStreams(token, path); }
        public ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst) { return Channel.Copy(token, src, dst); }
        public EmptyResponse Rename(string token, string[] path, string name) { return Channel.Rename(token, path, name); }
        public ResponseOfAccountdAgBPl0t GetAccount(string token) { return Channel.GetAccount(token); }
        public ResponseOfItemdAgBPl0t GetRoot(string token) { return Channel.GetRoot(token); }
        public ResponseOfItemdAgBPl0t GetBin(string token) { return Channel.GetBin(token); }
        public ResponseOfItemdAgBPl0t Get(string token, string[] path) { return Channel.Get(token, path); }
        /// <summary>
        /// Enum and Find both take an ItemType filter and return an array of items rather than a
        /// single one; Find additionally takes a name.
        /// </summary>
        public ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, ItemType filter) { return Channel.Enum(token, path, filter); }
        public ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, ItemType filter) { return Channel.Find(token, path, name, filter); }
        /// <summary>
        /// Takes only the token and an optional size, with no path, and its reply carries a string
        /// instead of an item.
        /// </summary>
        public ResponseOfstring CreateFile(string token, long? size) { return Channel.CreateFile(token, size); }
        public ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue) { return Channel.UpdateMetadata(token, path, name, jsonValue); }
        public ResponseOfstring GetMetadata(string token, string[] path, string name) { return Channel.GetMetadata(token, path, name); }
        public ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path) { return Channel.DeleteImage(token, path); }
        public ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, RotateFlipType rotateFlip, bool isAdobeRgb) { return Channel.UpdateImage(token, path, rotateFlip, isAdobeRgb); }
        /// <summary>
        /// BeginTrans returns an EmptyResponse with no handle in it, and Rollback and Commit take
        /// nothing but the token.
        /// </summary>
        public EmptyResponse BeginTrans(string token, TransType type) { return Channel.BeginTrans(token, type); }
        public EmptyResponse Rollback(string token) { return Channel.Rollback(token); }
        public EmptyResponse Commit(string token) { return Channel.Commit(token); }
        public EmptyResponse OnClose(string token) { return Channel.OnClose(token); }
    }
}
