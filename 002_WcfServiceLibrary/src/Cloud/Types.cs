/*
 * Data contracts for replies from the cloud service. Every reply derives from EmptyResponse, and
 * the ResponseOf classes add a typed Object member next to its Error and Warning. Item is the
 * central record, with optional Folder, File, Image and Video parts. Most types share one contract
 * namespace, while Video, VideoStream, UICallback and UICallbackButton use another.
 */
using System;
using System.Runtime.Serialization;

namespace WcfServiceLibrary.Cloud
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Error
    {
        [DataMember] public ErrorCode Code { get; set; }
        [DataMember] public string Message { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class CloudConfig
    {
        [DataMember] public string ServiceUrl { get; set; }
        [DataMember] public string Token { get; set; }
        [DataMember] public string ActivateCloudUrl { get; set; }
        [DataMember] public string CreateFileUrl { get; set; }
        [DataMember] public string StreamUrl { get; set; }
        [DataMember] public string ImageUrl { get; set; }
        [DataMember] public string VideoStreamUrl { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Account
    {
        [DataMember] public Item Root { get; set; }
    }

    /// <summary>
    /// Nullable members such as MaxSize, Created and Changed stay null when the reply leaves them
    /// out. The folder, file, image and video details live in separate sub-objects.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Item
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public ItemType Type { get; set; }
        [DataMember] public long Version { get; set; }
        [DataMember] public long Size { get; set; }
        [DataMember] public long? MaxSize { get; set; }
        [DataMember] public DateTime? Created { get; set; }
        [DataMember] public DateTime? Changed { get; set; }
        [DataMember] public bool IsDeleted { get; set; }
        [DataMember] public bool EnableIndex { get; set; }
        [DataMember] public Security Security { get; set; }
        [DataMember] public Folder Folder { get; set; }
        [DataMember] public ItemFile File { get; set; }
        [DataMember] public Image Image { get; set; }
        [DataMember] public Video Video { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Folder
    {
        [DataMember] public FolderType Type { get; set; }
        /// <summary>
        /// Files and Folders are nullable, so a folder can arrive without counts.
        /// </summary>
        [DataMember] public long? Files { get; set; }
        [DataMember] public long? Folders { get; set; }
        [DataMember] public bool SharingIsEnable { get; set; }
        [DataMember] public bool IsShare { get; set; }
        [DataMember] public bool IsShared { get; set; }
        [DataMember] public bool IsTrial { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Security
    {
        [DataMember] public bool Write { get; set; }
        [DataMember] public bool Delete { get; set; }
    }

    /// <summary>
    /// Name = "File" makes the serializer use File as the wire name, while the class itself is
    /// called ItemFile.
    /// </summary>
    [DataContract(Name = "File", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ItemFile
    {
        [DataMember] public ItemFileAltStream[] AltStreams { get; set; }
    }

    /// <summary>
    /// A dotted contract name such as File.AltStream is only a name string to the serializer; it
    /// does not nest the type inside ItemFile.
    /// </summary>
    [DataContract(Name = "File.AltStream", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ItemFileAltStream
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public long Size { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class Image
    {
        [DataMember] public int Width { get; set; }
        [DataMember] public int Height { get; set; }
    }

    /// <summary>
    /// Uses a different contract namespace from Item. The serializer matches members by name and
    /// namespace, so this value has to equal what the service writes.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public class Video
    {
        /// <summary>
        /// Length arrives as a TimeSpan, whereas the COM-side Video exposes Length as an int.
        /// </summary>
        [DataMember] public TimeSpan Length { get; set; }
        [DataMember] public VideoState Status { get; set; }
        [DataMember] public VideoStream[] Streams { get; set; }
    }

    [DataContract(Name = "Video.Stream", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public class VideoStream
    {
        [DataMember] public int Width { get; set; }
        [DataMember] public int Height { get; set; }
        [DataMember] public long Size { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public class UICallback
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public UICallbackUICallbackCode Code { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public UICallbackButton[] Buttons { get; set; }
    }

    [DataContract(Name = "UICallback.Button", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public class UICallbackButton
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Text { get; set; }
    }

    /// <summary>
    /// Base of every reply type below. Data contract serialization writes base members before
    /// derived ones, so Error and Warning come ahead of Object.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class EmptyResponse
    {
        [DataMember] public Error Error { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfCloudConfigdAgBPl0t : EmptyResponse
    {
        [DataMember] public CloudConfig Object { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfAccountdAgBPl0t : EmptyResponse
    {
        [DataMember] public Account Object { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfItemdAgBPl0t : EmptyResponse
    {
        [DataMember] public Item Object { get; set; }
    }

    /// <summary>
    /// Extends the single-item reply with a UICallback, so a caller can handle it as an item reply
    /// and still read the callback.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfItemdAgBPl0t1 : ResponseOfItemdAgBPl0t
    {
        [DataMember] public UICallback UICallback { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfArrayOfItemdAgBPl0t : EmptyResponse
    {
        [DataMember] public Item[] Object { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public class ResponseOfstring : EmptyResponse
    {
        [DataMember] public string Object { get; set; }
    }
}
