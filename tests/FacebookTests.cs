/*
 * Runs the Facebook path of the API end to end. Each test opens its own session with its own
 * token. It starts at the single account under the "fb" root and reaches albums and photos through
 * Enum, Find and Get, then checks the results or the error codes. Most tests call Account first
 * and then Album, because album and photo paths need the ids these return. The last two tests
 * revoke a token through the Graph permissions endpoint and check how later calls on an open
 * session respond.
 */
using System;
using System.Linq;
using System.Net;
using TortaTec;
using Xunit;

namespace Tests
{
    // Facebook ("fb") jobs: ApiService -> GarbedorHost -> FacebookService -> stubs/Facebook -> Graph stand-in.
    // An account token starting with "fb" has a Facebook link (account stand-in); the Graph stand-in seeds the albums
    // Profile Pictures (everyone), Holidays (friends), Family (friends_of_friends), Work (custom), one photo each, two per page.
    [Collection("host")]
    public class FacebookTests : SessionTests
    {
        /// <summary>
        /// Puts the "fb" root in front of the given segments, so Path() is the root alone and
        /// Path(a, b) yields { "fb", a, b }.
        /// </summary>
        private static string[] Path(params string[] path)
        {
            return new[] { "fb" }.Concat(path).ToArray();
        }

        private static string Account(ApiService api)
        {
            // Single() fails the test unless the root lists exactly one account. Its Id becomes
            // the second path segment in every later call.
            return Ok<Item[]>(api.Enum(Path(), ItemType.All)).Single().Id;
        }

        private static string Album(ApiService api, string account, string name)
        {
            // Find looks the album up by name, and Single() demands exactly one match. That is why
            // the tests that create albums add a random suffix to the name.
            return Ok<Item[]>(api.Find(Path(account), name, ItemType.All)).Single().Id;
        }

        [Fact]
        public void TokenWithoutFacebookLinkRequiresAuthorization()
        {
            // This token has no Facebook link, so even the root listing fails. The login URL
            // carries the token back so the link can be made.
            var response = Connect("nolink-fb").Enum(Path(), ItemType.All);
            Assert.Equal(ErrorCode.RequireAuthorization, response.Error.Code);
            Assert.Contains("LoginToFacebook?token=nolink-fb", response.OpenUrl.Url);
        }

        [Fact]
        public void EnumListsAccountEveryPageOfAlbumsAndPhotos()
        {
            var api = Connect("fb-enum");
            var account = Ok<Item[]>(api.Enum(Path(), ItemType.All)).Single();
            Assert.Equal("Graph Stand-in User", account.DisplayName);
            var albums = Ok<Item[]>(api.Enum(Path(account.Id), ItemType.All));
            // The account's Folders count must equal the length of the whole listing. With two
            // albums per page, this checks that Enum joined every page.
            Assert.Equal(account.Folders, albums.Length);
            Assert.Equal(new[] { "Profile Pictures", "Holidays", "Family", "Work" }, albums.Take(4).Select(a => a.DisplayName));
            // Each album's single icon names its privacy setting, in the seeded order.
            Assert.Equal(new[] { "resx:everyone", "resx:friends", "resx:friends_of_friends", "resx:custom" }, albums.Take(4).Select(a => a.Icons.Single().Id));
            // The seeded profile album allows no uploads, so CreateFile is left null.
            Assert.Null(albums[0].AllowedOperations.CreateFile);
            var photos = Ok<Item[]>(api.Enum(Path(account.Id, albums[1].Id), ItemType.All));
            Assert.Equal(albums[1].Files, photos.Length);
            Assert.Equal(640, photos[0].ImageInfo.Width);
        }

        [Fact]
        public void GetAndFindAnswerAccountAlbumAndPhoto()
        {
            var api = Connect("fb-get");
            var account = Account(api);
            Assert.Equal("Graph Stand-in User", Ok<Item>(api.Get(Path(account))).DisplayName);
            // The lowercase name still resolves to "Holidays", so Find is expected to ignore case.
            var album = Album(api, account, "holidays");
            Assert.Equal("Holidays", Ok<Item>(api.Get(Path(account, album))).DisplayName);
            var photo = Ok<Item[]>(api.Enum(Path(account, album), ItemType.All))[0].Id;
            // A photo's display name is its id followed by ".jpg".
            Assert.Equal(photo + ".jpg", Ok<Item>(api.Get(Path(account, album, photo))).DisplayName);
        }

        [Fact]
        public void CreateFolderAndCreateFileAddAlbumAndPhoto()
        {
            var api = Connect("fb-create");
            var account = Account(api);
            // A random suffix keeps the name unique across runs, since Album requires a single
            // match.
            var name = "Trip " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var album = Ok<Item>(api.CreateFolder(Path(account), name));
            Assert.Equal(name, album.DisplayName);
            Assert.Equal(album.Id, Album(api, account, name));
            var family = Album(api, account, "Family");
            var seeded = Ok<Item[]>(api.Enum(Path(account, family), ItemType.All))[0].Id;
            // The bytes of a seeded photo are reused as the upload, so CreateFile receives real
            // image data.
            var bytes = Ok<byte[]>(api.GetFileStream(Path(account, family, seeded), null));
            var photo = Ok<Item>(api.CreateFile(Path(account, album.Id), "a.jpg", bytes));
            Assert.Equal(480, photo.ImageInfo.Height);
            Assert.True(photo.AllowedOperations.Delete);
            // The new album holds exactly this one photo.
            Assert.Equal(photo.Id, Ok<Item[]>(api.Enum(Path(account, album.Id), ItemType.All)).Single().Id);
        }

