namespace WcfServiceLibrary.Miviria
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", ConfigurationName="Miviria.CloudConnectorSoap")]
    public interface CloudConnectorSoap
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/Login", ReplyAction = "*")]
        LoginResponse Login(LoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/Login", ReplyAction="*")]
        System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/CreateTab", ReplyAction = "*")]
        CreateTabResponse CreateTab(CreateTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/CreateTab", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateTabResponse> CreateTabAsync(CreateTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/CreateAlbum", ReplyAction = "*")]
        CreateAlbumResponse CreateAlbum(CreateAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/CreateAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateAlbumResponse> CreateAlbumAsync(CreateAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/CreatePhoto", ReplyAction = "*")]
        CreatePhotoResponse CreatePhoto(CreatePhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/CreatePhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<CreatePhotoResponse> CreatePhotoAsync(CreatePhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/RenamePhoto", ReplyAction = "*")]
        RenamePhotoResponse RenamePhoto(RenamePhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/RenamePhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<RenamePhotoResponse> RenamePhotoAsync(RenamePhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/RenameAlbum", ReplyAction = "*")]
        RenameAlbumResponse RenameAlbum(RenameAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/RenameAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<RenameAlbumResponse> RenameAlbumAsync(RenameAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/RenameTab", ReplyAction = "*")]
        RenameTabResponse RenameTab(RenameTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/RenameTab", ReplyAction="*")]
        System.Threading.Tasks.Task<RenameTabResponse> RenameTabAsync(RenameTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/DeleteAccount", ReplyAction = "*")]
        DeleteAccountResponse DeleteAccount(DeleteAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/DeleteAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteAccountResponse> DeleteAccountAsync(DeleteAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/DeleteAvatar", ReplyAction = "*")]
        DeleteAvatarResponse DeleteAvatar(DeleteAvatarRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/DeleteAvatar", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteAvatarResponse> DeleteAvatarAsync(DeleteAvatarRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/DeleteAlbum", ReplyAction = "*")]
        DeleteAlbumResponse DeleteAlbum(DeleteAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/DeleteAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteAlbumResponse> DeleteAlbumAsync(DeleteAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/DeleteTab", ReplyAction = "*")]
        DeleteTabResponse DeleteTab(DeleteTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/DeleteTab", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteTabResponse> DeleteTabAsync(DeleteTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/DeletePhoto", ReplyAction = "*")]
        DeletePhotoResponse DeletePhoto(DeletePhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/DeletePhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<DeletePhotoResponse> DeletePhotoAsync(DeletePhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SortTabsCustom", ReplyAction = "*")]
        SortTabsCustomResponse SortTabsCustom(SortTabsCustomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SortTabsCustom", ReplyAction="*")]
        System.Threading.Tasks.Task<SortTabsCustomResponse> SortTabsCustomAsync(SortTabsCustomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SortAlbumsCustom", ReplyAction = "*")]
        SortAlbumsCustomResponse SortAlbumsCustom(SortAlbumsCustomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SortAlbumsCustom", ReplyAction="*")]
        System.Threading.Tasks.Task<SortAlbumsCustomResponse> SortAlbumsCustomAsync(SortAlbumsCustomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SortAlbumsByKey", ReplyAction = "*")]
        SortAlbumsByKeyResponse SortAlbumsByKey(SortAlbumsByKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SortAlbumsByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<SortAlbumsByKeyResponse> SortAlbumsByKeyAsync(SortAlbumsByKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SortPhotosCustom", ReplyAction = "*")]
        SortPhotosCustomResponse SortPhotosCustom(SortPhotosCustomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SortPhotosCustom", ReplyAction="*")]
        System.Threading.Tasks.Task<SortPhotosCustomResponse> SortPhotosCustomAsync(SortPhotosCustomRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SortPhotosByKey", ReplyAction = "*")]
        SortPhotosByKeyResponse SortPhotosByKey(SortPhotosByKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SortPhotosByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<SortPhotosByKeyResponse> SortPhotosByKeyAsync(SortPhotosByKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/MovePhotos", ReplyAction = "*")]
        MovePhotosResponse MovePhotos(MovePhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/MovePhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<MovePhotosResponse> MovePhotosAsync(MovePhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/CopyPhotos", ReplyAction = "*")]
        CopyPhotosResponse CopyPhotos(CopyPhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/CopyPhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<CopyPhotosResponse> CopyPhotosAsync(CopyPhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/UpdateAlbumCover", ReplyAction = "*")]
        UpdateAlbumCoverResponse UpdateAlbumCover(UpdateAlbumCoverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/UpdateAlbumCover", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateAlbumCoverResponse> UpdateAlbumCoverAsync(UpdateAlbumCoverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/UpdatePhotoStream", ReplyAction = "*")]
        UpdatePhotoStreamResponse UpdatePhotoStream(UpdatePhotoStreamRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/UpdatePhotoStream", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdatePhotoStreamResponse> UpdatePhotoStreamAsync(UpdatePhotoStreamRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/UpdateAvatar", ReplyAction = "*")]
        UpdateAvatarResponse UpdateAvatar(UpdateAvatarRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/UpdateAvatar", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateAvatarResponse> UpdateAvatarAsync(UpdateAvatarRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/UpdateAccountSettings", ReplyAction = "*")]
        UpdateAccountSettingsResponse UpdateAccountSettings(UpdateAccountSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/UpdateAccountSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateAccountSettingsResponse> UpdateAccountSettingsAsync(UpdateAccountSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetPhotoResolution", ReplyAction="*")]
        void SetPhotoResolution(int Width, int Height);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetPhotoResolution", ReplyAction="*")]
        System.Threading.Tasks.Task SetPhotoResolutionAsync(int Width, int Height);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetPhotoFlags", ReplyAction="*")]
        void SetPhotoFlags(int Flags);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetPhotoFlags", ReplyAction="*")]
        System.Threading.Tasks.Task SetPhotoFlagsAsync(int Flags);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetAllCategories", ReplyAction = "*")]
        GetAllCategoriesResponse GetAllCategories(GetAllCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetAllCategories", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAllCategoriesResponse> GetAllCategoriesAsync(GetAllCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetAccount", ReplyAction = "*")]
        GetAccountResponse GetAccount(GetAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAccountResponse> GetAccountAsync(GetAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetAccountByZAID", ReplyAction = "*")]
        GetAccountByZAIDResponse GetAccountByZAID(GetAccountByZAIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetAccountByZAID", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAccountByZAIDResponse> GetAccountByZAIDAsync(GetAccountByZAIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetAlbum", ReplyAction = "*")]
        GetAlbumResponse GetAlbum(GetAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetAlbum", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAlbumResponse> GetAlbumAsync(GetAlbumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetAlbumDevicesInCloud", ReplyAction = "*")]
        GetAlbumDevicesInCloudResponse GetAlbumDevicesInCloud(GetAlbumDevicesInCloudRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetAlbumDevicesInCloud", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAlbumDevicesInCloudResponse> GetAlbumDevicesInCloudAsync(GetAlbumDevicesInCloudRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetPhoto", ReplyAction = "*")]
        GetPhotoResponse GetPhoto(GetPhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetPhoto", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPhotoResponse> GetPhotoAsync(GetPhotoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetAlbumsInTab", ReplyAction = "*")]
        GetAlbumsInTabResponse GetAlbumsInTab(GetAlbumsInTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetAlbumsInTab", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAlbumsInTabResponse> GetAlbumsInTabAsync(GetAlbumsInTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetPhotos", ReplyAction = "*")]
        GetPhotosResponse GetPhotos(GetPhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetPhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPhotosResponse> GetPhotosAsync(GetPhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetTab", ReplyAction = "*")]
        GetTabResponse GetTab(GetTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetTab", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTabResponse> GetTabAsync(GetTabRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetTabs", ReplyAction = "*")]
        GetTabsResponse GetTabs(GetTabsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetTabs", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTabsResponse> GetTabsAsync(GetTabsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/TopOfGallery", ReplyAction = "*")]
        TopOfGalleryResponse TopOfGallery(TopOfGalleryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/TopOfGallery", ReplyAction="*")]
        System.Threading.Tasks.Task<TopOfGalleryResponse> TopOfGalleryAsync(TopOfGalleryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetVideo", ReplyAction = "*")]
        GetVideoResponse GetVideo(GetVideoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetVideo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVideoResponse> GetVideoAsync(GetVideoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetVideoStreams", ReplyAction = "*")]
        GetVideoStreamsResponse GetVideoStreams(GetVideoStreamsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetVideoStreams", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVideoStreamsResponse> GetVideoStreamsAsync(GetVideoStreamsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/LoginToMobilePhotos", ReplyAction = "*")]
        LoginToMobilePhotosResponse LoginToMobilePhotos(LoginToMobilePhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/LoginToMobilePhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<LoginToMobilePhotosResponse> LoginToMobilePhotosAsync(LoginToMobilePhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetMobilePhotos", ReplyAction = "*")]
        GetMobilePhotosResponse GetMobilePhotos(GetMobilePhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetMobilePhotos", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMobilePhotosResponse> GetMobilePhotosAsync(GetMobilePhotosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SortMobilePhotosByKey", ReplyAction = "*")]
        SortMobilePhotosByKeyResponse SortMobilePhotosByKey(SortMobilePhotosByKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SortMobilePhotosByKey", ReplyAction="*")]
        System.Threading.Tasks.Task<SortMobilePhotosByKeyResponse> SortMobilePhotosByKeyAsync(SortMobilePhotosByKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/GetMobilePhotosSorting", ReplyAction = "*")]
        GetMobilePhotosSortingResponse GetMobilePhotosSorting(GetMobilePhotosSortingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/GetMobilePhotosSorting", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMobilePhotosSortingResponse> GetMobilePhotosSortingAsync(GetMobilePhotosSortingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SetCulture", ReplyAction = "*")]
        SetCultureResponse SetCulture(SetCultureRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetCulture", ReplyAction="*")]
        System.Threading.Tasks.Task<SetCultureResponse> SetCultureAsync(SetCultureRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SetTimeZoneOffset", ReplyAction = "*")]
        SetTimeZoneOffsetResponse SetTimeZoneOffset(SetTimeZoneOffsetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetTimeZoneOffset", ReplyAction="*")]
        System.Threading.Tasks.Task<SetTimeZoneOffsetResponse> SetTimeZoneOffsetAsync(SetTimeZoneOffsetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetAutoValidate", ReplyAction="*")]
        void SetAutoValidate(bool value);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetAutoValidate", ReplyAction="*")]
        System.Threading.Tasks.Task SetAutoValidateAsync(bool value);

        [System.ServiceModel.OperationContractAttribute(Action = "http://services.miviria.com/webservices/cloud-connector-1.5/SetCookies", ReplyAction = "*")]
        SetCookiesResponse SetCookies(SetCookiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://services.miviria.com/webservices/cloud-connector-1.5/SetCookies", ReplyAction="*")]
        System.Threading.Tasks.Task<SetCookiesResponse> SetCookiesAsync(SetCookiesRequest request);
    }
}
