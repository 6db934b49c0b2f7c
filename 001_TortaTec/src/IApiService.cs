/*
 * Dual COM interface for working with a tree of items, each addressed by a string array path. It
 * covers reading, listing and finding items; creating, renaming, deleting, moving and copying
 * them; sorting; reading and writing content streams, images and metadata; and bracketing edits in
 * transactions. Most operations return a Response, while Ping, Close, Sleep and a few setters
 * return nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("7AF38813-9A44-4415-8773-5DB004E79C61")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApiService
    {
        void Ping();
        void Close();
        void RemoveFromCache(string[] Path);
        void RefreshAuthorization();
        Response GetChanges(string[] Path, Int64 firstNumber, ItemType filter);
        Response Get(string[] Path);
        Response Enum(string[] Path, ItemType filter);
        Response Find(string[] Path, string Name, ItemType filter);
        Response CreateFolder(string[] Path, string Name);
        Response CreateFile(string[] Path, string Name, Byte[] bytes);
        Response Delete(string[] Path);
        Response Rename(string[] Path, string Name);
        Response UpdateFileStream(string[] Path, Byte[] bytes, string Name);
        Response GetFileStream(string[] Path, string Name);
        Response GetImage(string[] Path, int maxWidth, int maxHeight);
        Response CallCustomOp(string[] Path, string Name);
        string LastError { get; set; }
        Response TestError();
        void OpenConsole();
        string ID { get; set; }

        /// <summary>
        /// The Pipe_ and File_ variants name a pipe or a file path in place of the byte arrays that
        /// GetFileStream, CreateFile and UpdateFileStream pass directly.
        /// </summary>
        Response Pipe_GetFileStream(string[] Path, string streamName);
        Response Pipe_GetImage(string[] Path, int maxWidth, int maxHeight);
        Response File_CreateFile(string[] Path, string Name, string filePath);
        Response File_UpdateFileStream(string[] Path, string filePath, string streamName);
        /// <summary>
        /// CanMove and CanCopy take a localOnly flag alongside the source and destination paths
        /// that Move and Copy use.
        /// </summary>
        Response CanMove(string[] src, string[] dst, bool localOnly);
        Response CanCopy(string[] src, string[] dst, bool localOnly);
        Response Move(string[] src, string[] dst);
        Response Copy(string[] src, string[] dst);
        Response SortByKey(string[] Path, string Key, bool DescOrNewToBegin);
        Response SortCustom(string[] Path, string[] Id);
        Response Pipe_CreateFile(string[] Path, string Name, string pipeName);
        Response Pipe_UpdateFileStream(string[] Path, string pipeName, string streamName);
        Response Timeout(int timeout);
        Response GetIconStream(string Id);
        Response Pipe_UpdateImage(string[] Path, string pipeName);
        Response UpdateMetadata(string[] Path, string Name, string jsonValue);
        /// <summary>
        /// BeginTrans opens a transaction of the given TransType on a path, and Rollback or Commit
        /// then end it for that same path.
        /// </summary>
        Response BeginTrans(string[] Path, TransType Type);
        Response Rollback(string[] Path);
        Response Commit(string[] Path);

        /// <summary>
        /// State is the only property here that has no setter.
        /// </summary>
        ServiceState State{ get; }

        Response DeleteAllStreams(string[] Path);
        Response DeleteAltStream(string[] Path, string Name);
        Response UpdateImage(string[] Path, RotateFlipType rotateFlip, bool isAdobeRgb);
        Response GetMetadata(string[] Path, string Name);
        void SetOfflineMode(bool value);
        /// <summary>
        /// Init takes culture, access token, device and log identifiers, plus a flag for direct
        /// calls.
        /// </summary>
        Response Init(string culture, string accessToken, string deviceId, string logId, bool useDirectCall);
        void Sleep(int ms);
        void SetChanges(ChangesState state);
        Response GetVideo(string[] path);

        bool IsBeta();
    }
}
