/*
 * Contract of a storage backend in which every operation addresses an item by a path given as an
 * array of segments. Each operation returns a Response or a typed Response<T> instead of a bare
 * value, and OnError turns an exception raised for a path into such a Response. Besides reading,
 * listing, finding, creating, renaming, sorting and deleting items, it covers named metadata as
 * JSON text, alternate file streams, images and video, custom operations, and move and copy. It
 * also covers transactions opened with BeginTrans and closed with Commit or Rollback, whose kind
 * Transaction reports as a nullable TransType.
 */
using System;
using System.Drawing;
using System.IO;

namespace WcfServiceLibrary.Services
{
    public interface IService
    {
        TransType? Transaction { get; }
        Response OnError(Exception error, string[] path);
        Response<Item> Get(string[] path);
        Response<Item[]> Enum(string[] path, ItemType filter);
        Response<Item[]> Find(string[] path, string name, ItemType filter);
        Response<Item> CreateFolder(string[] path, string name);
        Response<Item> CreateFile(string[] path, string name, Stream stream);
        Response Delete(string[] path);
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);
        Response SortCustom(string[] path, string[] id);
        Response Rename(string[] path, string name);
        Response UpdateMetadata(string[] path, string name, string jsonValue);
        Response<string> GetMetadata(string[] path, string name);
        Response UpdateFileStream(string[] path, Stream stream, string streamName);
        Response<Stream> GetFileStream(string[] path, string name);
        Response DeleteAltStream(string[] path, string name);
        Response DeleteAllStreams(string[] path);
        Response<Stream> GetImage(string[] path, int width, int height);
        Response UpdateImage(string[] path, Stream stream);
        /// <summary>
        /// Unlike the overload above, this one takes no stream but a System.Drawing RotateFlipType
        /// and an isAdobeRgb flag, and returns a Response&lt;Item&gt; instead of a plain Response.
        /// </summary>
        Response<Item> UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb);
        Response DeleteImage(string[] path);
        Response<Item> CallCustomOp(string[] path, string name, ChangeList changes);
        /// <summary>
        /// CanMove and CanCopy answer with a CanDoIt value and take a localOnly flag that Move and
        /// Copy themselves lack.
        /// </summary>
        Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly);
        Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly);
        Response<Item> Move(string[] src, string[] dst);
        Response<Item> Copy(string[] src, string[] dst);
        Response BeginTrans(TransType type);
        Response Commit();
        Response Rollback();
        Response<Video> GetVideo(string[] path);
    }
}