        [Fact]
        public void GetFileStreamGivesTallestImageAndGetImageGivesPictures()
        {
            var api = Connect("fb-image");
            var account = Account(api);
            var album = Album(api, account, "Work");
            var photo = Path(account, album, Ok<Item[]>(api.Enum(Path(account, album), ItemType.All))[0].Id);
            var file = Ok<byte[]>(api.GetFileStream(photo, null));
            // Asking for height 1 should give the smallest picture. Asking for height 480 should
            // give the same bytes as the file stream, which returns the tallest.
            var small = Ok<byte[]>(api.GetImage(photo, 0, 1));
            Assert.Equal(file, Ok<byte[]>(api.GetImage(photo, 0, 480)));
            Assert.True(small.Length > 0 && small.Length < file.Length);
            // The album's image is expected to equal the smallest picture of its only photo.
            Assert.Equal(small, Ok<byte[]>(api.GetImage(Path(account, album), 100, 100)));
            // The account image is checked only by its first byte.
            Assert.Equal(0xFF, Ok<byte[]>(api.GetImage(Path(account), 100, 100))[0]);
        }

        [Fact]
        public void DeleteRemovesOwnPhotoAndDeniesOthersWithLink()
        {
            var api = Connect("fb-delete");
            var account = Account(api);
            var album = Ok<Item>(api.CreateFolder(Path(account), "Delete " + Guid.NewGuid().ToString("N"))).Id;
            var holidays = Album(api, account, "Holidays");
            var seeded = Path(account, holidays, Ok<Item[]>(api.Enum(Path(account, holidays), ItemType.All))[0].Id);
            var photo = Ok<Item>(api.CreateFile(Path(account, album), "b.jpg", Ok<byte[]>(api.GetFileStream(seeded, null)))).Id;
            Ok<object>(api.Delete(Path(account, album, photo)));
            Assert.Empty(Ok<Item[]>(api.Enum(Path(account, album), ItemType.All)));
            // Deleting a seeded photo that this user did not upload is denied. The link in the
            // error is built from the album id.
            var denied = api.Delete(seeded);
            Assert.Equal(ErrorCode.AccessDenied, denied.Error.Code);
            Assert.Equal("https://www.facebook.com/" + holidays, denied.OpenUrl.Url);
        }

        [Fact]
        public void OperationsFacebookRefusesAnswerNotAllowed()
        {
            var api = Connect("fb-refused");
            var account = Account(api);
            var album = Album(api, account, "Holidays");
            var photo = Path(account, album, Ok<Item[]>(api.Enum(Path(account, album), ItemType.All))[0].Id);
            // Seven operations that Facebook cannot perform. Each must answer NotAllowed.
            var responses = new[]
            {
                api.Rename(photo, "x"), api.SortCustom(Path(account, album), new[] { photo.Last() }), api.GetMetadata(photo, "x"),
                api.UpdateMetadata(photo, "x", "{}"), api.GetVideo(photo), api.DeleteAllStreams(photo), api.CreateFolder(Path(account, album), "x")
            };
            Assert.All(responses, a => Assert.Equal(ErrorCode.NotAllowed, a.Error.Code));
        }

        [Fact]
        public void RevokedFacebookTokenRequiresAuthorization()
        {
            var api = Connect("fb-revoked");
            var account = Account(api);
            // Deleting the permissions of this session's Facebook token revokes it. The next call
            // on the still-open session must then ask for authorization again.
            var request = WebRequest.Create("http://localhost:82/graph/me/permissions?access_token=fbtoken-fb-revoked");
            request.Method = "DELETE";
            request.GetResponse().Close();
            var response = api.GetImage(Path(account), 100, 100);
            Assert.Equal(ErrorCode.RequireAuthorization, response.Error.Code);
            Assert.Contains("LoginToFacebook", response.OpenUrl.Url);
        }

        [Fact]
        public void NewerFacebookTokenOfAnotherSessionRebuildsService()
        {
            var api = Connect("fb-valid:1");
            var account = Account(api);
            // A second session for the same account gets a newer token. After the first token is
            // revoked, the first session must still return an image, which means its service was
            // rebuilt with the newer token.
            Account(Connect("fb-valid:2"));
            var request = WebRequest.Create("http://localhost:82/graph/me/permissions?access_token=fbtoken-fb-valid:1");
            request.Method = "DELETE";
            request.GetResponse().Close();
            Assert.Equal(0xFF, Ok<byte[]>(api.GetImage(Path(account), 100, 100))[0]);
        }
    }
}
