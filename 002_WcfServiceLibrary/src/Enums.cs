/*
 * Declares plain enumerations for item kinds, transaction modes, error codes, change notifications
 * and media types, plus an exception type with no members of its own; nothing here holds state or
 * logic.
 */
using System;

namespace WcfServiceLibrary
{
    [Flags]
    public enum ItemType { 
        /// <summary>
        /// Folder through Trial are single bits 1 to 128, while All is -1 with every bit set, so
        /// All includes each of them.
        /// </summary>
        All = -1, Folder = 1, File = 2, Root = 4, Service = 8, Bin = 16, Share = 32,
        Shared = 64, Trial = 128
    }

    public enum TransType { Optimistic, Pessimistic }

    public enum UICallbackCode { MoveFromSharedFolder = 1 }

    public enum ErrorCode
    {
        /// <summary>
        /// The numbers differ from WcfServiceLibrary.Cloud.ErrorCode below 1000003: here
        /// AccountNotFound is 5, there it is 4, so a cast by number does not map names.
        /// </summary>
        None = 0, UnknownError = 1, NotFound = 2, NotAllowed = 3, RequireAuthorization = 4, AccountNotFound = 5,
        SetAccessTokenNotCalled = 6, TryItAgain = 7, InvalidAccount = 8, SharingViolation = 9, AccessDenied = 10,
        Aborted = 11, InvalidPath = 12, SizeLimitReached = 13, FolderIsNotEmpty = 14, StreamError = 15,
        AccountCredentialsInvalid = 16, NetworkError = 17, Renamed = 100000, RequiredRefresh = 100001,
        ShowBuyButton = 1000003, Cancelled = 1000004, UICallback = 1000005
    }

    [Flags]
    public enum ChangeType
    {
        /// <summary>
        /// Values 1 to 10 share low bits, so only 16 through 256 are single bits; for example
        /// Delete | Create gives 6, which equals UpdateImage.
        /// </summary>
        Rename = 1, Delete = 2, UpdateFileStream = 3, Create = 4, Sort = 5, UpdateImage = 6, UpdateSecurity = 7,
        UpdateMetadata = 8, UpdateVideo = 9, Unknown = 10, Added = 16, Refresh = 32, CopyTo = 64, MoveTo = 128, UnknownAll = 256
    }

    public enum ChangesState { Running = 1, Paused = 2 }

    public enum FileType { Unknown = 0, Image = 1, AGif = 2, Vector = 3, Video = 4, Audio = 5 }

    public enum ImageType { Unknown = 0, JPEG = 1 }

    public enum CanDoIt { No = 0, Yes_OnServer = 1, Yes_OnClient = 2 }

    public enum EmbedMode { None = 0, FullSize = 1 }

    public class AbortException : Exception { }
}
