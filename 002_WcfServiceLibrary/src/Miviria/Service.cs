#pragma warning disable 1591

namespace WcfServiceLibrary.Miviria {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://miviria.com/services/zpsx", ConfigurationName="Miviria.CloudConnectorSoap")]
    public interface CloudConnectorSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/Login", ReplyAction="*")]
        WcfServiceLibrary.Miviria.LoginResponse Login(WcfServiceLibrary.Miviria.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/Login", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.LoginResponse> LoginAsync(WcfServiceLibrary.Miviria.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CreateTab", ReplyAction="*")]
        WcfServiceLibrary.Miviria.CreateTabResponse CreateTab(WcfServiceLibrary.Miviria.CreateTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CreateTab", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.CreateTabResponse> CreateTabAsync(WcfServiceLibrary.Miviria.CreateTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CreateAlbum", ReplyAction="*")]
        WcfServiceLibrary.Miviria.CreateAlbumResponse CreateAlbum(WcfServiceLibrary.Miviria.CreateAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CreateAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.CreateAlbumResponse> CreateAlbumAsync(WcfServiceLibrary.Miviria.CreateAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CreatePhoto", ReplyAction="*")]
        WcfServiceLibrary.Miviria.CreatePhotoResponse CreatePhoto(WcfServiceLibrary.Miviria.CreatePhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CreatePhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.CreatePhotoResponse> CreatePhotoAsync(WcfServiceLibrary.Miviria.CreatePhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/RenamePhoto", ReplyAction="*")]
        WcfServiceLibrary.Miviria.RenamePhotoResponse RenamePhoto(WcfServiceLibrary.Miviria.RenamePhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/RenamePhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.RenamePhotoResponse> RenamePhotoAsync(WcfServiceLibrary.Miviria.RenamePhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/RenameAlbum", ReplyAction="*")]
        WcfServiceLibrary.Miviria.RenameAlbumResponse RenameAlbum(WcfServiceLibrary.Miviria.RenameAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/RenameAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.RenameAlbumResponse> RenameAlbumAsync(WcfServiceLibrary.Miviria.RenameAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/RenameTab", ReplyAction="*")]
        WcfServiceLibrary.Miviria.RenameTabResponse RenameTab(WcfServiceLibrary.Miviria.RenameTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/RenameTab", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.RenameTabResponse> RenameTabAsync(WcfServiceLibrary.Miviria.RenameTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteAccount", ReplyAction="*")]
        WcfServiceLibrary.Miviria.DeleteAccountResponse DeleteAccount(WcfServiceLibrary.Miviria.DeleteAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.DeleteAccountResponse> DeleteAccountAsync(WcfServiceLibrary.Miviria.DeleteAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteAvatar", ReplyAction="*")]
        WcfServiceLibrary.Miviria.DeleteAvatarResponse DeleteAvatar(WcfServiceLibrary.Miviria.DeleteAvatarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteAvatar", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.DeleteAvatarResponse> DeleteAvatarAsync(WcfServiceLibrary.Miviria.DeleteAvatarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteAlbum", ReplyAction="*")]
        WcfServiceLibrary.Miviria.DeleteAlbumResponse DeleteAlbum(WcfServiceLibrary.Miviria.DeleteAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.DeleteAlbumResponse> DeleteAlbumAsync(WcfServiceLibrary.Miviria.DeleteAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteTab", ReplyAction="*")]
        WcfServiceLibrary.Miviria.DeleteTabResponse DeleteTab(WcfServiceLibrary.Miviria.DeleteTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeleteTab", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.DeleteTabResponse> DeleteTabAsync(WcfServiceLibrary.Miviria.DeleteTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeletePhoto", ReplyAction="*")]
        WcfServiceLibrary.Miviria.DeletePhotoResponse DeletePhoto(WcfServiceLibrary.Miviria.DeletePhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/DeletePhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.DeletePhotoResponse> DeletePhotoAsync(WcfServiceLibrary.Miviria.DeletePhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortTabsCustom", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SortTabsCustomResponse SortTabsCustom(WcfServiceLibrary.Miviria.SortTabsCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortTabsCustom", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SortTabsCustomResponse> SortTabsCustomAsync(WcfServiceLibrary.Miviria.SortTabsCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortAlbumsCustom", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SortAlbumsCustomResponse SortAlbumsCustom(WcfServiceLibrary.Miviria.SortAlbumsCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortAlbumsCustom", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SortAlbumsCustomResponse> SortAlbumsCustomAsync(WcfServiceLibrary.Miviria.SortAlbumsCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortAlbumsByKey", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SortAlbumsByKeyResponse SortAlbumsByKey(WcfServiceLibrary.Miviria.SortAlbumsByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortAlbumsByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SortAlbumsByKeyResponse> SortAlbumsByKeyAsync(WcfServiceLibrary.Miviria.SortAlbumsByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortPhotosCustom", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SortPhotosCustomResponse SortPhotosCustom(WcfServiceLibrary.Miviria.SortPhotosCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortPhotosCustom", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SortPhotosCustomResponse> SortPhotosCustomAsync(WcfServiceLibrary.Miviria.SortPhotosCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortPhotosByKey", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SortPhotosByKeyResponse SortPhotosByKey(WcfServiceLibrary.Miviria.SortPhotosByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortPhotosByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SortPhotosByKeyResponse> SortPhotosByKeyAsync(WcfServiceLibrary.Miviria.SortPhotosByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/MovePhotos", ReplyAction="*")]
        WcfServiceLibrary.Miviria.MovePhotosResponse MovePhotos(WcfServiceLibrary.Miviria.MovePhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/MovePhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.MovePhotosResponse> MovePhotosAsync(WcfServiceLibrary.Miviria.MovePhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CopyPhotos", ReplyAction="*")]
        WcfServiceLibrary.Miviria.CopyPhotosResponse CopyPhotos(WcfServiceLibrary.Miviria.CopyPhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/CopyPhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.CopyPhotosResponse> CopyPhotosAsync(WcfServiceLibrary.Miviria.CopyPhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdateAlbumCover", ReplyAction="*")]
        WcfServiceLibrary.Miviria.UpdateAlbumCoverResponse UpdateAlbumCover(WcfServiceLibrary.Miviria.UpdateAlbumCoverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdateAlbumCover", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.UpdateAlbumCoverResponse> UpdateAlbumCoverAsync(WcfServiceLibrary.Miviria.UpdateAlbumCoverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdatePhotoStream", ReplyAction="*")]
        WcfServiceLibrary.Miviria.UpdatePhotoStreamResponse UpdatePhotoStream(WcfServiceLibrary.Miviria.UpdatePhotoStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdatePhotoStream", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.UpdatePhotoStreamResponse> UpdatePhotoStreamAsync(WcfServiceLibrary.Miviria.UpdatePhotoStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdateAvatar", ReplyAction="*")]
        WcfServiceLibrary.Miviria.UpdateAvatarResponse UpdateAvatar(WcfServiceLibrary.Miviria.UpdateAvatarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdateAvatar", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.UpdateAvatarResponse> UpdateAvatarAsync(WcfServiceLibrary.Miviria.UpdateAvatarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdateAccountSettings", ReplyAction="*")]
        WcfServiceLibrary.Miviria.UpdateAccountSettingsResponse UpdateAccountSettings(WcfServiceLibrary.Miviria.UpdateAccountSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/UpdateAccountSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.UpdateAccountSettingsResponse> UpdateAccountSettingsAsync(WcfServiceLibrary.Miviria.UpdateAccountSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetPhotoResolution", ReplyAction="*")]
        void SetPhotoResolution(int width, int height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetPhotoResolution", ReplyAction="*")]
        System.Threading.Tasks.Task SetPhotoResolutionAsync(int width, int height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetPhotoFlags", ReplyAction="*")]
        void SetPhotoFlags(int flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetPhotoFlags", ReplyAction="*")]
        System.Threading.Tasks.Task SetPhotoFlagsAsync(int flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAllCategories", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetAllCategoriesResponse GetAllCategories(WcfServiceLibrary.Miviria.GetAllCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAllCategories", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetAllCategoriesResponse> GetAllCategoriesAsync(WcfServiceLibrary.Miviria.GetAllCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAccount", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetAccountResponse GetAccount(WcfServiceLibrary.Miviria.GetAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetAccountResponse> GetAccountAsync(WcfServiceLibrary.Miviria.GetAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAccountByZAID", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetAccountByZAIDResponse GetAccountByZAID(WcfServiceLibrary.Miviria.GetAccountByZAIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAccountByZAID", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetAccountByZAIDResponse> GetAccountByZAIDAsync(WcfServiceLibrary.Miviria.GetAccountByZAIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAlbum", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetAlbumResponse GetAlbum(WcfServiceLibrary.Miviria.GetAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetAlbumResponse> GetAlbumAsync(WcfServiceLibrary.Miviria.GetAlbumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAlbumDevicesInCloud", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudResponse GetAlbumDevicesInCloud(WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAlbumDevicesInCloud", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudResponse> GetAlbumDevicesInCloudAsync(WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetPhoto", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetPhotoResponse GetPhoto(WcfServiceLibrary.Miviria.GetPhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetPhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetPhotoResponse> GetPhotoAsync(WcfServiceLibrary.Miviria.GetPhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAlbumsInTab", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetAlbumsInTabResponse GetAlbumsInTab(WcfServiceLibrary.Miviria.GetAlbumsInTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetAlbumsInTab", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetAlbumsInTabResponse> GetAlbumsInTabAsync(WcfServiceLibrary.Miviria.GetAlbumsInTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetPhotos", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetPhotosResponse GetPhotos(WcfServiceLibrary.Miviria.GetPhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetPhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetPhotosResponse> GetPhotosAsync(WcfServiceLibrary.Miviria.GetPhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetTab", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetTabResponse GetTab(WcfServiceLibrary.Miviria.GetTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetTab", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetTabResponse> GetTabAsync(WcfServiceLibrary.Miviria.GetTabRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetTabs", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetTabsResponse GetTabs(WcfServiceLibrary.Miviria.GetTabsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetTabs", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetTabsResponse> GetTabsAsync(WcfServiceLibrary.Miviria.GetTabsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/TopOfGallery", ReplyAction="*")]
        WcfServiceLibrary.Miviria.TopOfGalleryResponse TopOfGallery(WcfServiceLibrary.Miviria.TopOfGalleryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/TopOfGallery", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.TopOfGalleryResponse> TopOfGalleryAsync(WcfServiceLibrary.Miviria.TopOfGalleryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetVideo", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetVideoResponse GetVideo(WcfServiceLibrary.Miviria.GetVideoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetVideo", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetVideoResponse> GetVideoAsync(WcfServiceLibrary.Miviria.GetVideoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetVideoStreams", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetVideoStreamsResponse GetVideoStreams(WcfServiceLibrary.Miviria.GetVideoStreamsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetVideoStreams", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetVideoStreamsResponse> GetVideoStreamsAsync(WcfServiceLibrary.Miviria.GetVideoStreamsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/LoginToMobilePhotos", ReplyAction="*")]
        WcfServiceLibrary.Miviria.LoginToMobilePhotosResponse LoginToMobilePhotos(WcfServiceLibrary.Miviria.LoginToMobilePhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/LoginToMobilePhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.LoginToMobilePhotosResponse> LoginToMobilePhotosAsync(WcfServiceLibrary.Miviria.LoginToMobilePhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetMobilePhotos", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetMobilePhotosResponse GetMobilePhotos(WcfServiceLibrary.Miviria.GetMobilePhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetMobilePhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetMobilePhotosResponse> GetMobilePhotosAsync(WcfServiceLibrary.Miviria.GetMobilePhotosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortMobilePhotosByKey", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SortMobilePhotosByKeyResponse SortMobilePhotosByKey(WcfServiceLibrary.Miviria.SortMobilePhotosByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SortMobilePhotosByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SortMobilePhotosByKeyResponse> SortMobilePhotosByKeyAsync(WcfServiceLibrary.Miviria.SortMobilePhotosByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetMobilePhotosSorting", ReplyAction="*")]
        WcfServiceLibrary.Miviria.GetMobilePhotosSortingResponse GetMobilePhotosSorting(WcfServiceLibrary.Miviria.GetMobilePhotosSortingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/GetMobilePhotosSorting", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.GetMobilePhotosSortingResponse> GetMobilePhotosSortingAsync(WcfServiceLibrary.Miviria.GetMobilePhotosSortingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetCulture", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SetCultureResponse SetCulture(WcfServiceLibrary.Miviria.SetCultureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetCulture", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SetCultureResponse> SetCultureAsync(WcfServiceLibrary.Miviria.SetCultureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetTimeZoneOffset", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SetTimeZoneOffsetResponse SetTimeZoneOffset(WcfServiceLibrary.Miviria.SetTimeZoneOffsetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetTimeZoneOffset", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SetTimeZoneOffsetResponse> SetTimeZoneOffsetAsync(WcfServiceLibrary.Miviria.SetTimeZoneOffsetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetAutoValidate", ReplyAction="*")]
        void SetAutoValidate(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetAutoValidate", ReplyAction="*")]
        System.Threading.Tasks.Task SetAutoValidateAsync(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetCookies", ReplyAction="*")]
        WcfServiceLibrary.Miviria.SetCookiesResponse SetCookies(WcfServiceLibrary.Miviria.SetCookiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://miviria.com/services/zpsx/SetCookies", ReplyAction="*")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Miviria.SetCookiesResponse> SetCookiesAsync(WcfServiceLibrary.Miviria.SetCookiesRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="State", Namespace="http://miviria.com/services/zpsx")]
    public enum State : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InQueue = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TabType", Namespace="http://miviria.com/services/zpsx")]
    public enum TabType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cloud = 1,
    }
}
