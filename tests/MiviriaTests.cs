/*
 * Tests of the znrm and znrm_mobile_photos services through ApiService, with paths built as string
 * arrays such as ["znrm", account, tab, album, photo] and ["znrm_mobile_photos", account, photo].
 * Z and M prefix those roots, and Seed turns display names into ids by Find from account 42 down.
 * NewAlbum and Upload create items and return their paths, and Names lists display names in
 * enumeration order. Ok takes a typed Result from each response. Each test opens its session with
 * Connect, and MiviriaStub's static calls change the server's data or session between steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using StubServer;
using TortaTec;
using Xunit;

namespace Tests
{
    // Miviria ("znrm") and Mobile photos ("znrm_mobile_photos") jobs: ApiService -> GarbedorHost -> MiviriaService /
    // MobilePhotosService -> Miviria stand-in (stubs/StubServer/MiviriaStub.cs). Token "token-1" owns account 42: tab Travel
    // (album Alps: lake.jpg, peak.jpg, video clip), tab Private (album Secret), mobile photos IMG_0001.jpg, IMG_0003.jpg, VID_0002.
    // Jobs that change data work in a tab of their own.
    [Collection("host")]
    public class MiviriaTests : SessionTests
    {
        private static string[] Z(params string[] path)
        {
            // Z("42", "7") gives ["znrm", "42", "7"], and Z() alone is the service root.
            return new[] { "znrm" }.Concat(path).ToArray();
        }

        private static string[] M(params string[] path)
        {
            // M() is already the mobile photos account 42, so M(id) addresses a photo directly
            // below it.
            return new[] { "znrm_mobile_photos", "42" }.Concat(path).ToArray();
        }

        private static string[] Add(string[] path, string id)
        {
            // Returns a new array and leaves the path passed in unchanged, so a path can be reused
            // for several children.
            return path.Concat(new[] { id }).ToArray();
        }

        private static Item Find(ApiService api, string[] path, string name)
        {
            // Single makes the test fail unless the search finds exactly one item with that name.
            return Ok<Item[]>(api.Find(path, name, ItemType.All)).Single();
        }

        // path of tab/album/photo found by names from the account down
        private static string[] Seed(ApiService api, params string[] names)
        {
            // Each name is looked up under the path so far and its id appended: Seed(api,
            // "Travel", "Alps") gives ["znrm", "42", travelId, alpsId].
            var path = Z("42");
            foreach (var name in names)
            {
                path = Add(path, Find(api, path, name).Id);
            }
            return path;
        }

        // a new tab with a new album
        private static string[] NewAlbum(ApiService api)
        {
            // The tab name carries the first 8 hex digits of a new GUID, so repeated calls make
            // tabs with distinct names. The result has four parts, so Take(3) of it is the tab's
            // path, as several tests use.
            var tab = Ok<Item>(api.CreateFolder(Z("42"), "Tab " + Guid.NewGuid().ToString("N").Substring(0, 8))).Id;
            return Z("42", tab, Ok<Item>(api.CreateFolder(Z("42", tab), "Album")).Id);
        }

        private static string[] Upload(ApiService api, string[] album, string name, byte[] bytes)
        {
            // The returned path is the album path plus the id of the created file.
            return Add(album, Ok<Item>(api.CreateFile(album, name, bytes)).Id);
        }

        private static string[] Names(ApiService api, string[] path)
        {
            return Ok<Item[]>(api.Enum(path, ItemType.All)).Select(a => a.DisplayName).ToArray();
        }

        private static Size ImageSize(byte[] bytes)
        {
            // Decodes the bytes with System.Drawing to read the pixel size of the thumbnails
            // GetImage returns.
            using (var image = Image.FromStream(new MemoryStream(bytes)))
            {
                return image.Size;
            }
        }

        [Fact]
        public void GetEnumFindShowAccountTabsAlbumsAndPhotosWithIconsAndSortKeys()
        {
            var api = Connect();
            // The znrm root for this token lists exactly one account, whose only sort key is
            // "custom".
            var account = Ok<Item[]>(api.Enum(Z(), ItemType.All)).Single();
            Assert.Equal("Test User", account.DisplayName);
            Assert.Equal("custom", account.AllowedOperations.SortKeys.Single().Key);
            Assert.Equal("Test User", Ok<Item>(api.Get(Z("42"))).DisplayName);
            var tabs = Ok<Item[]>(api.Enum(Z("42"), ItemType.All));
            Assert.Contains("Travel", tabs.Select(a => a.DisplayName));
            var hidden = tabs.Single(a => a.DisplayName == "Private");
            // The Private tab must carry exactly the icons invisible and then pwd. Its single
            // album Secret carries disable_download, pwd and wtm, and the pwd and wtm tooltips
            // must differ.
            Assert.Equal(new[] { "resx:invisible", "resx:pwd" }, hidden.Icons.Select(a => a.Id));
            var secret = Ok<Item[]>(api.Enum(Z("42", hidden.Id), ItemType.All)).Single();
            Assert.Equal(new[] { "resx:disable_download", "resx:pwd", "resx:wtm" }, secret.Icons.Select(a => a.Id));
            Assert.NotEqual(secret.Icons[1].Tooltip, secret.Icons[2].Tooltip);
            var alps = Seed(api, "Travel", "Alps");
            var album = Ok<Item>(api.Get(alps));
            // Alps holds 3 files, is sorted by "[name]" and offers four sort keys in this order.
            Assert.Equal(3, album.Files);
            Assert.Equal("[name]", album.Sorting.Key);
            Assert.Equal(new[] { "[name]", "[created]", "[inserted]", "custom" }, album.AllowedOperations.SortKeys.Select(a => a.Key));
            var photos = Ok<Item[]>(api.Enum(alps, ItemType.All));
            Assert.Equal(FileType.Video, photos.Single(a => a.DisplayName == "clip.mp4").FileType);
            var lake = Find(api, alps, "lake.jpg");
            // The 800 × 600 size must come through both from Find and from Get on the photo's
            // path.
            Assert.Equal(800, lake.ImageInfo.Width);
            Assert.Equal(600, Ok<Item>(api.Get(Add(alps, lake.Id))).ImageInfo.Height);
        }

        [Fact]
        public void CreateFolderAndCreateFileUploadInChunksThenDelete()
        {
            var api = Connect();
            var album = NewAlbum(api);
            Assert.Equal("Album", Ok<Item>(api.Get(album)).DisplayName);
            // 700 × 1024 = 716,800 random bytes come from a fixed seed, so the content is the same
            // on every run and the GetFileStream round trip compares every byte.
            var bytes = new byte[700 * 1024];
            new Random(7).NextBytes(bytes);
            var photo = Upload(api, album, "big.jpg", bytes);
            Assert.Equal(bytes, Ok<byte[]>(api.GetFileStream(photo, null)));
            Assert.Equal(new[] { "big.jpg" }, Names(api, album));
            Assert.Null(api.Delete(photo).Error);
            Assert.Empty(Names(api, album));
            // Take(3) cuts the album path down to its tab, and once the tab is deleted, Get on it
            // answers NotFound.
            var tab = album.Take(3).ToArray();
            Assert.Null(api.Delete(tab).Error);
            Assert.Equal(ErrorCode.NotFound, api.Get(tab).Error.Code);
        }

        [Fact]
        public void RenameTabAlbumAndPhotoWarnsWhenTheServerRenames()
        {
            var api = Connect();
            var album = NewAlbum(api);
            var tab = album.Take(3).ToArray();
            Assert.Null(api.Rename(tab, "Renamed tab").Error);
            Assert.Equal("Renamed tab", Ok<Item>(api.Get(tab)).DisplayName);
            Assert.Null(api.Rename(album, "Renamed album").Error);
            Assert.Equal("Renamed album", Ok<Item>(api.Get(album)).DisplayName);
            Upload(api, album, "a.jpg", new byte[] { 1 });
            var b = Upload(api, album, "b.jpg", new byte[] { 2 });
            // Renaming b.jpg to the name a.jpg already has succeeds without error, but the server
            // picks "a (2).jpg". That name comes back in a Renamed warning and is then what Get
            // shows.
            var response = api.Rename(b, "a.jpg");
            Assert.Null(response.Error);
            Assert.Equal(ErrorCode.Renamed, response.Warning.Code);
            Assert.Equal("a (2).jpg", response.Warning.Message);
            Assert.Equal("a (2).jpg", Ok<Item>(api.Get(b)).DisplayName);
        }

        [Fact]
        public void SortByKeyAndSortCustomOrderTabsAlbumsAndPhotos()
        {
            var api = Connect();
            var album = NewAlbum(api);
            // ids holds the new ids in upload order: ids[0] is c.jpg, ids[1] is a.jpg and ids[2]
            // is b.jpg.
            var ids = new[] { "c.jpg", "a.jpg", "b.jpg" }.Select(a => Upload(api, album, a, new byte[] { 1 }).Last()).ToArray();
            // Sorting by "[name]" with true as the third argument gives descending order c, b, a.
            // The album's Sorting then records that key with DescOrNewToBegin set.
            Assert.Null(api.SortByKey(album, "[name]", true).Error);
            Assert.Equal(new[] { "c.jpg", "b.jpg", "a.jpg" }, Names(api, album));
            var sorting = Ok<Item>(api.Get(album)).Sorting;
            Assert.Equal("[name]", sorting.Key);
            Assert.True(sorting.DescOrNewToBegin);
            // The custom order ids[1], ids[0], ids[2] means a, c, b, and the recorded key switches
            // to "custom".
            Assert.Null(api.SortCustom(album, new[] { ids[1], ids[0], ids[2] }).Error);
            Assert.Equal(new[] { "a.jpg", "c.jpg", "b.jpg" }, Names(api, album));
            Assert.Equal("custom", Ok<Item>(api.Get(album)).Sorting.Key);

            var tab = album.Take(3).ToArray();
            var second = Ok<Item>(api.CreateFolder(tab, "Second")).Id;
            // Custom order also applies to albums in a tab: the new album Second is put before
            // Album.
            Assert.Null(api.SortCustom(tab, new[] { second, album.Last() }).Error);
            Assert.Equal(new[] { "Second", "Album" }, Names(api, tab));

            // The reversed list of all tab ids becomes the account's custom order and must then be
            // the exact enumeration order.
            var tabs = Ok<Item[]>(api.Enum(Z("42"), ItemType.All)).Select(a => a.Id).Reverse().ToArray();
            Assert.Null(api.SortCustom(Z("42"), tabs).Error);
            Assert.Equal(tabs, Ok<Item[]>(api.Enum(Z("42"), ItemType.All)).Select(a => a.Id));
        }

        [Fact]
        public void UpdateFileStreamGetImageAndCustomOps()
        {
            var api = Connect();
            var alps = Seed(api, "Travel", "Alps");
            var lake = Ok<byte[]>(api.GetFileStream(Add(alps, Find(api, alps, "lake.jpg").Id), null));
            var peak = Ok<byte[]>(api.GetFileStream(Add(alps, Find(api, alps, "peak.jpg").Id), null));
            var album = NewAlbum(api);
            var first = Upload(api, album, "first.jpg", lake);
            var second = Upload(api, album, "second.jpg", lake);
            Assert.Null(api.UpdateFileStream(second, peak, null).Error);
            Assert.Equal(peak, Ok<byte[]>(api.GetFileStream(second, null)));
            // second now holds the peak bytes, and fitting it into a 60 × 60 box gives 45 × 60.
            // The album image is 60 × 45, matching the 800 × 600 lake image scaled by 60 / 800 =
            // 0.075.
            Assert.Equal(new Size(45, 60), ImageSize(Ok<byte[]>(api.GetImage(second, 60, 60))));
            Assert.Equal(new Size(60, 45), ImageSize(Ok<byte[]>(api.GetImage(album, 60, 60))));

            // After UpdateAlbumCover on second, the album image becomes 45 × 60 like second. The
            // changes after that response's ChangeNumber must include an UpdateImage.
            var cover = api.CallCustomOp(second, "UpdateAlbumCover");
            Assert.Null(cover.Error);
            Assert.Equal(new Size(45, 60), ImageSize(Ok<byte[]>(api.GetImage(album, 60, 60))));
            Assert.Contains(Ok<Change[]>(api.GetChanges(Z(), cover.ChangeNumber, ItemType.All)), a => a.ChangeType == ChangeType.UpdateImage);

            // ChangeSecurity on the album must be reported as an UpdateSecurity change whose Path
            // is that album, and an unknown op name answers NotAllowed.
            var security = api.CallCustomOp(album, "ChangeSecurity");
            Assert.Null(security.Error);
            Assert.Contains(Ok<Change[]>(api.GetChanges(Z(), security.ChangeNumber, ItemType.All)), a => a.ChangeType == ChangeType.UpdateSecurity && a.Path.SequenceEqual(album));
            Assert.Equal(ErrorCode.NotAllowed, api.CallCustomOp(first, "Unknown").Error.Code);
        }

        [Fact]
        public void CanMoveCanCopyMoveAndCopyPhotoToAnotherAlbum()
        {
            var api = Connect();
            var source = NewAlbum(api);
            // target is a second album created in the same tab as source.
            var target = Add(source.Take(3).ToArray(), Ok<Item>(api.CreateFolder(source.Take(3).ToArray(), "Target")).Id);
            var photo = Upload(api, source, "p.jpg", new byte[] { 5, 6 });
            Assert.Equal(CanDoIt.Yes_OnServer, Ok<CanDoIt>(api.CanCopy(photo, target, false)));
            Assert.Equal(CanDoIt.Yes_OnServer, Ok<CanDoIt>(api.CanMove(photo, target, false)));
            // Moving a photo into the album it already lies in answers No, while copy and move to
            // the other album answer Yes_OnServer.
            Assert.Equal(CanDoIt.No, Ok<CanDoIt>(api.CanMove(photo, source, false)));
            // A copy gets a new id with the same bytes, and a move keeps the photo's id and
            // empties the source, leaving two p.jpg in the target.
            var copy = Ok<Item>(api.Copy(photo, target));
            Assert.NotEqual(photo.Last(), copy.Id);
            Assert.Equal(new byte[] { 5, 6 }, Ok<byte[]>(api.GetFileStream(Add(target, copy.Id), null)));
            Assert.Equal(photo.Last(), Ok<Item>(api.Move(photo, target)).Id);
            Assert.Empty(Names(api, source));
            Assert.Equal(new[] { "p.jpg", "p.jpg" }, Names(api, target));
        }

        [Fact]
        public void GetVideoAnswersTheStreamsWithTheToken()
        {
            var api = Connect();
            // The clip bytes come from MiviriaStub.Mp4(75, 640, 360), and the checks below expect
            // length 75, width 640 and stream height 360.
            var clip = Upload(api, NewAlbum(api), "walk.mp4", MiviriaStub.Mp4(75, 640, 360));
            Assert.Equal(640, Ok<Item>(api.Get(clip)).ImageInfo.Width);
            var video = Ok<Video>(api.GetVideo(clip));
            Assert.Equal(VideoState.Ready, video.Status);
            Assert.Equal(75, video.Length);
            Assert.Equal(360, video.Streams.Single().Height);
            // The stream URL must end with the session token as zaToken, and downloading it must
            // give back the exact uploaded bytes.
            Assert.EndsWith("&zaToken=token-1", video.Streams[0].Url);
            Assert.Equal(MiviriaStub.Mp4(75, 640, 360), new System.Net.WebClient().DownloadData(video.Streams[0].Url));
        }

        [Fact]
        public void MobilePhotosEnumWithTheAccountSortingAndSortByKey()
        {
            var api = Connect();
            var account = Ok<Item[]>(api.Enum(new[] { "znrm_mobile_photos" }, ItemType.All)).Single();
            Assert.Equal("42", account.Id);
            Assert.NotNull(account.Sorting);
            // Sorting by "[name]" ascending first gives a known order, and after switching to
            // descending the list must be that order reversed.
            Assert.Null(api.SortByKey(M(), "[name]", false).Error);
            var names = Names(api, M());
            Assert.Null(api.SortByKey(M(), "[name]", true).Error);
            var sorting = Ok<Item>(api.Get(M())).Sorting;
            Assert.Equal("[name]", sorting.Key);
            Assert.True(sorting.DescOrNewToBegin);
            Assert.Equal(names.Reverse(), Names(api, M()));
            // Setting "custom" through SortByKey changes the recorded key to custom.
            Assert.Null(api.SortByKey(M(), "custom", false).Error);
            Assert.Equal("custom", Ok<Item>(api.Get(M())).Sorting.Key);
        }

        [Fact]
        public void MobilePhotosUpdateGetStreamImageRenameAndVideo()
        {
            var api = Connect();
            var alps = Seed(api, "Travel", "Alps");
            var peak = Ok<byte[]>(api.GetFileStream(Add(alps, Find(api, alps, "peak.jpg").Id), null));
            var photo = M(Find(api, M(), "IMG_0001.jpg").Id);
            // IMG_0001.jpg is overwritten with peak.jpg's bytes from Alps. Its 40 × 40 thumbnail
            // is 30 × 40, the same 3:4 shape as the 45 × 60 one in the album tests.
            Assert.Null(api.UpdateFileStream(photo, peak, null).Error);
            Assert.Equal(peak, Ok<byte[]>(api.GetFileStream(photo, null)));
            Assert.Equal(new Size(30, 40), ImageSize(Ok<byte[]>(api.GetImage(photo, 40, 40))));
            // Renaming to "VID_0002" gives a Renamed warning whose message is the name the server
            // chose, "VID_0002 (2)".
            var response = api.Rename(photo, "VID_0002");
            Assert.Equal(ErrorCode.Renamed, response.Warning.Code);
            Assert.Equal("VID_0002 (2)", response.Warning.Message);
            // The video is looked up as VID_0002.mp4. It has length 30 and a single 640 × 480
            // stream, and the download must equal MiviriaStub.Mp4(30, 640, 480).
            var video = Ok<Video>(api.GetVideo(M(Find(api, M(), "VID_0002.mp4").Id)));
            Assert.Equal(VideoState.Ready, video.Status);
            Assert.Equal(30, video.Length);
            Assert.Equal(new Size(640, 480), new Size(video.Streams.Single().Width, video.Streams[0].Height));
            Assert.EndsWith("&zaToken=token-1", video.Streams[0].Url);
            Assert.Equal(MiviriaStub.Mp4(30, 640, 480), new System.Net.WebClient().DownloadData(video.Streams[0].Url));
        }

        [Fact]
        public void MobilePhotosDelete()
        {
            var api = Connect();
            var photo = M(Find(api, M(), "IMG_0003.jpg").Id);
            // After deletion the photo is gone both from the listing and from Get.
            Assert.Null(api.Delete(photo).Error);
            Assert.DoesNotContain("IMG_0003.jpg", Names(api, M()));
            Assert.Equal(ErrorCode.NotFound, api.Get(photo).Error.Code);
        }

        [Fact]
        public void ServerErrorsMapToNotFoundAndNotAllowed()
        {
            var api = Connect();
            var alps = Seed(api, "Travel", "Alps");
            // Id 99999 is asked for both as a photo and as a tab, and both answer NotFound.
            Assert.Equal(ErrorCode.NotFound, api.Get(Add(alps, "99999")).Error.Code);
            Assert.Equal(ErrorCode.NotFound, api.Enum(Z("42", "99999"), ItemType.All).Error.Code);
            var clip = Add(alps, Find(api, alps, "clip.mp4").Id);
            // Operations that do not fit the item type answer NotAllowed: writing bytes to a
            // video, asking a photo for video streams, and GetMetadata on the clip.
            Assert.Equal(ErrorCode.NotAllowed, api.UpdateFileStream(clip, new byte[] { 1 }, null).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.GetVideo(Add(alps, Find(api, alps, "lake.jpg").Id)).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.GetMetadata(clip, "x").Error.Code);
        }

        [Fact]
        public void LoginFailuresRequireAuthorizationAndAClosedGalleryIsAccountNotFound()
        {
            // token-2 gets RequireAuthorization, and OpenUrl points to the create page with the
            // culture and token in its query.
            var inactive = Connect("token-2").Enum(Z(), ItemType.All);
            Assert.Equal(ErrorCode.RequireAuthorization, inactive.Error.Code);
            Assert.Contains("/GarbedorX/Create?culture=en-US&token=token-2", inactive.OpenUrl.Url);
            // An unknown token also answers RequireAuthorization with an OpenUrl, here on the
            // mobile photos root.
            var unknown = Connect("token-unknown").Enum(M(), ItemType.All);
            Assert.Equal(ErrorCode.RequireAuthorization, unknown.Error.Code);
            Assert.NotNull(unknown.OpenUrl);

            var api = Connect("token-3");
            // Account 44 of token-3 is first read by Get. After MiviriaStub.Remove(44),
            // enumerating it answers AccountNotFound instead of NotFound.
            Assert.Equal("Empty Gallery", Ok<Item>(api.Get(Z("44"))).DisplayName);
            MiviriaStub.Remove(44);
            Assert.Equal(ErrorCode.AccountNotFound, api.Enum(Z("44"), ItemType.All).Error.Code);
        }

        [Fact]
        public void ExpiredSessionLogsInAgainAndRetries()
        {
            var api = Connect();
            var alps = Seed(api, "Travel", "Alps");
            // Each MiviriaStub.Expire is followed by RemoveFromCache on the path about to be
            // listed, and that listing must still succeed, once for znrm and once for mobile
            // photos.
            MiviriaStub.Expire();
            api.RemoveFromCache(alps);
            Assert.Contains("lake.jpg", Names(api, alps));
            MiviriaStub.Expire();
            api.RemoveFromCache(M());
            Assert.NotEmpty(Names(api, M()));
        }
    }
}
