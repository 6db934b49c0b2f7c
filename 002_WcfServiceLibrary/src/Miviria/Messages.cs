// SOAP request/response wrappers of CloudConnectorSoap (plain types, serialized by field name).
using System;

namespace WcfServiceLibrary.Miviria
{
    [Serializable] public partial class LoginRequest { public LoginRequestBody Body; }
    [Serializable] public partial class LoginRequestBody { public string token; public string culture; }
    [Serializable] public partial class LoginResponse { public LoginResponseBody Body; }
    [Serializable] public partial class LoginResponseBody { public SimpleResult LoginResult; }
    [Serializable] public partial class CreateTabRequest { public CreateTabRequestBody Body; }
    [Serializable] public partial class CreateTabRequestBody { public string name; }
    [Serializable] public partial class CreateTabResponse { public CreateTabResponseBody Body; }
    [Serializable] public partial class CreateTabResponseBody { public SimpleResult CreateTabResult; }
    [Serializable] public partial class CreateAlbumRequest { public CreateAlbumRequestBody Body; }
    [Serializable] public partial class CreateAlbumRequestBody { public int tabId; public string name; }
    [Serializable] public partial class CreateAlbumResponse { public CreateAlbumResponseBody Body; }
    [Serializable] public partial class CreateAlbumResponseBody { public SimpleResult CreateAlbumResult; }
    [Serializable] public partial class CreatePhotoRequest { public CreatePhotoRequestBody Body; }
    [Serializable] public partial class CreatePhotoRequestBody { public int albumId; public string name; public byte[] stream; }
    [Serializable] public partial class CreatePhotoResponse { public CreatePhotoResponseBody Body; }
    [Serializable] public partial class CreatePhotoResponseBody { public SimpleResult CreatePhotoResult; }
    [Serializable] public partial class RenamePhotoRequest { public RenamePhotoRequestBody Body; }
    [Serializable] public partial class RenamePhotoRequestBody { public int photoId; public string name; }
    [Serializable] public partial class RenamePhotoResponse { public RenamePhotoResponseBody Body; }
    [Serializable] public partial class RenamePhotoResponseBody { public SimpleResult RenamePhotoResult; }
    [Serializable] public partial class RenameAlbumRequest { public RenameAlbumRequestBody Body; }
    [Serializable] public partial class RenameAlbumRequestBody { public int albumId; public string name; }
    [Serializable] public partial class RenameAlbumResponse { public RenameAlbumResponseBody Body; }
    [Serializable] public partial class RenameAlbumResponseBody { public SimpleResult RenameAlbumResult; }
    [Serializable] public partial class RenameTabRequest { public RenameTabRequestBody Body; }
    [Serializable] public partial class RenameTabRequestBody { public int tabId; public string name; }
    [Serializable] public partial class RenameTabResponse { public RenameTabResponseBody Body; }
    [Serializable] public partial class RenameTabResponseBody { public SimpleResult RenameTabResult; }
    [Serializable] public partial class DeleteAccountRequest { public DeleteAccountRequestBody Body; }
    [Serializable] public partial class DeleteAccountRequestBody { }
    [Serializable] public partial class DeleteAccountResponse { public DeleteAccountResponseBody Body; }
    [Serializable] public partial class DeleteAccountResponseBody { public SimpleResult DeleteAccountResult; }
    [Serializable] public partial class DeleteAvatarRequest { public DeleteAvatarRequestBody Body; }
    [Serializable] public partial class DeleteAvatarRequestBody { }
    [Serializable] public partial class DeleteAvatarResponse { public DeleteAvatarResponseBody Body; }
    [Serializable] public partial class DeleteAvatarResponseBody { public SimpleResult DeleteAvatarResult; }
    [Serializable] public partial class DeleteAlbumRequest { public DeleteAlbumRequestBody Body; }
    [Serializable] public partial class DeleteAlbumRequestBody { public int albumId; }
    [Serializable] public partial class DeleteAlbumResponse { public DeleteAlbumResponseBody Body; }
    [Serializable] public partial class DeleteAlbumResponseBody { public SimpleResult DeleteAlbumResult; }
    [Serializable] public partial class DeleteTabRequest { public DeleteTabRequestBody Body; }
    [Serializable] public partial class DeleteTabRequestBody { public int tabId; }
    [Serializable] public partial class DeleteTabResponse { public DeleteTabResponseBody Body; }
    [Serializable] public partial class DeleteTabResponseBody { public SimpleResult DeleteTabResult; }
    [Serializable] public partial class DeletePhotoRequest { public DeletePhotoRequestBody Body; }
    [Serializable] public partial class DeletePhotoRequestBody { public int photoId; }
    [Serializable] public partial class DeletePhotoResponse { public DeletePhotoResponseBody Body; }
    [Serializable] public partial class DeletePhotoResponseBody { public SimpleResult DeletePhotoResult; }
    [Serializable] public partial class SortTabsCustomRequest { public SortTabsCustomRequestBody Body; }
    [Serializable] public partial class SortTabsCustomRequestBody { public ArrayOfInt sorted; public bool newToEnd; }
    [Serializable] public partial class SortAlbumsCustomRequest { public SortAlbumsCustomRequestBody Body; }
    [Serializable] public partial class SortAlbumsCustomRequestBody { public int tabId; public ArrayOfInt sorted; public bool newToEnd; }
    [Serializable] public partial class SortAlbumsByKeyRequest { public SortAlbumsByKeyRequestBody Body; }
    [Serializable] public partial class SortAlbumsByKeyRequestBody { public int tabId; public string key; public bool desc; }
    [Serializable] public partial class SortPhotosCustomRequest { public SortPhotosCustomRequestBody Body; }
    [Serializable] public partial class SortPhotosCustomRequestBody { public int albumId; public ArrayOfInt sorted; public bool newToEnd; }
    [Serializable] public partial class SortPhotosByKeyRequest { public SortPhotosByKeyRequestBody Body; }
    [Serializable] public partial class SortPhotosByKeyRequestBody { public int albumId; public string key; public bool desc; }
    [Serializable] public partial class MovePhotosRequest { public MovePhotosRequestBody Body; }
    [Serializable] public partial class MovePhotosRequestBody { public ArrayOfInt photoId; public int albumId; }
    [Serializable] public partial class CopyPhotosRequest { public CopyPhotosRequestBody Body; }
    [Serializable] public partial class CopyPhotosRequestBody { public ArrayOfInt photoId; public int albumId; }
    [Serializable] public partial class UpdateAlbumCoverRequest { public UpdateAlbumCoverRequestBody Body; }
    [Serializable] public partial class UpdateAlbumCoverRequestBody { public int photoId; }
    [Serializable] public partial class UpdatePhotoStreamRequest { public UpdatePhotoStreamRequestBody Body; }
    [Serializable] public partial class UpdatePhotoStreamRequestBody { public int photoId; public byte[] stream; }
    [Serializable] public partial class UpdateAvatarRequest { public UpdateAvatarRequestBody Body; }
    [Serializable] public partial class UpdateAvatarRequestBody { public byte[] stream; }
    [Serializable] public partial class UpdateAccountSettingsRequest { public UpdateAccountSettingsRequestBody Body; }
    [Serializable] public partial class UpdateAccountSettingsRequestBody { public System.Nullable<bool> seo; public System.Nullable<bool> news; public System.Nullable<bool> newsOnDashboard; }
    [Serializable] public partial class GetAllCategoriesRequest { public GetAllCategoriesRequestBody Body; }
    [Serializable] public partial class GetAllCategoriesRequestBody { }
    [Serializable] public partial class GetAccountRequest { public GetAccountRequestBody Body; }
    [Serializable] public partial class GetAccountRequestBody { public int id; }
    [Serializable] public partial class GetAccountByZAIDRequest { public GetAccountByZAIDRequestBody Body; }
    [Serializable] public partial class GetAccountByZAIDRequestBody { public ulong zaid; }
    [Serializable] public partial class GetAlbumRequest { public GetAlbumRequestBody Body; }
    [Serializable] public partial class GetAlbumRequestBody { public int id; }
    [Serializable] public partial class GetAlbumDevicesInCloudRequest { public GetAlbumDevicesInCloudRequestBody Body; }
    [Serializable] public partial class GetAlbumDevicesInCloudRequestBody { }
    [Serializable] public partial class GetPhotoRequest { public GetPhotoRequestBody Body; }
    [Serializable] public partial class GetPhotoRequestBody { public int id; }
    [Serializable] public partial class GetAlbumsInTabRequest { public GetAlbumsInTabRequestBody Body; }
    [Serializable] public partial class GetAlbumsInTabRequestBody { public int tabId; }
    [Serializable] public partial class GetPhotosRequest { public GetPhotosRequestBody Body; }
    [Serializable] public partial class GetPhotosRequestBody { public int albumId; }
    [Serializable] public partial class GetTabRequest { public GetTabRequestBody Body; }
    [Serializable] public partial class GetTabRequestBody { public int id; }
    [Serializable] public partial class GetTabsRequest { public GetTabsRequestBody Body; }
    [Serializable] public partial class GetTabsRequestBody { public int accountId; }
    [Serializable] public partial class TopOfGalleryRequest { public TopOfGalleryRequestBody Body; }
    [Serializable] public partial class TopOfGalleryRequestBody { public string search; public int maxResults; public string size; public int flags; }
    [Serializable] public partial class GetVideoRequest { public GetVideoRequestBody Body; }
    [Serializable] public partial class GetVideoRequestBody { public int photoId; }
    [Serializable] public partial class GetVideoStreamsRequest { public GetVideoStreamsRequestBody Body; }
    [Serializable] public partial class GetVideoStreamsRequestBody { public int photoId; }
    [Serializable] public partial class LoginToMobilePhotosRequest { public LoginToMobilePhotosRequestBody Body; }
    [Serializable] public partial class LoginToMobilePhotosRequestBody { public string token; public string culture; }
    [Serializable] public partial class GetMobilePhotosRequest { public GetMobilePhotosRequestBody Body; }
    [Serializable] public partial class GetMobilePhotosRequestBody { }
    [Serializable] public partial class SortMobilePhotosByKeyRequest { public SortMobilePhotosByKeyRequestBody Body; }
    [Serializable] public partial class SortMobilePhotosByKeyRequestBody { public string key; public bool desc; }
    [Serializable] public partial class GetMobilePhotosSortingRequest { public GetMobilePhotosSortingRequestBody Body; }
    [Serializable] public partial class GetMobilePhotosSortingRequestBody { }
    [Serializable] public partial class SetCultureRequest { public SetCultureRequestBody Body; }
    [Serializable] public partial class SetCultureRequestBody { public string culture; }
    [Serializable] public partial class SetTimeZoneOffsetRequest { public SetTimeZoneOffsetRequestBody Body; }
    [Serializable] public partial class SetTimeZoneOffsetRequestBody { public System.TimeSpan offset; }
    [Serializable] public partial class SetCookiesRequest { public SetCookiesRequestBody Body; }
    [Serializable] public partial class SetCookiesRequestBody { public string value; }
}
