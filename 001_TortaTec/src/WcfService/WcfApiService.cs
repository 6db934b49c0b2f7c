/*
 * Declares the client's copy of the server's session-based WCF contract and every data contract it
 * exchanges, placed in the server's XML namespace so messages match on both sides. Each operation
 * is declared twice: a blocking form and a Task-returning twin named with an Async suffix, which
 * WCF maps to the same wire operation. Replies come wrapped in closed subclasses of ResponseOf<T>
 * that carry the result together with error, warning, change and UI fields. Enums without a data
 * contract attribute travel by member name, so their names must stay identical to the server's.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;

// data contracts of this namespace are WcfServiceLibrary's (the server's) unless they say otherwise
[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/WcfServiceLibrary", ClrNamespace = "TortaTec.WcfService")]

namespace TortaTec.WcfService
{
    /// <summary>
    /// SessionMode.Required makes opening a channel fail on a binding that cannot carry a session,
    /// so every proxy built from this contract needs a session-capable binding.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IWcfApiService
    {
        [OperationContract] void RefreshAuthorization();
        [OperationContract] Task RefreshAuthorizationAsync();
        /// <summary>
        /// A one-way call returns once the message is sent and gets neither a reply nor a fault, so
        /// Ping cannot report a failure. The Async twin is also one-way because WCF requires both
        /// forms of one operation to agree.
        /// </summary>
        [OperationContract(IsOneWay = true)] void Ping();
        [OperationContract(IsOneWay = true)] Task PingAsync();
        /// <summary>
        /// WCF pairs this method with GetChangesAsync only while the Async name, parameter list and
        /// result type stay in step. Changing one side alone makes the contract fail validation
        /// when the proxy is built, and the same holds for every pair below.
        /// </summary>
        [OperationContract] ResponseOfArrayOfChange3lbZ_Slvs GetChanges(string[] path, long firstNumber, ItemType filter);
        [OperationContract] Task<ResponseOfArrayOfChange3lbZ_Slvs> GetChangesAsync(string[] path, long firstNumber, ItemType filter);
        [OperationContract] ResponseOfItem3lbZ_Slvs Get(string[] path);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> GetAsync(string[] path);
        [OperationContract] ResponseOfArrayOfItem3lbZ_Slvs Enum(string[] path, ItemType filter);
        [OperationContract] Task<ResponseOfArrayOfItem3lbZ_Slvs> EnumAsync(string[] path, ItemType filter);
        [OperationContract] ResponseOfArrayOfItem3lbZ_Slvs Find(string[] path, string name, ItemType filter);
        [OperationContract] Task<ResponseOfArrayOfItem3lbZ_Slvs> FindAsync(string[] path, string name, ItemType filter);
        [OperationContract] ResponseOfItem3lbZ_Slvs CreateFolder(string[] path, string name);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> CreateFolderAsync(string[] path, string name);
        [OperationContract] ResponseOfItem3lbZ_Slvs CreateFile(string[] path, string name, byte[] bytes);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> CreateFileAsync(string[] path, string name, byte[] bytes);
        [OperationContract] Response Delete(string[] path);
        [OperationContract] Task<Response> DeleteAsync(string[] path);
        [OperationContract] Response SortByKey(string[] path, string key, bool descOrNewToBegin);
        [OperationContract] Task<Response> SortByKeyAsync(string[] path, string key, bool descOrNewToBegin);
        [OperationContract] Response SortCustom(string[] path, string[] id);
        [OperationContract] Task<Response> SortCustomAsync(string[] path, string[] id);
        [OperationContract] Response Rename(string[] path, string name);
        [OperationContract] Task<Response> RenameAsync(string[] path, string name);
        [OperationContract] Response UpdateFileStream(string[] path, byte[] bytes, string streamName);
        [OperationContract] Task<Response> UpdateFileStreamAsync(string[] path, byte[] bytes, string streamName);
        [OperationContract] ResponseOfbase64Binary GetFileStream(string[] path, string name);
        [OperationContract] Task<ResponseOfbase64Binary> GetFileStreamAsync(string[] path, string name);
        [OperationContract] ResponseOfbase64Binary GetImage(string[] path, int maxWidth, int maxHeight);
        [OperationContract] Task<ResponseOfbase64Binary> GetImageAsync(string[] path, int maxWidth, int maxHeight);
        [OperationContract] ResponseOfItem3lbZ_Slvs CallCustomOp(string[] path, string name);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> CallCustomOpAsync(string[] path, string name);
        [OperationContract] void RemoveFromCache(string[] path);
        [OperationContract] Task RemoveFromCacheAsync(string[] path);
        [OperationContract] void OpenConsole();
        [OperationContract] Task OpenConsoleAsync();
        /// <summary>
        /// Unlike UpdateFileStream, CreateFile, GetFileStream and GetImage, the Pipe_ and File_
        /// variants take or return a string name instead of a byte[]. The content is therefore not
        /// carried inside these SOAP messages.
        /// </summary>
        [OperationContract] ResponseOfstring Pipe_GetImage(string[] path, int maxWidth, int maxHeight);
        [OperationContract] Task<ResponseOfstring> Pipe_GetImageAsync(string[] path, int maxWidth, int maxHeight);
        [OperationContract] Response Pipe_UpdateImage(string[] path, string pipeName);
        [OperationContract] Task<Response> Pipe_UpdateImageAsync(string[] path, string pipeName);
        [OperationContract] ResponseOfItem3lbZ_Slvs Pipe_CreateFile(string[] path, string name, string pipeName);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> Pipe_CreateFileAsync(string[] path, string name, string pipeName);
        [OperationContract] Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName);
        [OperationContract] Task<Response> Pipe_UpdateFileStreamAsync(string[] path, string pipeName, string streamName);
        [OperationContract] ResponseOfstring Pipe_GetFileStream(string[] path, string name);
        [OperationContract] Task<ResponseOfstring> Pipe_GetFileStreamAsync(string[] path, string name);
        [OperationContract] ResponseOfItem3lbZ_Slvs File_CreateFile(string[] path, string name, string filePath);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> File_CreateFileAsync(string[] path, string name, string filePath);
        [OperationContract] ResponseOfItem3lbZ_Slvs File_UpdateFileStream(string[] path, string filePath, string streamName);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> File_UpdateFileStreamAsync(string[] path, string filePath, string streamName);
        [OperationContract] Response DeleteAltStream(string[] path, string name);
        [OperationContract] Task<Response> DeleteAltStreamAsync(string[] path, string name);
        [OperationContract] Response UpdateMetadata(string[] path, string name, string jsonValue);
        [OperationContract] Task<Response> UpdateMetadataAsync(string[] path, string name, string jsonValue);
        [OperationContract] ResponseOfstring GetMetadata(string[] path, string name);
        [OperationContract] Task<ResponseOfstring> GetMetadataAsync(string[] path, string name);
        [OperationContract] ResponseOfCanDoIt3lbZ_Slvs CanMove(string[] src, string[] dst, bool localOnly);
        [OperationContract] Task<ResponseOfCanDoIt3lbZ_Slvs> CanMoveAsync(string[] src, string[] dst, bool localOnly);
        [OperationContract] ResponseOfCanDoIt3lbZ_Slvs CanCopy(string[] src, string[] dst, bool localOnly);
        [OperationContract] Task<ResponseOfCanDoIt3lbZ_Slvs> CanCopyAsync(string[] src, string[] dst, bool localOnly);
        [OperationContract] ResponseOfItem3lbZ_Slvs Move(string[] src, string[] dst);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> MoveAsync(string[] src, string[] dst);
        [OperationContract] ResponseOfItem3lbZ_Slvs Copy(string[] src, string[] dst);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> CopyAsync(string[] src, string[] dst);
        [OperationContract] Response Timeout(int timeout);
        [OperationContract] Task<Response> TimeoutAsync(int timeout);
        [OperationContract] ResponseOfbase64Binary GetIconStream(string id);
        [OperationContract] Task<ResponseOfbase64Binary> GetIconStreamAsync(string id);
        [OperationContract] Response DeleteAllStreams(string[] path);
        [OperationContract] Task<Response> DeleteAllStreamsAsync(string[] path);
        [OperationContract] Response DeleteImage(string[] path);
        [OperationContract] Task<Response> DeleteImageAsync(string[] path);
        [OperationContract] Response BeginTrans(string[] path, TransType type);
        [OperationContract] Task<Response> BeginTransAsync(string[] path, TransType type);
        [OperationContract] Response Rollback(string[] path);
        [OperationContract] Task<Response> RollbackAsync(string[] path);
        [OperationContract] Response Commit(string[] path);
        [OperationContract] Task<Response> CommitAsync(string[] path);
        /// <summary>
        /// RotateFlipType is declared at the end of this file in the System.Drawing contract
        /// namespace, so it matches the System.Drawing enum the server's UpdateImage takes.
        /// </summary>
        [OperationContract] ResponseOfItem3lbZ_Slvs UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb);
        [OperationContract] Task<ResponseOfItem3lbZ_Slvs> UpdateImageAsync(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb);
        [OperationContract] void OnClose();
        [OperationContract] Task OnCloseAsync();
        [OperationContract] void SetOfflineMode(bool value);
        [OperationContract] Task SetOfflineModeAsync(bool value);
        [OperationContract] Response Init(string culture, string accessToken, string deviceId, string logId);
        [OperationContract] Task<Response> InitAsync(string culture, string accessToken, string deviceId, string logId);
        [OperationContract] void Sleep(int ms);
        [OperationContract] Task SleepAsync(int ms);
        [OperationContract] void SetChanges(ChangesState state);
        [OperationContract] Task SetChangesAsync(ChangesState state);
        [OperationContract] ResponseOfVideo3lbZ_Slvs GetVideo(string[] path);
        [OperationContract] Task<ResponseOfVideo3lbZ_Slvs> GetVideoAsync(string[] path);
        /// <summary>
        /// IsBeta is the only operation here that returns a value not wrapped in a response type,
        /// so its reply has no Error field.
        /// </summary>
        [OperationContract] bool IsBeta();
        [OperationContract] Task<bool> IsBetaAsync();
    }

    /// <summary>
    /// Generic base of the reply wrappers. Only its closed subclasses appear in the contract, so
    /// each wire name is one of those class names. With no Order set, DataContractSerializer writes
    /// members alphabetically, which is the order declared here. A new member is placed on the wire
    /// by its name, not by where it is written.
    /// </summary>
    [DataContract]
    public class ResponseOf<T>
    {
        [DataMember] public long ChangeNumber;
        /// <summary>
        /// Error and Warning share the Error contract. Data members are optional by default, so
        /// either one is null when the server leaves it out.
        /// </summary>
        [DataMember] public Error Error;
        [DataMember] public OpenUrl OpenUrl;
        [DataMember] public T Result;
        [DataMember] public long Timestamp;
        [DataMember] public UICallback UICallback;
        [DataMember] public Error Warning;
    }

    /// <summary>
    /// Closing T as object gives a wrapper whose Result has no fixed type; operations with nothing
    /// to return use it.
    /// </summary>
    [DataContract] public class Response : ResponseOf<object> { }
    /// <summary>
    /// With no Name in the attribute, the class name itself is the data contract name. The names
    /// must equal the ones the server uses for its Response&lt;T&gt; types, so renaming a class
    /// breaks deserialization of that reply.
    /// </summary>
    [DataContract] public class ResponseOfItem3lbZ_Slvs : ResponseOf<Item> { }
    [DataContract] public class ResponseOfArrayOfItem3lbZ_Slvs : ResponseOf<Item[]> { }
    [DataContract] public class ResponseOfArrayOfChange3lbZ_Slvs : ResponseOf<Change[]> { }
    [DataContract] public class ResponseOfCanDoIt3lbZ_Slvs : ResponseOf<CanDoIt> { }
    [DataContract] public class ResponseOfbase64Binary : ResponseOf<byte[]> { }
    [DataContract] public class ResponseOfstring : ResponseOf<string> { }
    [DataContract] public class ResponseOfVideo3lbZ_Slvs : ResponseOf<Video> { }

    [DataContract]
    public class Error
    {
        [DataMember] public ErrorCode Code;
        [DataMember] public string Message;
        [DataMember] public string Info;
    }

    [DataContract]
    public class OpenUrl
    {
        [DataMember] public string Url;
        [DataMember] public int Width;
        [DataMember] public int Height;
        [DataMember] public bool DefaultBrowser;
        [DataMember] public string Text;
    }

    [DataContract]
    public class UICallback
    {
        [DataMember] public UICallbackCode Code;
        [DataMember] public string[] Path;
        [DataMember] public string Message;
        [DataMember] public UICallbackButton[] Buttons;
    }

    [DataContract]
    public class UICallbackButton
    {
        [DataMember] public string CustomOp;
        [DataMember] public string Text;
    }

    /// <summary>
    /// Nullable members such as Index, Size, MaxSize, Files, Folders and the two times stay null
    /// when the server omits them. Non-nullable ones fall back to their defaults, for example
    /// Version 0 and EnableIndex false.
    /// </summary>
    [DataContract]
    public class Item
    {
        [DataMember] public string Id;
        [DataMember] public uint? Index;
        [DataMember] public string DisplayName;
        [DataMember] public string PageUrl;
        [DataMember] public ItemType Type;
        [DataMember] public FileType FileType;
        [DataMember] public ulong Version;
        [DataMember] public long? Size;
        [DataMember] public long? MaxSize;
        [DataMember] public long? Files;
        [DataMember] public long? Folders;
        [DataMember] public DateTime? CreateTime;
        [DataMember] public DateTime? ModifyTime;
        [DataMember] public AllowedOperations AllowedOperations;
        [DataMember] public CustomOperations[] CustomOperations;
        [DataMember] public ImageInfo ImageInfo;
        [DataMember] public Icon[] Icons;
        [DataMember] public SortKey Sorting;
        [DataMember] public bool EnableIndex;
        [DataMember] public AltStream[] AltStreams;
    }

    /// <summary>
    /// CreateFolder, Rename, CreateFile and UpdateImage are objects rather than bools, so they
    /// arrive as null when omitted. Missing bool members arrive as false.
    /// </summary>
    [DataContract]
    public class AllowedOperations
    {
        [DataMember] public RenamingRule CreateFolder;
        [DataMember] public CreateFile CreateFile;
        [DataMember] public bool EnumFolders;
        [DataMember] public bool EnumFiles;
        [DataMember] public bool Delete;
        [DataMember] public RenamingRule Rename;
        [DataMember] public bool UpdateStream;
        [DataMember] public bool UpdateMetadata;
        [DataMember] public bool GetMetadata;
        [DataMember] public bool AltStreams;
        [DataMember] public bool GetImage;
        [DataMember] public ImageInfo UpdateImage;
        [DataMember] public string[] SupportedFormats;
        [DataMember] public SortKey[] SortKeys;
    }

    [DataContract]
    public class RenamingRule
    {
        [DataMember] public string Name;
        [DataMember] public char[] InvalidChars;
        [DataMember] public uint MaxLength;
        [DataMember] public bool OnlyOnce;
    }

    /// <summary>
    /// DataContractSerializer writes the inherited RenamingRule members before UpdateImage and
    /// AltStreams. Because AllowedOperations declares this field with the CreateFile type itself,
    /// no KnownType declaration is needed.
    /// </summary>
    [DataContract]
    public class CreateFile : RenamingRule
    {
        [DataMember] public ImageInfo UpdateImage;
        [DataMember] public bool AltStreams;
    }

    [DataContract]
    public class ImageInfo
    {
        [DataMember] public ImageType Type;
        [DataMember] public int Width;
        [DataMember] public int Height;
    }

    [DataContract]
    public class SortKey
    {
        [DataMember] public string Key;
        [DataMember] public bool DescOrNewToBegin;
        [DataMember] public string DisplayName;
    }

    [DataContract]
    public class CustomOperations
    {
        [DataMember] public string DisplayName;
        [DataMember] public OpenUrl OpenUrl;
        [DataMember] public string Name;
    }

    [DataContract]
    public class Icon
    {
        [DataMember] public string Id;
        [DataMember] public string Tooltip;
    }

    [DataContract]
    public class AltStream
    {
        [DataMember] public string Name;
        [DataMember] public long Size;
    }

    [DataContract]
    public class Video
    {
        [DataMember] public VideoStream[] Streams;
        [DataMember] public int Length;
        [DataMember] public VideoState Status;
    }

    /// <summary>
    /// Video.Stream is the contract name a type nested in Video would get by default. This
    /// top-level class uses it so the server's name still matches.
    /// </summary>
    [DataContract(Name = "Video.Stream")]
    public class VideoStream
    {
        [DataMember] public int Width;
        [DataMember] public int Height;
        [DataMember] public long Size;
        [DataMember] public string Url;
    }

    [DataContract]
    public class Change
    {
        [DataMember] public string[] Path;
        [DataMember] public long ChangeTime;
        [DataMember] public long Number;
        [DataMember] public ChangeType ChangeType;
        [DataMember] public ItemType ItemType;
    }

    /// <summary>
    /// No DataContract attribute means values are written by name. A code the server sends that has
    /// no member here makes the whole reply fail to deserialize, and the numbers only matter inside
    /// this process.
    /// </summary>
    public enum ErrorCode
    {
        None = 0, UnknownError = 1, NotFound = 2, NotAllowed = 3, RequireAuthorization = 4, AccountNotFound = 5,
        SetAccessTokenNotCalled = 6, TryItAgain = 7, InvalidAccount = 8, SharingViolation = 9, AccessDenied = 10,
        Aborted = 11, InvalidPath = 12, SizeLimitReached = 13, FolderIsNotEmpty = 14, StreamError = 15,
        AccountCredentialsInvalid = 16, NetworkError = 17, Renamed = 100000, RequiredRefresh = 100001,
        ShowBuyButton = 1000003, Cancelled = 1000004, UICallback = 1000005
    }

    /// <summary>
    /// All is -1, which sets every bit, so All &amp; x equals x for any member. As a filter it
    /// therefore covers every combination, for example Folder | File = 3.
    /// </summary>
    [Flags]
    public enum ItemType { All = -1, Folder = 1, File = 2, Root = 4, Service = 8, Bin = 16, Share = 32, Shared = 64, Trial = 128 }

    public enum FileType { Unknown = 0, Image = 1, AGif = 2, Vector = 3, Video = 4, Audio = 5 }

    public enum ImageType { Unknown = 0, JPEG = 1 }

    /// <summary>
    /// Values 1 to 10 occupy only the low four bits and are numbered in sequence, so they compare
    /// only as whole values; 3 equals Rename | Delete. Added (16) through UnknownAll (256) are
    /// single higher bits. In Added | Rename = 17 the bit 16 and the code 1 can therefore be
    /// separated.
    /// </summary>
    [Flags]
    public enum ChangeType
    {
        Rename = 1, Delete = 2, UpdateFileStream = 3, Create = 4, Sort = 5, UpdateImage = 6, UpdateSecurity = 7,
        UpdateMetadata = 8, UpdateVideo = 9, Unknown = 10, Added = 16, Refresh = 32, CopyTo = 64, MoveTo = 128, UnknownAll = 256
    }

    public enum ChangesState { Running = 1, Paused = 2 }

    public enum CanDoIt { No = 0, Yes_OnServer = 1, Yes_OnClient = 2 }

    public enum TransType { Optimistic = 0, Pessimistic = 1 }

    public enum UICallbackCode { MoveFromSharedFolder = 1 }

    /// <summary>
    /// In an enum marked [DataContract], only members marked [EnumMember] are serialized, so each
    /// member carries it.
    /// </summary>
    [DataContract(Name = "Video.State")]
    public enum VideoState { [EnumMember] InQueue = 1, [EnumMember] Failed = 2, [EnumMember] Ready = 3 }

    /// <summary>
    /// The namespace matches System.Drawing's own enum, which the server's contract uses directly.
    /// Several names share a value because they describe the same transform, for example
    /// Rotate180FlipX and RotateNoneFlipY are both 6, and Rotate180FlipXY and RotateNoneFlipNone
    /// are both 0.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/System.Drawing")]
    public enum RotateFlipType
    {
        [EnumMember] RotateNoneFlipNone = 0, [EnumMember] Rotate90FlipNone = 1, [EnumMember] Rotate180FlipNone = 2,
        [EnumMember] Rotate270FlipNone = 3, [EnumMember] RotateNoneFlipX = 4, [EnumMember] Rotate90FlipX = 5,
        [EnumMember] Rotate180FlipX = 6, [EnumMember] Rotate270FlipX = 7, [EnumMember] RotateNoneFlipY = 6,
        [EnumMember] Rotate90FlipY = 7, [EnumMember] Rotate180FlipY = 4, [EnumMember] Rotate270FlipY = 5,
        [EnumMember] RotateNoneFlipXY = 2, [EnumMember] Rotate90FlipXY = 3, [EnumMember] Rotate180FlipXY = 0,
        [EnumMember] Rotate270FlipXY = 1
    }
}
