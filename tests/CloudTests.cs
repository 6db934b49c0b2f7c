using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using StubServer;
using TortaTec;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Tests
{
    // Cloud jobs through ApiService -> GarbedorHost -> WcfApiService -> CloudService -> the Cloud stand-in (stubs/StubServer/CloudStub.cs)
    [Collection("host")]
    [TestCaseOrderer("Tests.CloudTests+NetworkErrorLast", "Tests")]
    public class CloudTests
    {
        /// <summary>
        /// Static because xUnit builds a new CloudTests for every test; the first constructor
        /// connects and every later test reuses that connection and its cache.
        /// </summary>
        static ApiService shared;
        readonly ApiService api;
        /// <summary>
        /// Path of the account root, "cloud" plus the account's id; Folder uses it as the default
        /// parent.
        /// </summary>
        readonly string[] acc;

        public CloudTests()
        {
            api = shared ?? (shared = HostFixture.Connect());
            // The account id is the first item Enum lists under "cloud";
            // GetEnumFindShowWhatWasCreated checks that this list holds exactly one item.
            acc = new[] { "cloud", ((Item[])Ok(api.Enum(new[] { "cloud" }, ItemType.All)))[0].Id };
        }

        /// <summary>
        /// Fails the test with the error's code and message when Error is set, else returns Result;
        /// warnings are not checked, so tests that need them read the Response themselves.
        /// </summary>
        static object Ok(Response response)
        {
            Assert.True(response.Error == null, response.Error == null ? "" : response.Error.Code + " " + response.Error.Message);
            return response.Result;
        }

        /// <summary>
        /// Builds a new array and leaves the input untouched, e.g. {"cloud","A"} plus "B" gives
        /// {"cloud","A","B"}.
        /// </summary>
        static string[] Add(string[] path, string id)
        {
            return path.Concat(new[] { id }).ToArray();
        }

        string[] Folder(string[] parent = null)
        {
            // The name is "F" plus the first 8 hex digits of a new Guid, so repeated runs don't
            // hit the duplicate-name error that ErrorsAreMapped expects.
            var item = (Item)Ok(api.CreateFolder(parent ?? acc, "F" + Guid.NewGuid().ToString("N").Substring(0, 8)));
            return Add(parent ?? acc, item.Id);
        }

        string[] File(string[] folder, string name, byte[] bytes)
        {
            // Returns the new file's full path, not the Item, so the result can be passed straight
            // to other calls.
            return Add(folder, ((Item)Ok(api.CreateFile(folder, name, bytes))).Id);
        }

        /// <summary>
        /// Encodes a blank bitmap; only the pixel size and the JPEG format matter to the tests.
        /// </summary>
        static byte[] Jpeg(int width, int height)
        {
            using (var bitmap = new System.Drawing.Bitmap(width, height))
            {
                var ms = new MemoryStream();
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        static System.Drawing.Size SizeOf(byte[] image)
        {
            using (var a = System.Drawing.Image.FromStream(new MemoryStream(image)))
            {
                return a.Size;
            }
        }

        // the caller's end of a Pipe_ job: PipeHelper's packet format over a named pipe
        static Response WritePipe(byte[] bytes, Func<string, Response> call)
        {
            var name = "CloudTests_" + Guid.NewGuid().ToString("N");
            using (var pipe = new NamedPipeServerStream(name, PipeDirection.InOut))
            {
                var writer = Task.Run(() => { pipe.WaitForConnection(); WcfServiceLibrary.PipeHelper.Write(new MemoryStream(bytes), pipe); pipe.Flush(); });
                var response = call(name);
                try
                {
                    // Waits at most 10 s; a writer still running then is abandoned, and disposing
                    // the pipe ends it.
                    writer.Wait(10000);
                }
                catch (AggregateException)
                {
                    // a job that does not read the pipe closes it
                }
                return response;
            }
        }

        /// <summary>
        /// The response's Result is the name of a pipe the job serves; this connects within 10 s
        /// and reads packets until their end.
        /// </summary>
        static byte[] ReadPipe(Response response)
        {
            using (var pipe = new NamedPipeClientStream(".", (string)Ok(response), PipeDirection.InOut))
            {
                pipe.Connect(10000);
                var ms = new MemoryStream();
                WcfServiceLibrary.PipeHelper.Read(pipe, ms);
                return ms.ToArray();
            }
        }

        Change[] ChangesSince(long number)
        {
            // GetChanges starts at the number it is given, so passing number + 1 returns only
            // later changes; ChangesSince(n - 1) therefore includes change n itself.
            return (Change[])Ok(api.GetChanges(acc, number + 1, ItemType.All));
        }

        [Fact]
        public void GetEnumFindShowWhatWasCreated()
        {
            var folder = Folder();
            var item = (Item)Ok(api.Get(folder));
            Assert.True(item.Type.HasFlag(ItemType.Folder));
            Assert.Contains((Item[])Ok(api.Enum(acc, ItemType.Folder)), a => a.Id == item.Id);
            // Holds only while no file is ever created directly in the account root; every
            // helper-made file goes inside a folder.
            Assert.Empty((Item[])Ok(api.Enum(acc, ItemType.File)));
            // The lowercased name still finds the folder, so Find matches regardless of case.
            Assert.Equal(item.Id, ((Item[])Ok(api.Find(acc, item.DisplayName.ToLower(), ItemType.All))).Single().Id);
            var root = ((Item[])Ok(api.Enum(new[] { "cloud" }, ItemType.All))).Single();
            Assert.Equal(acc[1], root.Id);
            Assert.NotNull(root.AllowedOperations.CreateFolder);
        }

        [Fact]
        public void CreateFileFromBytesFileAndPipe()
        {
            var folder = Folder();
            var jpeg = Jpeg(40, 20);
            // Width, height and file type come from the JPEG bytes, and Size equals their byte
            // count.
            var image = (Item)Ok(api.Get(File(folder, "a.jpg", jpeg)));
            Assert.Equal(FileType.Bitmap, image.FileType);
            Assert.Equal(40, image.ImageInfo.Width);
            Assert.Equal(20, image.ImageInfo.Height);
            Assert.Equal(jpeg.Length, image.Size);

            var temp = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(temp, Encoding.UTF8.GetBytes("from a file"));
            var fromFile = (Item)Ok(api.File_CreateFile(folder, "b.txt", temp));
            // The temp file is deleted as soon as the call returns, so the job must have finished
            // reading it by then.
            System.IO.File.Delete(temp);
            // An empty alt-stream name reads the main stream, as null does elsewhere.
            Assert.Equal("from a file", Encoding.UTF8.GetString((byte[])Ok(api.GetFileStream(Add(folder, fromFile.Id), ""))));

            var fromPipe = (Item)Ok(WritePipe(Encoding.UTF8.GetBytes("from a pipe"), name => api.Pipe_CreateFile(folder, "c.txt", name)));
            Assert.Equal("c.txt", fromPipe.DisplayName);
            Assert.Equal("from a pipe", Encoding.UTF8.GetString((byte[])Ok(api.GetFileStream(Add(folder, fromPipe.Id), ""))));
            Assert.Equal(3, ((Item[])Ok(api.Enum(folder, ItemType.File))).Length);
        }

        [Fact]
        public void FileOverOneMiBUploadsInParallelAndStreamsBack()
        {
            // 3 MiB plus 77 bytes is odd, so it leaves a partial last block for any power-of-two
            // block size; the fixed seed keeps the data the same on every run.
            var bytes = new byte[3 * 1024 * 1024 + 77];
            new Random(5).NextBytes(bytes);
            var folder = Folder();
            var file = File(folder, "big.bin", bytes);
            Assert.Equal(bytes, (byte[])Ok(api.GetFileStream(file, null)));
            Assert.Equal(bytes, ReadPipe(api.Pipe_GetFileStream(file, null)));
            var piped = (Item)Ok(WritePipe(bytes, name => api.Pipe_CreateFile(folder, "piped.bin", name)));
            Assert.Equal(bytes, (byte[])Ok(api.GetFileStream(Add(folder, piped.Id), "")));
            // a source that fails after its first read sends its error once and ends the pipe
            var packets = new MemoryStream(new byte[64 * 1024]);
            WcfServiceLibrary.PipeHelper.Write(new FailingStream(bytes), packets);
            packets.Position = 0;
            Assert.Equal("lost", Assert.Throws<Exception>(() => WcfServiceLibrary.PipeHelper.Read(packets, new MemoryStream())).Message);
            // a pipe cut short before its EOF packet is an error, not a shorter file
            var whole = new MemoryStream();
            WcfServiceLibrary.PipeHelper.Write(new MemoryStream(bytes), whole);
            // Only the first half of a well-formed packet stream is given, so the EOF packet is
            // missing.
            Assert.Throws<IOException>(() => WcfServiceLibrary.PipeHelper.Read(new MemoryStream(whole.ToArray(), 0, (int)whole.Length / 2), new MemoryStream()));
        }

        /// <summary>
        /// Serves its first Read from the bytes; once Position has moved, every later Read throws
        /// IOException "lost".
        /// </summary>
        class FailingStream : MemoryStream
        {
            public FailingStream(byte[] bytes) : base(bytes)
            {
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (Position > 0)
                {
                    throw new IOException("lost");
                }
                return base.Read(buffer, offset, count);
            }
        }

        [Fact]
        public void AltStreamsAreReadByNameAndDeleted()
        {
            var folder = Folder();
            var file = File(folder, "a.bin", new byte[] { 1, 2, 3 });
            // A "name:stream" file name in the same folder adds an alt stream to a.bin, not a new
            // item.
            File(folder, "a.bin:thumb", new byte[] { 9, 8 });
            File(folder, "a.bin:info", new byte[] { 7 });
            // Names are sorted before comparing so the order Get returns them in doesn't matter.
            Assert.Equal(new[] { "info", "thumb" }, ((Item)Ok(api.Get(file))).AltStreams.Select(a => a.Name).OrderBy(a => a));
            Assert.Equal(new byte[] { 9, 8 }, ReadPipe(api.Pipe_GetFileStream(file, "thumb")));
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])Ok(api.GetFileStream(file, "")));
            Assert.Equal(ErrorCode.UnknownError, api.GetFileStream(file, "none").Error.Code);

            Ok(api.DeleteAltStream(file, "thumb"));
            Assert.Equal("info", ((Item)Ok(api.Get(file))).AltStreams.Single().Name);
            Ok(api.DeleteAllStreams(file));
            // After all alt streams are deleted, AltStreams is null, not an empty array.
            Assert.Null(((Item)Ok(api.Get(file))).AltStreams);
        }

        [Fact]
        public void RenameAndMetadata()
        {
            var folder = Folder();
            var number = api.Rename(folder, "Renamed " + folder.Last()).ChangeNumber;
            Assert.Equal("Renamed " + folder.Last(), ((Item)Ok(api.Get(folder))).DisplayName);
            // ChangesSince(number - 1) includes the rename's own change number.
            Assert.Contains(ChangesSince(number - 1), a => a.ChangeType == ChangeType.Rename && a.Path.SequenceEqual(folder));

            Ok(api.UpdateMetadata(folder, "rating", "{\"stars\":4}"));
            Assert.Equal("{\"stars\":4}", (string)Ok(api.GetMetadata(folder, "rating")));
            // A key never set gives a null Result with no error.
            Assert.Null(Ok(api.GetMetadata(folder, "other")));
        }

        [Fact]
        public void DeleteMovesToTheBinAndRestoreBringsBack()
        {
            var folder = Folder();
            var file = File(folder, "x.txt", new byte[] { 1 });
            // The bin is the single folder in the account root carrying the Bin flag.
            var bin = Add(acc, ((Item[])Ok(api.Enum(acc, ItemType.Folder))).Single(a => a.Type.HasFlag(ItemType.Bin)).Id);
            var number = api.Get(file).ChangeNumber;

            Ok(api.Delete(file));
            var changes = ChangesSince(number);
            // Deleting yields two changes: the bin is added-and-refreshed, and the file's old path
            // is deleted.
            Assert.Contains(changes, a => a.ChangeType == (ChangeType.Added | ChangeType.Refresh) && a.Path.SequenceEqual(bin));
            Assert.Contains(changes, a => a.ChangeType == ChangeType.Delete && a.Path.SequenceEqual(file));
            Assert.Empty((Item[])Ok(api.Enum(folder, ItemType.All)));
            var deleted = ((Item[])Ok(api.Enum(bin, ItemType.All))).Single(a => a.Id == file.Last());
            Assert.Contains(deleted.CustomOperations, a => a.Name == "Restore");

            var restored = api.CallCustomOp(Add(bin, deleted.Id), "Restore");
            Assert.Equal(ErrorCode.RequiredRefresh, restored.Warning.Code);
            // Without this, Enum could answer from the client cache with the empty listing read
            // above.
            api.RemoveFromCache(folder);
            Assert.Equal(file.Last(), ((Item[])Ok(api.Enum(folder, ItemType.All))).Single().Id);
        }

        [Fact]
        public void GetImageRotateAndDeleteImage()
        {
            var file = File(Folder(), "p.jpg", Jpeg(40, 20));
            // A 40x20 image asked for in 20x20 scales by min(20/40, 20/20) = 0.5 to 20x10; a 10x10
            // box gives 10x5.
            Assert.Equal(new System.Drawing.Size(20, 10), SizeOf((byte[])Ok(api.GetImage(file, 20, 20))));
            Assert.Equal(new System.Drawing.Size(10, 5), SizeOf(ReadPipe(api.Pipe_GetImage(file, 10, 10))));

            var number = api.Get(file).ChangeNumber;
            // Rotating 90 degrees swaps the stored size to 20x40.
            var rotated = (Item)Ok(api.UpdateImage(file, RotateFlipType.Rotate90FlipNone, false));
            Assert.Equal(20, rotated.ImageInfo.Width);
            Assert.Equal(40, rotated.ImageInfo.Height);
            Assert.Contains(ChangesSince(number), a => a.ChangeType == ChangeType.UpdateImage && a.Path.SequenceEqual(file));
            // 0 by 0 returns the image at its stored size.
            Assert.Equal(new System.Drawing.Size(20, 40), SizeOf((byte[])Ok(api.GetImage(file, 0, 0))));

            Ok(api.ToResponse(api.Api.DeleteImage(file)));  // ApiService has no DeleteImage; its WCF client has
            Assert.Null(((Item)Ok(api.Get(file))).ImageInfo);
            // Once the image is deleted, ImageInfo is null and GetImage is refused.
            Assert.Equal(ErrorCode.NotAllowed, api.GetImage(file, 10, 10).Error.Code);
        }

        [Fact]
        public void UpdateMainStreamAltStreamAndImage()
        {
            var folder = Folder();
            var file = File(folder, "s.txt", new byte[] { 1 });
            Ok(api.UpdateFileStream(file, new byte[] { 2, 3 }, null));
            Assert.Equal(new byte[] { 2, 3 }, (byte[])Ok(api.GetFileStream(file, null)));
            // Replacing the main stream keeps the file's id, and the folder still holds only that
            // one item.
            Assert.Equal(file.Last(), ((Item[])Ok(api.Enum(folder, ItemType.All))).Single().Id);

            var temp = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(temp, new byte[] { 5, 6, 7 });
            Ok(api.File_UpdateFileStream(file, temp, "notes"));
            System.IO.File.Delete(temp);
            Assert.Equal(3, ((Item)Ok(api.Get(file))).AltStreams.Single(a => a.Name == "notes").Size);
            // The pipe update replaces the "notes" stream while the main stream keeps {2, 3}.
            Ok(WritePipe(new byte[] { 4 }, name => api.Pipe_UpdateFileStream(file, name, "notes")));
            Assert.Equal(new byte[] { 4 }, (byte[])Ok(api.GetFileStream(file, "notes")));
            Assert.Equal(new byte[] { 2, 3 }, (byte[])Ok(api.GetFileStream(file, null)));

            Ok(WritePipe(Jpeg(40, 90), name => api.Pipe_UpdateImage(file, name)));
            Assert.Equal(new System.Drawing.Size(40, 90), SizeOf((byte[])Ok(api.GetImage(file, 0, 0))));
            // Replacing the image over a pipe adds no item to the folder.
            Assert.Single((Item[])Ok(api.Enum(folder, ItemType.All)));

            // A folder takes no stream, and both sort calls are refused for this folder.
            Assert.Equal(ErrorCode.NotAllowed, api.UpdateFileStream(folder, new byte[] { 2 }, null).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.SortByKey(folder, "name", false).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.SortCustom(folder, new[] { file.Last() }).Error.Code);
        }

        [Fact]
        public void CanMoveCanCopyMoveCopy()
        {
            var a = Folder();
            var b = Folder();
            var file = File(a, "m.txt", new byte[] { 4 });
            // This literal id is used as is; CanMove into it gives No.
            var bin = Add(acc, "000000000000000000000002");
            Assert.Equal(CanDoIt.Yes_OnServer, (CanDoIt)Ok(api.CanMove(file, b, false)));
            Assert.Equal(CanDoIt.No, (CanDoIt)Ok(api.CanMove(file, bin, false)));
            Assert.Equal(CanDoIt.Yes_OnServer, (CanDoIt)Ok(api.CanCopy(file, b, false)));
            // Copying a file is done on the server, while copying a folder is reported as done on
            // the client.
            Assert.Equal(CanDoIt.Yes_OnClient, (CanDoIt)Ok(api.CanCopy(a, b, false)));

            // Move keeps the item's id, and Copy below gets a new id with the same bytes.
            Assert.Equal(file.Last(), ((Item)Ok(api.Move(file, b))).Id);
            Assert.Empty((Item[])Ok(api.Enum(a, ItemType.All)));
            var copy = (Item)Ok(api.Copy(Add(b, file.Last()), a));
            Assert.NotEqual(file.Last(), copy.Id);
            Assert.Equal(new byte[] { 4 }, (byte[])Ok(api.GetFileStream(Add(a, copy.Id), "")));
            Assert.Single((Item[])Ok(api.Enum(b, ItemType.All)));
        }

        [Fact]
        public void ShareThenMoveOutAsksThroughUICallback()
        {
            var shared = Folder();
            var other = Folder();
            var file = File(shared, "s.txt", new byte[] { 1 });
            var share = api.CallCustomOp(shared, "Share");
            Assert.Contains("id=" + shared.Last(), share.OpenUrl.Url);
            // The share page is fetched first and the dialog-closed op sent after it.
            new WebClient().DownloadString(share.OpenUrl.Url);
            Ok(api.CallCustomOp(shared, "Share:OnCloseDialog"));
            Assert.True(((Item)Ok(api.Get(shared))).Type.HasFlag(ItemType.Share));

            var asked = api.Move(file, other);
            Assert.Equal(ErrorCode.UICallback, asked.Warning.Code);
            Assert.Equal(UICallbackCode.MoveFromSharedFolder, asked.UICallback.Code);
            // Button 1 is the cancelling choice and button 0 the one that moves; each carries the
            // custom op to call on the callback's path.
            var cancel = api.CallCustomOp(asked.UICallback.Path, asked.UICallback.Buttons[1].CustomOp);
            Assert.Equal(ErrorCode.Cancelled, cancel.Warning.Code);
            // After a cancel, the next unrelated call carries no leftover warning.
            Assert.Null(api.Rename(other, "After cancel " + other.Last()).Warning);

            asked = api.Move(file, other);
            var moved = api.CallCustomOp(asked.UICallback.Path, asked.UICallback.Buttons[0].CustomOp);
            // Confirming performs the move, keeps the file's id and asks for a refresh.
            Assert.Equal(file.Last(), ((Item)Ok(moved)).Id);
            Assert.Equal(ErrorCode.RequiredRefresh, moved.Warning.Code);
            Assert.Equal(file.Last(), ((Item[])Ok(api.Enum(other, ItemType.All))).Single().Id);
        }

        [Fact]
        public void PessimisticTransactionShowsChangesOnlyAfterCommit()
        {
            Ok(api.BeginTrans(acc, TransType.Pessimistic));
            var number = api.Get(acc).ChangeNumber;
            var kept = Folder();
            // Inside a pessimistic transaction the new folder's Create change stays hidden until
            // Commit.
            Assert.DoesNotContain(ChangesSince(number), a => a.Path.SequenceEqual(kept));
            Ok(api.Commit(acc));
            Assert.Contains(ChangesSince(number), a => a.ChangeType == ChangeType.Create && a.Path.SequenceEqual(kept));

            Ok(api.BeginTrans(acc, TransType.Pessimistic));
            number = api.Get(acc).ChangeNumber;
            var dropped = Folder();
            Ok(api.Rollback(acc));
            Assert.DoesNotContain(ChangesSince(number), a => a.Path.SequenceEqual(dropped));
            // Rollback removes both the folder and its change.
            Assert.Equal(ErrorCode.NotFound, api.Get(dropped).Error.Code);
            // With no transaction open, Commit is refused.
            Assert.Equal(ErrorCode.NotAllowed, api.Commit(acc).Error.Code);
        }

        [Fact]
        public void GetVideoGivesLengthInSecondsAndStreams()
        {
            var folder = Folder();
            var clip = File(folder, "clip.mp4", MiviriaStub.Mp4(75, 640, 360));
            Assert.Equal(FileType.Video, ((Item)Ok(api.Get(clip))).FileType);
            var video = (Video)Ok(api.GetVideo(clip));
            // Length is in seconds and matches the first argument given to MiviriaStub.Mp4.
            Assert.Equal(75, video.Length);
            Assert.Equal(VideoState.Ready, video.Status);
            var stream = video.Streams.Single();
            Assert.Equal(360, stream.Height);
            // The stream URL serves the same bytes that were uploaded.
            Assert.Equal(MiviriaStub.Mp4(75, 640, 360), new WebClient().DownloadData(stream.Url));
            Assert.Equal(ErrorCode.NotAllowed, api.GetVideo(File(folder, "n.txt", new byte[] { 1 })).Error.Code);
        }

        [Fact]
        public void CloseEndsTheCloudSession()
        {
            var other = HostFixture.Connect();
            Ok(other.Get(acc));
            // Counting tokens before and after works only while no other connection opens or
            // closes meanwhile, which the "host" collection provides.
            var open = CloudStub.Tokens.Count;
            other.Close();
            Assert.Equal(open - 1, CloudStub.Tokens.Count);
        }

        // another device renames through the Cloud API itself
        static void RenameElsewhere(string[] path, string name)
        {
            var url = Stubs.Url + "garbedor/v3/Services/Api.svc";
            var client = new WcfServiceLibrary.Cloud.ApiClient(new BasicHttpBinding(), new EndpointAddress(url));
            var token = client.GetConfig("device-2", WcfServiceLibrary.Cloud.AppCode.Garbedor, 19, "device-2", "en-US").Object.Token;
            Assert.Null(client.Rename(token, path.Skip(1).ToArray(), name).Error);
            client.Close();
        }

        [Fact]
        public void CacheServesUntilAChangeRemovalRefreshOrRootVersionChange()
        {
            var folder = Folder();
            var child = Folder(folder);
            var file = File(child, "c.txt", new byte[] { 1 });
            // Clears the account's cached items so the Get and Enum below fill the cache fresh.
            api.RemoveFromCache(acc);
            Ok(api.Get(folder));
            Ok(api.Enum(folder, ItemType.All));
            RenameElsewhere(child, "one");
            // The rename made elsewhere is not seen yet; both Enum and Get answer from the cache.
            Assert.NotEqual("one", ((Item[])Ok(api.Enum(folder, ItemType.All))).Single().DisplayName);
            Assert.NotEqual("one", ((Item)Ok(api.Get(child))).DisplayName);
            // A change made through this client to child makes the next Enum of its parent fetch
            // it again, so the new name shows.
            Ok(api.UpdateMetadata(child, "k", "1"));
            Assert.Equal("one", ((Item[])Ok(api.Enum(folder, ItemType.All))).Single().DisplayName);
            Ok(api.Get(file));
            // Enum on a file is refused.
            Assert.Equal(ErrorCode.NotAllowed, api.Enum(file, ItemType.All).Error.Code);

            RenameElsewhere(child, "two");
            Assert.Equal("one", ((Item)Ok(api.Get(child))).DisplayName);
            // Removing just child from the cache makes the next Get fetch it.
            api.RemoveFromCache(child);
            Assert.Equal("two", ((Item)Ok(api.Get(child))).DisplayName);

            var number = api.Get(child).ChangeNumber;
            RenameElsewhere(child, "three");
            // Refreshing authorization drops cached data and records a change of type Unknown on
            // the account path.
            api.RefreshAuthorization();
            Assert.Equal("three", ((Item)Ok(api.Get(child))).DisplayName);
            Assert.Contains(ChangesSince(number), a => a.ChangeType == ChangeType.Unknown && a.Path.SequenceEqual(acc));

            // After the root has been listed, a rename elsewhere reaches this client with no
            // clearing call; the loop polls every 500 ms for up to 15 s.
            Ok(api.Enum(new[] { "cloud" }, ItemType.All));
            RenameElsewhere(child, "four");
            var until = DateTime.Now.AddSeconds(15);
            while (((Item)Ok(api.Get(child))).DisplayName != "four" && DateTime.Now < until)
            {
                Thread.Sleep(500);
            }
            Assert.Equal("four", ((Item)Ok(api.Get(child))).DisplayName);
        }

        [Fact]
        public void ChangesAreNumberedAndHeldWhilePaused()
        {
            var first = api.CreateFolder(acc, "N" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var path = Add(acc, ((Item)Ok(first)).Id);
            // The ChangeNumber returned by CreateFolder equals the Number of the change it caused.
            Assert.Equal(first.ChangeNumber, ChangesSince(first.ChangeNumber - 1).Single(a => a.Path.SequenceEqual(path)).Number);

            api.SetChanges(ChangesState.Paused);
            string[] second;
            try
            {
                second = Folder();
                // While paused, GetChanges returns nothing and its ChangeNumber stays at the last
                // delivered one.
                var paused = api.GetChanges(acc, first.ChangeNumber + 1, ItemType.All);
                Assert.Empty((Change[])Ok(paused));
                Assert.Equal(first.ChangeNumber, paused.ChangeNumber);
            }
            finally
            {
                // Resuming in finally keeps a failing assert from leaving changes paused for later
                // tests.
                api.SetChanges(ChangesState.Running);
            }
            // The Create held during the pause is delivered once changes run again.
            Assert.Contains(ChangesSince(first.ChangeNumber), a => a.ChangeType == ChangeType.Create && a.Path.SequenceEqual(second));
        }

        [Fact]
        public void ErrorsAreMapped()
        {
            Assert.Equal(ErrorCode.NotFound, api.Get(Add(acc, "ffffffffffffffffffffffff")).Error.Code);
            Assert.Equal(ErrorCode.InvalidAccount, api.Get(new[] { "cloud", "another-account", "x" }).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.Rename(Add(acc, "000000000000000000000002"), "Trash").Error.Code);
            var folder = Folder();
            var taken = ((Item)Ok(api.Get(folder))).DisplayName;
            var exists = api.CreateFolder(acc, taken);
            // A duplicate name comes back as UnknownError, with the reason only in the message.
            Assert.Equal(ErrorCode.UnknownError, exists.Error.Code);
            Assert.Contains("already exists", exists.Error.Message);

            var huge = Path.GetTempFileName();
            using (var stream = System.IO.File.OpenWrite(huge))
            {
                // 2L << 30 is 2,147,483,648 bytes (2 GiB); SetLength sizes the file without
                // writing data.
                stream.SetLength(2L << 30);
            }
            var full = api.File_CreateFile(folder, "huge.bin", huge);
            System.IO.File.Delete(huge);
            Assert.Equal(ErrorCode.SizeLimitReached, full.Error.Code);
            // The size limit gives both an error and a warning that a buy button should be shown.
            Assert.Equal(ErrorCode.ShowBuyButton, full.Warning.Code);
        }

        // runs last: for a minute after it the host refuses every cloud call
        [Fact]
        public void TwoTimeoutsWithinAMinuteGiveNetworkError()
        {
            var folder = Folder();
            api.RemoveFromCache(acc);
            CloudStub.Delay = TimeSpan.FromSeconds(11);
            try
            {
                Assert.Equal(ErrorCode.UnknownError, api.Get(folder).Error.Code);
                Assert.Equal(ErrorCode.UnknownError, api.Get(folder).Error.Code);
                var refused = api.Get(folder);
                Assert.Equal(ErrorCode.NetworkError, refused.Error.Code);
                Assert.NotNull(refused.OpenUrl);
            }
            finally
            {
                // The delay is reset even on failure, and the short sleep gives pending delayed
                // calls time to finish.
                CloudStub.Delay = TimeSpan.Zero;
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Named in the TestCaseOrderer attribute as "Tests.CloudTests+NetworkErrorLast", the '+'
        /// marking a nested type.
        /// </summary>
        public class NetworkErrorLast : ITestCaseOrderer
        {
            public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
            {
                // OrderBy sorts false before true and is stable, so only the timeout test moves to
                // the end and the others keep their order.
                return testCases.OrderBy(a => a.TestMethod.Method.Name == nameof(TwoTimeoutsWithinAMinuteGiveNetworkError));
            }
        }
    }
}
