/*
 * Defines the objects and enums that TortaTec hands to COM callers; MessengerService returns a
 * Response from each of its calls. Each class has a fixed Guid, and most set
 * ClassInterfaceType.None, so COM reaches them only through the interface each one implements.
 * Response wraps a call's outcome: Error, Warning, OpenUrl and UICallback sit next to an untyped
 * Result. Item gathers nested operation, image, icon, stream and video objects. Enum values are
 * written out because COM callers see only the numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    /// <summary>
    /// Result is typed Object so that one envelope can serve every call; for example,
    /// MessengerService.Get puts a Message array in it, while other calls pass the wire result
    /// through unchanged.
    /// </summary>
    [ComVisible(true), Guid("EC2ABEBF-D21E-417C-BEFB-067DC0277965"), ClassInterface(ClassInterfaceType.None)]
    public class Response : IResponse
    {
        public Int64 Timestamp { get; set; }
        public Int64 ChangeNumber { get; set; }
        public OpenUrl OpenUrl { get; set; }
        public Error Error { get; set; }
        /// <summary>
        /// Warning reuses the Error class, so a warning has the same Code, Message and Info shape
        /// as an error.
        /// </summary>
        public Error Warning { get; set; }
        public Object Result { get; set; }
        public UICallback UICallback { get; set; }
        /// <summary>
        /// True exactly when Error is null. A reply that carries only a Warning still counts as OK.
        /// </summary>
        public bool IsOK => Error == null;
    }

    /// <summary>
    /// Serves both Response.Error and Response.Warning.
    /// </summary>
    [ComVisible(true), Guid("D6F0895B-1DDA-4CBE-9B1C-82C4AFB7CBE9"), ClassInterface(ClassInterfaceType.None)]
    public class Error : IError
    {
        public ErrorCode Code { get; set; }
        public string Message { get; set; }
        public string Info { get; set; }
    }

    [ComVisible(true), Guid("25D99E18-6237-4245-B5A7-01E1CC7CBC5C"), ClassInterface(ClassInterfaceType.None)]
    public class OpenUrl : IOpenUrl
    {
        public string Url { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Boolean DefaultBrowser { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Some members are plain values, while AllowedOperations, CustomOperations, ImageInfo, Icons
    /// and AltStreams are interface-typed, so COM callers reach those nested objects through their
    /// interfaces. Sorting and Video are class-typed instead.
    /// </summary>
    [ComVisible(true), Guid("7EF5D432-8DCD-457B-B66A-AE24E5E42DA9"), ClassInterface(ClassInterfaceType.None)]
    public class Item : IItem
    {
        public string Id { get; set; }
        public int Index { get; set; }
        public string DisplayName { get; set; }
        public string PageUrl { get; set; }
        public ItemType Type { get; set; }
        public FileType FileType { get; set; }
        public UInt64 Version { get; set; }
        public Int64 Size { get; set; }
        public Int64 MaxSize { get; set; }
        public Int64 Files { get; set; }
        public Int64 Folders { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public IAllowedOperations AllowedOperations { get; set; }
        public ICustomOperations[] CustomOperations { get; set; }
        public IImageInfo ImageInfo { get; set; }
        public IIcon[] Icons { get; set; }
        public SortKey Sorting { get; set; }
        public IAltStream[] AltStreams { get; set; }
        public Boolean EnableIndex { get; set; }
        public Video Video { get; set; }
    }

    /// <summary>
    /// Operations that need constraints carry an object instead of a Boolean. CreateFolder and
    /// Rename carry a renaming rule, CreateFile carries a CreateFile with its own rule members, and
    /// UpdateImage carries an ImageInfo. SortKeys and SupportedFormats are arrays.
    /// </summary>
    [ComVisible(true), Guid("FA8E9BD6-784E-4FD4-8262-9C1266EC09BA"), ClassInterface(ClassInterfaceType.None)]
    public class AllowedOperations : IAllowedOperations
    {
        public IRenamingRule CreateFolder { get; set; }
        public ICreateFile CreateFile { get; set; }
        public Boolean Delete { get; set; }
        public IRenamingRule Rename { get; set; }
        public Boolean UpdateStream { get; set; }
        public Boolean GetImage { get; set; }
        public ISortKey[] SortKeys { get; set; }
        public Boolean EnumFolders { get; set; }
        public Boolean EnumFiles { get; set; }
        public string[] SupportedFormats { get; set; }
        public IImageInfo UpdateImage { get; set; }
        public Boolean AltStreams { get; set; }
        public Boolean UpdateMetadata { get; set; }
        public Boolean GetMetadata { get; set; }
    }

    [ComVisible(true), Guid("EB7F99A7-DDD8-4681-A72B-4A8BE389A6FE"), ClassInterface(ClassInterfaceType.None)]
    public class RenamingRule : IRenamingRule
    {
        public string Name { get; set; }
        public char[] InvalidChars { get; set; }
        public UInt32 MaxLength { get; set; }
        public bool OnlyOnce { get; set; }
    }

    /// <summary>
    /// Repeats RenamingRule's four members without inheriting from it, and adds UpdateImage and
    /// AltStreams.
    /// </summary>
    [ComVisible(true), Guid("1A0B950C-04D8-4265-9BB5-56FDB228D4E1"), ClassInterface(ClassInterfaceType.None)]
    public class CreateFile : ICreateFile
    {
        public string Name { get; set; }
        public char[] InvalidChars { get; set; }
        public UInt32 MaxLength { get; set; }
        public Boolean OnlyOnce { get; set; }
        public IImageInfo UpdateImage { get; set; }
        public Boolean AltStreams { get; set; }
    }

    [ComVisible(true), Guid("9F64B843-5292-403C-B8D3-A7E93895CC85"), ClassInterface(ClassInterfaceType.None)]
    public class ImageInfo : IImageInfo
    {
        public ImageType Type { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    [ComVisible(true), Guid("B124FD6E-AB17-4B09-BCA0-4CB156CBE84E"), ClassInterface(ClassInterfaceType.None)]
    public class Icon : IIcon
    {
        public string Id { get; set; }
        public string Tooltip { get; set; }
    }

    [ComVisible(true), Guid("BD9F6F36-8A3B-4A9F-A3F0-F865BBF28E2F"), ClassInterface(ClassInterfaceType.None)]
    public class AltStream : IAltStream
    {
        public string Name { get; set; }
        public Int64 Size { get; set; }
    }

    [ComVisible(true), Guid("81AEA3FE-271B-4026-9F3D-C492B873496C"), ClassInterface(ClassInterfaceType.None)]
    public class CustomOperations : ICustomOperations
    {
        public string DisplayName { get; set; }
        public IOpenUrl OpenUrl { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Path is an array of segments rather than one joined string.
    /// </summary>
    [ComVisible(true), Guid("B9D2DA75-5F32-4F75-BAEF-A2ADCCAD0560"), ClassInterface(ClassInterfaceType.None)]
    public class Change : IChange
    {
        public string[] Path { get; set; }
        public Int64 ChangeTime { get; set; }
        public ChangeType ChangeType { get; set; }
        public ItemType ItemType { get; set; }
        public Int64 Number { get; set; }
    }

    /// <summary>
    /// Declared InterfaceIsDual, so COM clients can call it either late-bound through IDispatch or
    /// directly through its vtable.
    /// </summary>
    [ComVisible(true), Guid("479431DC-6201-4EC0-89CE-9AC99ADF457B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISortKey
    {
        string Key { get; set; }
        bool DescOrNewToBegin { get; set; }
        string DisplayName { get; set; }
    }

    [ComVisible(true), Guid("FC23FDFB-CFA6-4B07-9132-7D6F1A62B16F"), ClassInterface(ClassInterfaceType.None)]
    public class SortKey : ISortKey
    {
        public string Key { get; set; }
        public bool DescOrNewToBegin { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// Video, VideoStream, UICallback and UICallbackButton implement no interface and carry no
    /// ClassInterface attribute, unlike the classes above.
    /// </summary>
    [ComVisible(true), Guid("7F22F763-E3FE-4A82-87EF-805EECDC59BF")]
    public class Video
    {
        public VideoState Status { get; set; }
        public int Length { get; set; }
        public VideoStream[] Streams { get; set; }
    }

    [ComVisible(true), Guid("04A79212-7B7A-4CEF-937C-CF00E3A71166")]
    public class VideoStream
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public long Size { get; set; }
        public string Url { get; set; }
    }

    [ComVisible(true), Guid("B884AD4A-88C0-4F87-88D7-DAF0726387F6")]
    public class UICallback
    {
        public UICallbackCode Code { get; set; }
        public string[] Path { get; set; }
        public string Message { get; set; }
        public UICallbackButton[] Buttons { get; set; }
    }

    [ComVisible(true), Guid("4E44A104-7308-4BFD-9E46-E3C00CA9EAE2")]
    public class UICallbackButton
    {
        public string CustomOp { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// The named flags are distinct powers of two, so they combine; for example, Folder | Root = 1
    /// | 4 = 5. All = -1 has every bit set, so All.HasFlag(x) is true for any of the other values.
    /// </summary>
    [ComVisible(true), Guid("7B8E7AF6-9D00-4CCF-8FBA-44A8A026B58E"), Flags]
    public enum ItemType : int { All = -1, Folder = 1, File = 2, Root = 4, Service = 8, Bin = 16, Share = 32, Shared = 64, Trial = 128 }

    [ComVisible(true), Guid("7AEAF97B-6456-4BD3-B7D3-CAC848055085")]
    public enum ServiceState : int { Ready = 0, Error = 1 }

    [ComVisible(true), Guid("430139D2-41C3-4D7B-8C12-77A35FBC84F2")]
    public enum TransType : int { Optimistic = 0, Pessimistic = 1 }

    [ComVisible(true), Guid("3C0A1AEE-72B3-41EB-9CCC-86CB25F487FE")]
    public enum ImageType : int { Unknown = 0, JPEG = 1 }

    /// <summary>
    /// Numbering starts at 1, so default(VideoState), which is 0, matches no named value.
    /// UICallbackCode below behaves the same way.
    /// </summary>
    [ComVisible(true), Guid("0A395A27-DCDF-4C32-8CC7-624DBBEB9661")]
    public enum VideoState : int { InQueue = 1, Failed = 2, Ready = 3 }

    [ComVisible(true), Guid("E3FB488C-E9FE-4535-A545-D5F50629D93B")]
    public enum UICallbackCode : int { MoveFromSharedFolder = 1 }

    [ComVisible(true), Guid("46D188C2-4619-4A60-B863-2E3DDB26FD17")]
    public enum MsgState : int { New = 0, Read = 1 }

    /// <summary>
    /// Sixteen names share eight values, two names per value, because some rotation and flip pairs
    /// produce the same image. Rotate180 maps (x, y) to (-x, -y), and flipping X then gives (x,
    /// -y), which is RotateNoneFlipY, so both are 6.
    /// </summary>
    [ComVisible(true), Guid("F7AB87F5-FC40-40A8-9F2F-592F7ECBA338")]
    public enum RotateFlipType : int
    {
        RotateNoneFlipNone = 0, Rotate90FlipNone = 1, Rotate180FlipNone = 2, Rotate270FlipNone = 3,
        RotateNoneFlipX = 4, Rotate90FlipX = 5, Rotate180FlipX = 6, Rotate270FlipX = 7,
        RotateNoneFlipY = 6, Rotate90FlipY = 7, Rotate180FlipY = 4, Rotate270FlipY = 5,
        /// <summary>
        /// Rotate180FlipXY is 0 because flipping both axes undoes the 180-degree turn, leaving the
        /// image as it was.
        /// </summary>
        RotateNoneFlipXY = 2, Rotate90FlipXY = 3, Rotate180FlipXY = 0, Rotate270FlipXY = 1
    }
}
