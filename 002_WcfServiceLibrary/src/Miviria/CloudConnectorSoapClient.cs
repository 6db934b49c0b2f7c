namespace WcfServiceLibrary.Miviria {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CloudConnectorSoapClient : System.ServiceModel.ClientBase<CloudConnectorSoap>, CloudConnectorSoap {
        
        public CloudConnectorSoapClient() {
        }
        
        public CloudConnectorSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CloudConnectorSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CloudConnectorSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CloudConnectorSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse CloudConnectorSoap.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public SimpleResult Login(string token, string culture) {
            LoginRequest request = new LoginRequest();
            request.Body = new LoginRequestBody();
            request.Body.token = token;
            request.Body.culture = culture;
            LoginResponse response = ((CloudConnectorSoap)(this)).Login(request);
            return response.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LoginResponse> CloudConnectorSoap.LoginAsync(LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<LoginResponse> LoginAsync(string token, string culture) {
            LoginRequest request = new LoginRequest();
            request.Body = new LoginRequestBody();
            request.Body.token = token;
            request.Body.culture = culture;
            return ((CloudConnectorSoap)(this)).LoginAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateTabResponse CloudConnectorSoap.CreateTab(CreateTabRequest request) {
            return base.Channel.CreateTab(request);
        }
        
        public SimpleResult CreateTab(string name) {
            CreateTabRequest request = new CreateTabRequest();
            request.Body = new CreateTabRequestBody();
            request.Body.name = name;
            CreateTabResponse response = ((CloudConnectorSoap)(this)).CreateTab(request);
            return response.Body.CreateTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateTabResponse> CloudConnectorSoap.CreateTabAsync(CreateTabRequest request) {
            return base.Channel.CreateTabAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateTabResponse> CreateTabAsync(string name) {
            CreateTabRequest request = new CreateTabRequest();
            request.Body = new CreateTabRequestBody();
            request.Body.name = name;
            return ((CloudConnectorSoap)(this)).CreateTabAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateAlbumResponse CloudConnectorSoap.CreateAlbum(CreateAlbumRequest request) {
            return base.Channel.CreateAlbum(request);
        }
        
        public SimpleResult CreateAlbum(int tabId, string name) {
            CreateAlbumRequest request = new CreateAlbumRequest();
            request.Body = new CreateAlbumRequestBody();
            request.Body.tabId = tabId;
            request.Body.name = name;
            CreateAlbumResponse response = ((CloudConnectorSoap)(this)).CreateAlbum(request);
            return response.Body.CreateAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateAlbumResponse> CloudConnectorSoap.CreateAlbumAsync(CreateAlbumRequest request) {
            return base.Channel.CreateAlbumAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateAlbumResponse> CreateAlbumAsync(int tabId, string name) {
            CreateAlbumRequest request = new CreateAlbumRequest();
            request.Body = new CreateAlbumRequestBody();
            request.Body.tabId = tabId;
            request.Body.name = name;
            return ((CloudConnectorSoap)(this)).CreateAlbumAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreatePhotoResponse CloudConnectorSoap.CreatePhoto(CreatePhotoRequest request) {
            return base.Channel.CreatePhoto(request);
        }
        
        public SimpleResult CreatePhoto(int albumId, string name, byte[] stream) {
            CreatePhotoRequest request = new CreatePhotoRequest();
            request.Body = new CreatePhotoRequestBody();
            request.Body.albumId = albumId;
            request.Body.name = name;
            request.Body.stream = stream;
            CreatePhotoResponse response = ((CloudConnectorSoap)(this)).CreatePhoto(request);
            return response.Body.CreatePhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreatePhotoResponse> CloudConnectorSoap.CreatePhotoAsync(CreatePhotoRequest request) {
            return base.Channel.CreatePhotoAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreatePhotoResponse> CreatePhotoAsync(int albumId, string name, byte[] stream) {
            CreatePhotoRequest request = new CreatePhotoRequest();
            request.Body = new CreatePhotoRequestBody();
            request.Body.albumId = albumId;
            request.Body.name = name;
            request.Body.stream = stream;
            return ((CloudConnectorSoap)(this)).CreatePhotoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenamePhotoResponse CloudConnectorSoap.RenamePhoto(RenamePhotoRequest request) {
            return base.Channel.RenamePhoto(request);
        }
        
        public SimpleResult RenamePhoto(int photoId, string name) {
            RenamePhotoRequest request = new RenamePhotoRequest();
            request.Body = new RenamePhotoRequestBody();
            request.Body.photoId = photoId;
            request.Body.name = name;
            RenamePhotoResponse response = ((CloudConnectorSoap)(this)).RenamePhoto(request);
            return response.Body.RenamePhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RenamePhotoResponse> CloudConnectorSoap.RenamePhotoAsync(RenamePhotoRequest request) {
            return base.Channel.RenamePhotoAsync(request);
        }
        
        public System.Threading.Tasks.Task<RenamePhotoResponse> RenamePhotoAsync(int photoId, string name) {
            RenamePhotoRequest request = new RenamePhotoRequest();
            request.Body = new RenamePhotoRequestBody();
            request.Body.photoId = photoId;
            request.Body.name = name;
            return ((CloudConnectorSoap)(this)).RenamePhotoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenameAlbumResponse CloudConnectorSoap.RenameAlbum(RenameAlbumRequest request) {
            return base.Channel.RenameAlbum(request);
        }
        
        public SimpleResult RenameAlbum(int albumId, string name) {
            RenameAlbumRequest request = new RenameAlbumRequest();
            request.Body = new RenameAlbumRequestBody();
            request.Body.albumId = albumId;
            request.Body.name = name;
            RenameAlbumResponse response = ((CloudConnectorSoap)(this)).RenameAlbum(request);
            return response.Body.RenameAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RenameAlbumResponse> CloudConnectorSoap.RenameAlbumAsync(RenameAlbumRequest request) {
            return base.Channel.RenameAlbumAsync(request);
        }
        
        public System.Threading.Tasks.Task<RenameAlbumResponse> RenameAlbumAsync(int albumId, string name) {
            RenameAlbumRequest request = new RenameAlbumRequest();
            request.Body = new RenameAlbumRequestBody();
            request.Body.albumId = albumId;
            request.Body.name = name;
            return ((CloudConnectorSoap)(this)).RenameAlbumAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenameTabResponse CloudConnectorSoap.RenameTab(RenameTabRequest request) {
            return base.Channel.RenameTab(request);
        }
        
        public SimpleResult RenameTab(int tabId, string name) {
            RenameTabRequest request = new RenameTabRequest();
            request.Body = new RenameTabRequestBody();
            request.Body.tabId = tabId;
            request.Body.name = name;
            RenameTabResponse response = ((CloudConnectorSoap)(this)).RenameTab(request);
            return response.Body.RenameTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RenameTabResponse> CloudConnectorSoap.RenameTabAsync(RenameTabRequest request) {
            return base.Channel.RenameTabAsync(request);
        }
        
        public System.Threading.Tasks.Task<RenameTabResponse> RenameTabAsync(int tabId, string name) {
            RenameTabRequest request = new RenameTabRequest();
            request.Body = new RenameTabRequestBody();
            request.Body.tabId = tabId;
            request.Body.name = name;
            return ((CloudConnectorSoap)(this)).RenameTabAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteAccountResponse CloudConnectorSoap.DeleteAccount(DeleteAccountRequest request) {
            return base.Channel.DeleteAccount(request);
        }
        
        public SimpleResult DeleteAccount() {
            DeleteAccountRequest request = new DeleteAccountRequest();
            request.Body = new DeleteAccountRequestBody();
            DeleteAccountResponse response = ((CloudConnectorSoap)(this)).DeleteAccount(request);
            return response.Body.DeleteAccountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteAccountResponse> CloudConnectorSoap.DeleteAccountAsync(DeleteAccountRequest request) {
            return base.Channel.DeleteAccountAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteAccountResponse> DeleteAccountAsync() {
            DeleteAccountRequest request = new DeleteAccountRequest();
            request.Body = new DeleteAccountRequestBody();
            return ((CloudConnectorSoap)(this)).DeleteAccountAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteAvatarResponse CloudConnectorSoap.DeleteAvatar(DeleteAvatarRequest request) {
            return base.Channel.DeleteAvatar(request);
        }
        
        public SimpleResult DeleteAvatar() {
            DeleteAvatarRequest request = new DeleteAvatarRequest();
            request.Body = new DeleteAvatarRequestBody();
            DeleteAvatarResponse response = ((CloudConnectorSoap)(this)).DeleteAvatar(request);
            return response.Body.DeleteAvatarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteAvatarResponse> CloudConnectorSoap.DeleteAvatarAsync(DeleteAvatarRequest request) {
            return base.Channel.DeleteAvatarAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteAvatarResponse> DeleteAvatarAsync() {
            DeleteAvatarRequest request = new DeleteAvatarRequest();
            request.Body = new DeleteAvatarRequestBody();
            return ((CloudConnectorSoap)(this)).DeleteAvatarAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteAlbumResponse CloudConnectorSoap.DeleteAlbum(DeleteAlbumRequest request) {
            return base.Channel.DeleteAlbum(request);
        }
        
        public SimpleResult DeleteAlbum(int albumId) {
            DeleteAlbumRequest request = new DeleteAlbumRequest();
            request.Body = new DeleteAlbumRequestBody();
            request.Body.albumId = albumId;
            DeleteAlbumResponse response = ((CloudConnectorSoap)(this)).DeleteAlbum(request);
            return response.Body.DeleteAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteAlbumResponse> CloudConnectorSoap.DeleteAlbumAsync(DeleteAlbumRequest request) {
            return base.Channel.DeleteAlbumAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteAlbumResponse> DeleteAlbumAsync(int albumId) {
            DeleteAlbumRequest request = new DeleteAlbumRequest();
            request.Body = new DeleteAlbumRequestBody();
            request.Body.albumId = albumId;
            return ((CloudConnectorSoap)(this)).DeleteAlbumAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteTabResponse CloudConnectorSoap.DeleteTab(DeleteTabRequest request) {
            return base.Channel.DeleteTab(request);
        }
        
        public SimpleResult DeleteTab(int tabId) {
            DeleteTabRequest request = new DeleteTabRequest();
            request.Body = new DeleteTabRequestBody();
            request.Body.tabId = tabId;
            DeleteTabResponse response = ((CloudConnectorSoap)(this)).DeleteTab(request);
            return response.Body.DeleteTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteTabResponse> CloudConnectorSoap.DeleteTabAsync(DeleteTabRequest request) {
            return base.Channel.DeleteTabAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteTabResponse> DeleteTabAsync(int tabId) {
            DeleteTabRequest request = new DeleteTabRequest();
            request.Body = new DeleteTabRequestBody();
            request.Body.tabId = tabId;
            return ((CloudConnectorSoap)(this)).DeleteTabAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePhotoResponse CloudConnectorSoap.DeletePhoto(DeletePhotoRequest request) {
            return base.Channel.DeletePhoto(request);
        }
        
        public SimpleResult DeletePhoto(int photoId) {
            DeletePhotoRequest request = new DeletePhotoRequest();
            request.Body = new DeletePhotoRequestBody();
            request.Body.photoId = photoId;
            DeletePhotoResponse response = ((CloudConnectorSoap)(this)).DeletePhoto(request);
            return response.Body.DeletePhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeletePhotoResponse> CloudConnectorSoap.DeletePhotoAsync(DeletePhotoRequest request) {
            return base.Channel.DeletePhotoAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeletePhotoResponse> DeletePhotoAsync(int photoId) {
            DeletePhotoRequest request = new DeletePhotoRequest();
            request.Body = new DeletePhotoRequestBody();
            request.Body.photoId = photoId;
            return ((CloudConnectorSoap)(this)).DeletePhotoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SortTabsCustomResponse CloudConnectorSoap.SortTabsCustom(SortTabsCustomRequest request) {
            return base.Channel.SortTabsCustom(request);
        }
        
        public SimpleResult SortTabsCustom(ArrayOfInt sorted, bool newToEnd) {
            SortTabsCustomRequest request = new SortTabsCustomRequest();
            request.Body = new SortTabsCustomRequestBody();
            request.Body.sorted = sorted;
            request.Body.newToEnd = newToEnd;
            SortTabsCustomResponse response = ((CloudConnectorSoap)(this)).SortTabsCustom(request);
            return response.Body.SortTabsCustomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SortTabsCustomResponse> CloudConnectorSoap.SortTabsCustomAsync(SortTabsCustomRequest request) {
            return base.Channel.SortTabsCustomAsync(request);
        }
        
        public System.Threading.Tasks.Task<SortTabsCustomResponse> SortTabsCustomAsync(ArrayOfInt sorted, bool newToEnd) {
            SortTabsCustomRequest request = new SortTabsCustomRequest();
            request.Body = new SortTabsCustomRequestBody();
            request.Body.sorted = sorted;
            request.Body.newToEnd = newToEnd;
            return ((CloudConnectorSoap)(this)).SortTabsCustomAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SortAlbumsCustomResponse CloudConnectorSoap.SortAlbumsCustom(SortAlbumsCustomRequest request) {
            return base.Channel.SortAlbumsCustom(request);
        }
        
        public SimpleResult SortAlbumsCustom(int tabId, ArrayOfInt sorted, bool newToEnd) {
            SortAlbumsCustomRequest request = new SortAlbumsCustomRequest();
            request.Body = new SortAlbumsCustomRequestBody();
            request.Body.tabId = tabId;
            request.Body.sorted = sorted;
            request.Body.newToEnd = newToEnd;
            SortAlbumsCustomResponse response = ((CloudConnectorSoap)(this)).SortAlbumsCustom(request);
            return response.Body.SortAlbumsCustomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SortAlbumsCustomResponse> CloudConnectorSoap.SortAlbumsCustomAsync(SortAlbumsCustomRequest request) {
            return base.Channel.SortAlbumsCustomAsync(request);
        }
        
        public System.Threading.Tasks.Task<SortAlbumsCustomResponse> SortAlbumsCustomAsync(int tabId, ArrayOfInt sorted, bool newToEnd) {
            SortAlbumsCustomRequest request = new SortAlbumsCustomRequest();
            request.Body = new SortAlbumsCustomRequestBody();
            request.Body.tabId = tabId;
            request.Body.sorted = sorted;
            request.Body.newToEnd = newToEnd;
            return ((CloudConnectorSoap)(this)).SortAlbumsCustomAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SortAlbumsByKeyResponse CloudConnectorSoap.SortAlbumsByKey(SortAlbumsByKeyRequest request) {
            return base.Channel.SortAlbumsByKey(request);
        }
        
        public SimpleResult SortAlbumsByKey(int tabId, string key, bool desc) {
            SortAlbumsByKeyRequest request = new SortAlbumsByKeyRequest();
            request.Body = new SortAlbumsByKeyRequestBody();
            request.Body.tabId = tabId;
            request.Body.key = key;
            request.Body.desc = desc;
            SortAlbumsByKeyResponse response = ((CloudConnectorSoap)(this)).SortAlbumsByKey(request);
            return response.Body.SortAlbumsByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SortAlbumsByKeyResponse> CloudConnectorSoap.SortAlbumsByKeyAsync(SortAlbumsByKeyRequest request) {
            return base.Channel.SortAlbumsByKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<SortAlbumsByKeyResponse> SortAlbumsByKeyAsync(int tabId, string key, bool desc) {
            SortAlbumsByKeyRequest request = new SortAlbumsByKeyRequest();
            request.Body = new SortAlbumsByKeyRequestBody();
            request.Body.tabId = tabId;
            request.Body.key = key;
            request.Body.desc = desc;
            return ((CloudConnectorSoap)(this)).SortAlbumsByKeyAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SortPhotosCustomResponse CloudConnectorSoap.SortPhotosCustom(SortPhotosCustomRequest request) {
            return base.Channel.SortPhotosCustom(request);
        }
        
        public SimpleResult SortPhotosCustom(int albumId, ArrayOfInt sorted, bool newToEnd) {
            SortPhotosCustomRequest request = new SortPhotosCustomRequest();
            request.Body = new SortPhotosCustomRequestBody();
            request.Body.albumId = albumId;
            request.Body.sorted = sorted;
            request.Body.newToEnd = newToEnd;
            SortPhotosCustomResponse response = ((CloudConnectorSoap)(this)).SortPhotosCustom(request);
            return response.Body.SortPhotosCustomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SortPhotosCustomResponse> CloudConnectorSoap.SortPhotosCustomAsync(SortPhotosCustomRequest request) {
            return base.Channel.SortPhotosCustomAsync(request);
        }
        
        public System.Threading.Tasks.Task<SortPhotosCustomResponse> SortPhotosCustomAsync(int albumId, ArrayOfInt sorted, bool newToEnd) {
            SortPhotosCustomRequest request = new SortPhotosCustomRequest();
            request.Body = new SortPhotosCustomRequestBody();
            request.Body.albumId = albumId;
            request.Body.sorted = sorted;
            request.Body.newToEnd = newToEnd;
            return ((CloudConnectorSoap)(this)).SortPhotosCustomAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SortPhotosByKeyResponse CloudConnectorSoap.SortPhotosByKey(SortPhotosByKeyRequest request) {
            return base.Channel.SortPhotosByKey(request);
        }
        
        public SimpleResult SortPhotosByKey(int albumId, string key, bool desc) {
            SortPhotosByKeyRequest request = new SortPhotosByKeyRequest();
            request.Body = new SortPhotosByKeyRequestBody();
            request.Body.albumId = albumId;
            request.Body.key = key;
            request.Body.desc = desc;
            SortPhotosByKeyResponse response = ((CloudConnectorSoap)(this)).SortPhotosByKey(request);
            return response.Body.SortPhotosByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SortPhotosByKeyResponse> CloudConnectorSoap.SortPhotosByKeyAsync(SortPhotosByKeyRequest request) {
            return base.Channel.SortPhotosByKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<SortPhotosByKeyResponse> SortPhotosByKeyAsync(int albumId, string key, bool desc) {
            SortPhotosByKeyRequest request = new SortPhotosByKeyRequest();
            request.Body = new SortPhotosByKeyRequestBody();
            request.Body.albumId = albumId;
            request.Body.key = key;
            request.Body.desc = desc;
            return ((CloudConnectorSoap)(this)).SortPhotosByKeyAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MovePhotosResponse CloudConnectorSoap.MovePhotos(MovePhotosRequest request) {
            return base.Channel.MovePhotos(request);
        }
        
        public SimpleResult MovePhotos(ArrayOfInt photoId, int albumId) {
            MovePhotosRequest request = new MovePhotosRequest();
            request.Body = new MovePhotosRequestBody();
            request.Body.photoId = photoId;
            request.Body.albumId = albumId;
            MovePhotosResponse response = ((CloudConnectorSoap)(this)).MovePhotos(request);
            return response.Body.MovePhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MovePhotosResponse> CloudConnectorSoap.MovePhotosAsync(MovePhotosRequest request) {
            return base.Channel.MovePhotosAsync(request);
        }
        
        public System.Threading.Tasks.Task<MovePhotosResponse> MovePhotosAsync(ArrayOfInt photoId, int albumId) {
            MovePhotosRequest request = new MovePhotosRequest();
            request.Body = new MovePhotosRequestBody();
            request.Body.photoId = photoId;
            request.Body.albumId = albumId;
            return ((CloudConnectorSoap)(this)).MovePhotosAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CopyPhotosResponse CloudConnectorSoap.CopyPhotos(CopyPhotosRequest request) {
            return base.Channel.CopyPhotos(request);
        }
        
        public SimpleResult CopyPhotos(ArrayOfInt photoId, int albumId) {
            CopyPhotosRequest request = new CopyPhotosRequest();
            request.Body = new CopyPhotosRequestBody();
            request.Body.photoId = photoId;
            request.Body.albumId = albumId;
            CopyPhotosResponse response = ((CloudConnectorSoap)(this)).CopyPhotos(request);
            return response.Body.CopyPhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CopyPhotosResponse> CloudConnectorSoap.CopyPhotosAsync(CopyPhotosRequest request) {
            return base.Channel.CopyPhotosAsync(request);
        }
        
        public System.Threading.Tasks.Task<CopyPhotosResponse> CopyPhotosAsync(ArrayOfInt photoId, int albumId) {
            CopyPhotosRequest request = new CopyPhotosRequest();
            request.Body = new CopyPhotosRequestBody();
            request.Body.photoId = photoId;
            request.Body.albumId = albumId;
            return ((CloudConnectorSoap)(this)).CopyPhotosAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAlbumCoverResponse CloudConnectorSoap.UpdateAlbumCover(UpdateAlbumCoverRequest request) {
            return base.Channel.UpdateAlbumCover(request);
        }
        
        public SimpleResult UpdateAlbumCover(int photoId) {
            UpdateAlbumCoverRequest request = new UpdateAlbumCoverRequest();
            request.Body = new UpdateAlbumCoverRequestBody();
            request.Body.photoId = photoId;
            UpdateAlbumCoverResponse response = ((CloudConnectorSoap)(this)).UpdateAlbumCover(request);
            return response.Body.UpdateAlbumCoverResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateAlbumCoverResponse> CloudConnectorSoap.UpdateAlbumCoverAsync(UpdateAlbumCoverRequest request) {
            return base.Channel.UpdateAlbumCoverAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateAlbumCoverResponse> UpdateAlbumCoverAsync(int photoId) {
            UpdateAlbumCoverRequest request = new UpdateAlbumCoverRequest();
            request.Body = new UpdateAlbumCoverRequestBody();
            request.Body.photoId = photoId;
            return ((CloudConnectorSoap)(this)).UpdateAlbumCoverAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePhotoStreamResponse CloudConnectorSoap.UpdatePhotoStream(UpdatePhotoStreamRequest request) {
            return base.Channel.UpdatePhotoStream(request);
        }
        
        public SimpleResult UpdatePhotoStream(int photoId, byte[] stream) {
            UpdatePhotoStreamRequest request = new UpdatePhotoStreamRequest();
            request.Body = new UpdatePhotoStreamRequestBody();
            request.Body.photoId = photoId;
            request.Body.stream = stream;
            UpdatePhotoStreamResponse response = ((CloudConnectorSoap)(this)).UpdatePhotoStream(request);
            return response.Body.UpdatePhotoStreamResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdatePhotoStreamResponse> CloudConnectorSoap.UpdatePhotoStreamAsync(UpdatePhotoStreamRequest request) {
            return base.Channel.UpdatePhotoStreamAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdatePhotoStreamResponse> UpdatePhotoStreamAsync(int photoId, byte[] stream) {
            UpdatePhotoStreamRequest request = new UpdatePhotoStreamRequest();
            request.Body = new UpdatePhotoStreamRequestBody();
            request.Body.photoId = photoId;
            request.Body.stream = stream;
            return ((CloudConnectorSoap)(this)).UpdatePhotoStreamAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAvatarResponse CloudConnectorSoap.UpdateAvatar(UpdateAvatarRequest request) {
            return base.Channel.UpdateAvatar(request);
        }
        
        public SimpleResult UpdateAvatar(byte[] stream) {
            UpdateAvatarRequest request = new UpdateAvatarRequest();
            request.Body = new UpdateAvatarRequestBody();
            request.Body.stream = stream;
            UpdateAvatarResponse response = ((CloudConnectorSoap)(this)).UpdateAvatar(request);
            return response.Body.UpdateAvatarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateAvatarResponse> CloudConnectorSoap.UpdateAvatarAsync(UpdateAvatarRequest request) {
            return base.Channel.UpdateAvatarAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateAvatarResponse> UpdateAvatarAsync(byte[] stream) {
            UpdateAvatarRequest request = new UpdateAvatarRequest();
            request.Body = new UpdateAvatarRequestBody();
            request.Body.stream = stream;
            return ((CloudConnectorSoap)(this)).UpdateAvatarAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAccountSettingsResponse CloudConnectorSoap.UpdateAccountSettings(UpdateAccountSettingsRequest request) {
            return base.Channel.UpdateAccountSettings(request);
        }
        
        public SimpleResult UpdateAccountSettings(System.Nullable<bool> seo, System.Nullable<bool> news, System.Nullable<bool> newsOnDashboard) {
            UpdateAccountSettingsRequest request = new UpdateAccountSettingsRequest();
            request.Body = new UpdateAccountSettingsRequestBody();
            request.Body.seo = seo;
            request.Body.news = news;
            request.Body.newsOnDashboard = newsOnDashboard;
            UpdateAccountSettingsResponse response = ((CloudConnectorSoap)(this)).UpdateAccountSettings(request);
            return response.Body.UpdateAccountSettingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateAccountSettingsResponse> CloudConnectorSoap.UpdateAccountSettingsAsync(UpdateAccountSettingsRequest request) {
            return base.Channel.UpdateAccountSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateAccountSettingsResponse> UpdateAccountSettingsAsync(System.Nullable<bool> seo, System.Nullable<bool> news, System.Nullable<bool> newsOnDashboard) {
            UpdateAccountSettingsRequest request = new UpdateAccountSettingsRequest();
            request.Body = new UpdateAccountSettingsRequestBody();
            request.Body.seo = seo;
            request.Body.news = news;
            request.Body.newsOnDashboard = newsOnDashboard;
            return ((CloudConnectorSoap)(this)).UpdateAccountSettingsAsync(request);
        }
        
        public void SetPhotoResolution(int width, int height) {
            base.Channel.SetPhotoResolution(width, height);
        }
        
        public System.Threading.Tasks.Task SetPhotoResolutionAsync(int width, int height) {
            return base.Channel.SetPhotoResolutionAsync(width, height);
        }
        
        public void SetPhotoFlags(int flags) {
            base.Channel.SetPhotoFlags(flags);
        }
        
        public System.Threading.Tasks.Task SetPhotoFlagsAsync(int flags) {
            return base.Channel.SetPhotoFlagsAsync(flags);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCategoriesResponse CloudConnectorSoap.GetAllCategories(GetAllCategoriesRequest request) {
            return base.Channel.GetAllCategories(request);
        }
        
        public SimpleResultOfArrayOfCategory GetAllCategories() {
            GetAllCategoriesRequest request = new GetAllCategoriesRequest();
            request.Body = new GetAllCategoriesRequestBody();
            GetAllCategoriesResponse response = ((CloudConnectorSoap)(this)).GetAllCategories(request);
            return response.Body.GetAllCategoriesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAllCategoriesResponse> CloudConnectorSoap.GetAllCategoriesAsync(GetAllCategoriesRequest request) {
            return base.Channel.GetAllCategoriesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllCategoriesResponse> GetAllCategoriesAsync() {
            GetAllCategoriesRequest request = new GetAllCategoriesRequest();
            request.Body = new GetAllCategoriesRequestBody();
            return ((CloudConnectorSoap)(this)).GetAllCategoriesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountResponse CloudConnectorSoap.GetAccount(GetAccountRequest request) {
            return base.Channel.GetAccount(request);
        }
        
        public SimpleResultOfAccount GetAccount(int id) {
            GetAccountRequest request = new GetAccountRequest();
            request.Body = new GetAccountRequestBody();
            request.Body.id = id;
            GetAccountResponse response = ((CloudConnectorSoap)(this)).GetAccount(request);
            return response.Body.GetAccountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAccountResponse> CloudConnectorSoap.GetAccountAsync(GetAccountRequest request) {
            return base.Channel.GetAccountAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAccountResponse> GetAccountAsync(int id) {
            GetAccountRequest request = new GetAccountRequest();
            request.Body = new GetAccountRequestBody();
            request.Body.id = id;
            return ((CloudConnectorSoap)(this)).GetAccountAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountByZAIDResponse CloudConnectorSoap.GetAccountByZAID(GetAccountByZAIDRequest request) {
            return base.Channel.GetAccountByZAID(request);
        }
        
        public SimpleResult GetAccountByZAID(ulong zaid) {
            GetAccountByZAIDRequest request = new GetAccountByZAIDRequest();
            request.Body = new GetAccountByZAIDRequestBody();
            request.Body.zaid = zaid;
            GetAccountByZAIDResponse response = ((CloudConnectorSoap)(this)).GetAccountByZAID(request);
            return response.Body.GetAccountByZAIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAccountByZAIDResponse> CloudConnectorSoap.GetAccountByZAIDAsync(GetAccountByZAIDRequest request) {
            return base.Channel.GetAccountByZAIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAccountByZAIDResponse> GetAccountByZAIDAsync(ulong zaid) {
            GetAccountByZAIDRequest request = new GetAccountByZAIDRequest();
            request.Body = new GetAccountByZAIDRequestBody();
            request.Body.zaid = zaid;
            return ((CloudConnectorSoap)(this)).GetAccountByZAIDAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAlbumResponse CloudConnectorSoap.GetAlbum(GetAlbumRequest request) {
            return base.Channel.GetAlbum(request);
        }
        
        public SimpleResultOfAlbum GetAlbum(int id) {
            GetAlbumRequest request = new GetAlbumRequest();
            request.Body = new GetAlbumRequestBody();
            request.Body.id = id;
            GetAlbumResponse response = ((CloudConnectorSoap)(this)).GetAlbum(request);
            return response.Body.GetAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAlbumResponse> CloudConnectorSoap.GetAlbumAsync(GetAlbumRequest request) {
            return base.Channel.GetAlbumAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAlbumResponse> GetAlbumAsync(int id) {
            GetAlbumRequest request = new GetAlbumRequest();
            request.Body = new GetAlbumRequestBody();
            request.Body.id = id;
            return ((CloudConnectorSoap)(this)).GetAlbumAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAlbumDevicesInCloudResponse CloudConnectorSoap.GetAlbumDevicesInCloud(GetAlbumDevicesInCloudRequest request) {
            return base.Channel.GetAlbumDevicesInCloud(request);
        }
        
        public SimpleResultOfAlbum GetAlbumDevicesInCloud() {
            GetAlbumDevicesInCloudRequest request = new GetAlbumDevicesInCloudRequest();
            request.Body = new GetAlbumDevicesInCloudRequestBody();
            GetAlbumDevicesInCloudResponse response = ((CloudConnectorSoap)(this)).GetAlbumDevicesInCloud(request);
            return response.Body.GetAlbumDevicesInCloudResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAlbumDevicesInCloudResponse> CloudConnectorSoap.GetAlbumDevicesInCloudAsync(GetAlbumDevicesInCloudRequest request) {
            return base.Channel.GetAlbumDevicesInCloudAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAlbumDevicesInCloudResponse> GetAlbumDevicesInCloudAsync() {
            GetAlbumDevicesInCloudRequest request = new GetAlbumDevicesInCloudRequest();
            request.Body = new GetAlbumDevicesInCloudRequestBody();
            return ((CloudConnectorSoap)(this)).GetAlbumDevicesInCloudAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPhotoResponse CloudConnectorSoap.GetPhoto(GetPhotoRequest request) {
            return base.Channel.GetPhoto(request);
        }
        
        public SimpleResultOfPhoto GetPhoto(int id) {
            GetPhotoRequest request = new GetPhotoRequest();
            request.Body = new GetPhotoRequestBody();
            request.Body.id = id;
            GetPhotoResponse response = ((CloudConnectorSoap)(this)).GetPhoto(request);
            return response.Body.GetPhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPhotoResponse> CloudConnectorSoap.GetPhotoAsync(GetPhotoRequest request) {
            return base.Channel.GetPhotoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPhotoResponse> GetPhotoAsync(int id) {
            GetPhotoRequest request = new GetPhotoRequest();
            request.Body = new GetPhotoRequestBody();
            request.Body.id = id;
            return ((CloudConnectorSoap)(this)).GetPhotoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAlbumsInTabResponse CloudConnectorSoap.GetAlbumsInTab(GetAlbumsInTabRequest request) {
            return base.Channel.GetAlbumsInTab(request);
        }
        
        public SimpleResultOfArrayOfAlbum GetAlbumsInTab(int tabId) {
            GetAlbumsInTabRequest request = new GetAlbumsInTabRequest();
            request.Body = new GetAlbumsInTabRequestBody();
            request.Body.tabId = tabId;
            GetAlbumsInTabResponse response = ((CloudConnectorSoap)(this)).GetAlbumsInTab(request);
            return response.Body.GetAlbumsInTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAlbumsInTabResponse> CloudConnectorSoap.GetAlbumsInTabAsync(GetAlbumsInTabRequest request) {
            return base.Channel.GetAlbumsInTabAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAlbumsInTabResponse> GetAlbumsInTabAsync(int tabId) {
            GetAlbumsInTabRequest request = new GetAlbumsInTabRequest();
            request.Body = new GetAlbumsInTabRequestBody();
            request.Body.tabId = tabId;
            return ((CloudConnectorSoap)(this)).GetAlbumsInTabAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPhotosResponse CloudConnectorSoap.GetPhotos(GetPhotosRequest request) {
            return base.Channel.GetPhotos(request);
        }
        
        public SimpleResultOfArrayOfPhoto GetPhotos(int albumId) {
            GetPhotosRequest request = new GetPhotosRequest();
            request.Body = new GetPhotosRequestBody();
            request.Body.albumId = albumId;
            GetPhotosResponse response = ((CloudConnectorSoap)(this)).GetPhotos(request);
            return response.Body.GetPhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPhotosResponse> CloudConnectorSoap.GetPhotosAsync(GetPhotosRequest request) {
            return base.Channel.GetPhotosAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPhotosResponse> GetPhotosAsync(int albumId) {
            GetPhotosRequest request = new GetPhotosRequest();
            request.Body = new GetPhotosRequestBody();
            request.Body.albumId = albumId;
            return ((CloudConnectorSoap)(this)).GetPhotosAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTabResponse CloudConnectorSoap.GetTab(GetTabRequest request) {
            return base.Channel.GetTab(request);
        }
        
        public SimpleResultOfTab GetTab(int id) {
            GetTabRequest request = new GetTabRequest();
            request.Body = new GetTabRequestBody();
            request.Body.id = id;
            GetTabResponse response = ((CloudConnectorSoap)(this)).GetTab(request);
            return response.Body.GetTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTabResponse> CloudConnectorSoap.GetTabAsync(GetTabRequest request) {
            return base.Channel.GetTabAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTabResponse> GetTabAsync(int id) {
            GetTabRequest request = new GetTabRequest();
            request.Body = new GetTabRequestBody();
            request.Body.id = id;
            return ((CloudConnectorSoap)(this)).GetTabAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTabsResponse CloudConnectorSoap.GetTabs(GetTabsRequest request) {
            return base.Channel.GetTabs(request);
        }
        
        public SimpleResultOfArrayOfTab GetTabs(int accountId) {
            GetTabsRequest request = new GetTabsRequest();
            request.Body = new GetTabsRequestBody();
            request.Body.accountId = accountId;
            GetTabsResponse response = ((CloudConnectorSoap)(this)).GetTabs(request);
            return response.Body.GetTabsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTabsResponse> CloudConnectorSoap.GetTabsAsync(GetTabsRequest request) {
            return base.Channel.GetTabsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTabsResponse> GetTabsAsync(int accountId) {
            GetTabsRequest request = new GetTabsRequest();
            request.Body = new GetTabsRequestBody();
            request.Body.accountId = accountId;
            return ((CloudConnectorSoap)(this)).GetTabsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TopOfGalleryResponse CloudConnectorSoap.TopOfGallery(TopOfGalleryRequest request) {
            return base.Channel.TopOfGallery(request);
        }
        
        public SimpleResultOfArrayOfPhoto TopOfGallery(string search, int maxResults, string size, int flags) {
            TopOfGalleryRequest request = new TopOfGalleryRequest();
            request.Body = new TopOfGalleryRequestBody();
            request.Body.search = search;
            request.Body.maxResults = maxResults;
            request.Body.size = size;
            request.Body.flags = flags;
            TopOfGalleryResponse response = ((CloudConnectorSoap)(this)).TopOfGallery(request);
            return response.Body.TopOfGalleryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<TopOfGalleryResponse> CloudConnectorSoap.TopOfGalleryAsync(TopOfGalleryRequest request) {
            return base.Channel.TopOfGalleryAsync(request);
        }
        
        public System.Threading.Tasks.Task<TopOfGalleryResponse> TopOfGalleryAsync(string search, int maxResults, string size, int flags) {
            TopOfGalleryRequest request = new TopOfGalleryRequest();
            request.Body = new TopOfGalleryRequestBody();
            request.Body.search = search;
            request.Body.maxResults = maxResults;
            request.Body.size = size;
            request.Body.flags = flags;
            return ((CloudConnectorSoap)(this)).TopOfGalleryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVideoResponse CloudConnectorSoap.GetVideo(GetVideoRequest request) {
            return base.Channel.GetVideo(request);
        }
        
        public SimpleResultOfVideo GetVideo(int photoId) {
            GetVideoRequest request = new GetVideoRequest();
            request.Body = new GetVideoRequestBody();
            request.Body.photoId = photoId;
            GetVideoResponse response = ((CloudConnectorSoap)(this)).GetVideo(request);
            return response.Body.GetVideoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVideoResponse> CloudConnectorSoap.GetVideoAsync(GetVideoRequest request) {
            return base.Channel.GetVideoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVideoResponse> GetVideoAsync(int photoId) {
            GetVideoRequest request = new GetVideoRequest();
            request.Body = new GetVideoRequestBody();
            request.Body.photoId = photoId;
            return ((CloudConnectorSoap)(this)).GetVideoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVideoStreamsResponse CloudConnectorSoap.GetVideoStreams(GetVideoStreamsRequest request) {
            return base.Channel.GetVideoStreams(request);
        }
        
        public SimpleResultOfArrayOfVideoStream GetVideoStreams(int photoId) {
            GetVideoStreamsRequest request = new GetVideoStreamsRequest();
            request.Body = new GetVideoStreamsRequestBody();
            request.Body.photoId = photoId;
            GetVideoStreamsResponse response = ((CloudConnectorSoap)(this)).GetVideoStreams(request);
            return response.Body.GetVideoStreamsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVideoStreamsResponse> CloudConnectorSoap.GetVideoStreamsAsync(GetVideoStreamsRequest request) {
            return base.Channel.GetVideoStreamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVideoStreamsResponse> GetVideoStreamsAsync(int photoId) {
            GetVideoStreamsRequest request = new GetVideoStreamsRequest();
            request.Body = new GetVideoStreamsRequestBody();
            request.Body.photoId = photoId;
            return ((CloudConnectorSoap)(this)).GetVideoStreamsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginToMobilePhotosResponse CloudConnectorSoap.LoginToMobilePhotos(LoginToMobilePhotosRequest request) {
            return base.Channel.LoginToMobilePhotos(request);
        }
        
        public SimpleResult LoginToMobilePhotos(string token, string culture) {
            LoginToMobilePhotosRequest request = new LoginToMobilePhotosRequest();
            request.Body = new LoginToMobilePhotosRequestBody();
            request.Body.token = token;
            request.Body.culture = culture;
            LoginToMobilePhotosResponse response = ((CloudConnectorSoap)(this)).LoginToMobilePhotos(request);
            return response.Body.LoginToMobilePhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LoginToMobilePhotosResponse> CloudConnectorSoap.LoginToMobilePhotosAsync(LoginToMobilePhotosRequest request) {
            return base.Channel.LoginToMobilePhotosAsync(request);
        }
        
        public System.Threading.Tasks.Task<LoginToMobilePhotosResponse> LoginToMobilePhotosAsync(string token, string culture) {
            LoginToMobilePhotosRequest request = new LoginToMobilePhotosRequest();
            request.Body = new LoginToMobilePhotosRequestBody();
            request.Body.token = token;
            request.Body.culture = culture;
            return ((CloudConnectorSoap)(this)).LoginToMobilePhotosAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobilePhotosResponse CloudConnectorSoap.GetMobilePhotos(GetMobilePhotosRequest request) {
            return base.Channel.GetMobilePhotos(request);
        }
        
        public SimpleResultOfArrayOfPhoto GetMobilePhotos() {
            GetMobilePhotosRequest request = new GetMobilePhotosRequest();
            request.Body = new GetMobilePhotosRequestBody();
            GetMobilePhotosResponse response = ((CloudConnectorSoap)(this)).GetMobilePhotos(request);
            return response.Body.GetMobilePhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMobilePhotosResponse> CloudConnectorSoap.GetMobilePhotosAsync(GetMobilePhotosRequest request) {
            return base.Channel.GetMobilePhotosAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMobilePhotosResponse> GetMobilePhotosAsync() {
            GetMobilePhotosRequest request = new GetMobilePhotosRequest();
            request.Body = new GetMobilePhotosRequestBody();
            return ((CloudConnectorSoap)(this)).GetMobilePhotosAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SortMobilePhotosByKeyResponse CloudConnectorSoap.SortMobilePhotosByKey(SortMobilePhotosByKeyRequest request) {
            return base.Channel.SortMobilePhotosByKey(request);
        }
        
        public SimpleResult SortMobilePhotosByKey(string key, bool desc) {
            SortMobilePhotosByKeyRequest request = new SortMobilePhotosByKeyRequest();
            request.Body = new SortMobilePhotosByKeyRequestBody();
            request.Body.key = key;
            request.Body.desc = desc;
            SortMobilePhotosByKeyResponse response = ((CloudConnectorSoap)(this)).SortMobilePhotosByKey(request);
            return response.Body.SortMobilePhotosByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SortMobilePhotosByKeyResponse> CloudConnectorSoap.SortMobilePhotosByKeyAsync(SortMobilePhotosByKeyRequest request) {
            return base.Channel.SortMobilePhotosByKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<SortMobilePhotosByKeyResponse> SortMobilePhotosByKeyAsync(string key, bool desc) {
            SortMobilePhotosByKeyRequest request = new SortMobilePhotosByKeyRequest();
            request.Body = new SortMobilePhotosByKeyRequestBody();
            request.Body.key = key;
            request.Body.desc = desc;
            return ((CloudConnectorSoap)(this)).SortMobilePhotosByKeyAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobilePhotosSortingResponse CloudConnectorSoap.GetMobilePhotosSorting(GetMobilePhotosSortingRequest request) {
            return base.Channel.GetMobilePhotosSorting(request);
        }
        
        public SimpleResult GetMobilePhotosSorting() {
            GetMobilePhotosSortingRequest request = new GetMobilePhotosSortingRequest();
            request.Body = new GetMobilePhotosSortingRequestBody();
            GetMobilePhotosSortingResponse response = ((CloudConnectorSoap)(this)).GetMobilePhotosSorting(request);
            return response.Body.GetMobilePhotosSortingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMobilePhotosSortingResponse> CloudConnectorSoap.GetMobilePhotosSortingAsync(GetMobilePhotosSortingRequest request) {
            return base.Channel.GetMobilePhotosSortingAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMobilePhotosSortingResponse> GetMobilePhotosSortingAsync() {
            GetMobilePhotosSortingRequest request = new GetMobilePhotosSortingRequest();
            request.Body = new GetMobilePhotosSortingRequestBody();
            return ((CloudConnectorSoap)(this)).GetMobilePhotosSortingAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCultureResponse CloudConnectorSoap.SetCulture(SetCultureRequest request) {
            return base.Channel.SetCulture(request);
        }
        
        public void SetCulture(string culture) {
            SetCultureRequest request = new SetCultureRequest();
            request.Body = new SetCultureRequestBody();
            request.Body.culture = culture;
            ((CloudConnectorSoap)(this)).SetCulture(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetCultureResponse> CloudConnectorSoap.SetCultureAsync(SetCultureRequest request) {
            return base.Channel.SetCultureAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCultureResponse> SetCultureAsync(string culture) {
            SetCultureRequest request = new SetCultureRequest();
            request.Body = new SetCultureRequestBody();
            request.Body.culture = culture;
            return ((CloudConnectorSoap)(this)).SetCultureAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTimeZoneOffsetResponse CloudConnectorSoap.SetTimeZoneOffset(SetTimeZoneOffsetRequest request) {
            return base.Channel.SetTimeZoneOffset(request);
        }
        
        public void SetTimeZoneOffset(System.TimeSpan offset) {
            SetTimeZoneOffsetRequest request = new SetTimeZoneOffsetRequest();
            request.Body = new SetTimeZoneOffsetRequestBody();
            request.Body.offset = offset;
            ((CloudConnectorSoap)(this)).SetTimeZoneOffset(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetTimeZoneOffsetResponse> CloudConnectorSoap.SetTimeZoneOffsetAsync(SetTimeZoneOffsetRequest request) {
            return base.Channel.SetTimeZoneOffsetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetTimeZoneOffsetResponse> SetTimeZoneOffsetAsync(System.TimeSpan offset) {
            SetTimeZoneOffsetRequest request = new SetTimeZoneOffsetRequest();
            request.Body = new SetTimeZoneOffsetRequestBody();
            request.Body.offset = offset;
            return ((CloudConnectorSoap)(this)).SetTimeZoneOffsetAsync(request);
        }
        
        public void SetAutoValidate(bool value) {
            base.Channel.SetAutoValidate(value);
        }
        
        public System.Threading.Tasks.Task SetAutoValidateAsync(bool value) {
            return base.Channel.SetAutoValidateAsync(value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCookiesResponse CloudConnectorSoap.SetCookies(SetCookiesRequest request) {
            return base.Channel.SetCookies(request);
        }
        
        public void SetCookies(string value) {
            SetCookiesRequest request = new SetCookiesRequest();
            request.Body = new SetCookiesRequestBody();
            request.Body.value = value;
            ((CloudConnectorSoap)(this)).SetCookies(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetCookiesResponse> CloudConnectorSoap.SetCookiesAsync(SetCookiesRequest request) {
            return base.Channel.SetCookiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCookiesResponse> SetCookiesAsync(string value) {
            SetCookiesRequest request = new SetCookiesRequest();
            request.Body = new SetCookiesRequestBody();
            request.Body.value = value;
            return ((CloudConnectorSoap)(this)).SetCookiesAsync(request);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortTabsCustomResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SortTabsCustomResponseBody Body;
        
        public SortTabsCustomResponse() {
        }
        
        public SortTabsCustomResponse(SortTabsCustomResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortTabsCustomResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult SortTabsCustomResult;
        
        public SortTabsCustomResponseBody() {
        }
        
        public SortTabsCustomResponseBody(SimpleResult SortTabsCustomResult) {
            this.SortTabsCustomResult = SortTabsCustomResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortAlbumsCustomResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SortAlbumsCustomResponseBody Body;
        
        public SortAlbumsCustomResponse() {
        }
        
        public SortAlbumsCustomResponse(SortAlbumsCustomResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortAlbumsCustomResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult SortAlbumsCustomResult;
        
        public SortAlbumsCustomResponseBody() {
        }
        
        public SortAlbumsCustomResponseBody(SimpleResult SortAlbumsCustomResult) {
            this.SortAlbumsCustomResult = SortAlbumsCustomResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortAlbumsByKeyResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SortAlbumsByKeyResponseBody Body;
        
        public SortAlbumsByKeyResponse() {
        }
        
        public SortAlbumsByKeyResponse(SortAlbumsByKeyResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortAlbumsByKeyResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult SortAlbumsByKeyResult;
        
        public SortAlbumsByKeyResponseBody() {
        }
        
        public SortAlbumsByKeyResponseBody(SimpleResult SortAlbumsByKeyResult) {
            this.SortAlbumsByKeyResult = SortAlbumsByKeyResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortPhotosCustomResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SortPhotosCustomResponseBody Body;
        
        public SortPhotosCustomResponse() {
        }
        
        public SortPhotosCustomResponse(SortPhotosCustomResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortPhotosCustomResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult SortPhotosCustomResult;
        
        public SortPhotosCustomResponseBody() {
        }
        
        public SortPhotosCustomResponseBody(SimpleResult SortPhotosCustomResult) {
            this.SortPhotosCustomResult = SortPhotosCustomResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortPhotosByKeyResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SortPhotosByKeyResponseBody Body;
        
        public SortPhotosByKeyResponse() {
        }
        
        public SortPhotosByKeyResponse(SortPhotosByKeyResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortPhotosByKeyResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult SortPhotosByKeyResult;
        
        public SortPhotosByKeyResponseBody() {
        }
        
        public SortPhotosByKeyResponseBody(SimpleResult SortPhotosByKeyResult) {
            this.SortPhotosByKeyResult = SortPhotosByKeyResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class MovePhotosResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public MovePhotosResponseBody Body;
        
        public MovePhotosResponse() {
        }
        
        public MovePhotosResponse(MovePhotosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class MovePhotosResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult MovePhotosResult;
        
        public MovePhotosResponseBody() {
        }
        
        public MovePhotosResponseBody(SimpleResult MovePhotosResult) {
            this.MovePhotosResult = MovePhotosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class CopyPhotosResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public CopyPhotosResponseBody Body;
        
        public CopyPhotosResponse() {
        }
        
        public CopyPhotosResponse(CopyPhotosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class CopyPhotosResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult CopyPhotosResult;
        
        public CopyPhotosResponseBody() {
        }
        
        public CopyPhotosResponseBody(SimpleResult CopyPhotosResult) {
            this.CopyPhotosResult = CopyPhotosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdateAlbumCoverResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public UpdateAlbumCoverResponseBody Body;
        
        public UpdateAlbumCoverResponse() {
        }
        
        public UpdateAlbumCoverResponse(UpdateAlbumCoverResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdateAlbumCoverResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult UpdateAlbumCoverResult;
        
        public UpdateAlbumCoverResponseBody() {
        }
        
        public UpdateAlbumCoverResponseBody(SimpleResult UpdateAlbumCoverResult) {
            this.UpdateAlbumCoverResult = UpdateAlbumCoverResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdatePhotoStreamResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public UpdatePhotoStreamResponseBody Body;
        
        public UpdatePhotoStreamResponse() {
        }
        
        public UpdatePhotoStreamResponse(UpdatePhotoStreamResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdatePhotoStreamResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult UpdatePhotoStreamResult;
        
        public UpdatePhotoStreamResponseBody() {
        }
        
        public UpdatePhotoStreamResponseBody(SimpleResult UpdatePhotoStreamResult) {
            this.UpdatePhotoStreamResult = UpdatePhotoStreamResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdateAvatarResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public UpdateAvatarResponseBody Body;
        
        public UpdateAvatarResponse() {
        }
        
        public UpdateAvatarResponse(UpdateAvatarResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdateAvatarResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult UpdateAvatarResult;
        
        public UpdateAvatarResponseBody() {
        }
        
        public UpdateAvatarResponseBody(SimpleResult UpdateAvatarResult) {
            this.UpdateAvatarResult = UpdateAvatarResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdateAccountSettingsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public UpdateAccountSettingsResponseBody Body;
        
        public UpdateAccountSettingsResponse() {
        }
        
        public UpdateAccountSettingsResponse(UpdateAccountSettingsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class UpdateAccountSettingsResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult UpdateAccountSettingsResult;
        
        public UpdateAccountSettingsResponseBody() {
        }
        
        public UpdateAccountSettingsResponseBody(SimpleResult UpdateAccountSettingsResult) {
            this.UpdateAccountSettingsResult = UpdateAccountSettingsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAllCategoriesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetAllCategoriesResponseBody Body;
        
        public GetAllCategoriesResponse() {
        }
        
        public GetAllCategoriesResponse(GetAllCategoriesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAllCategoriesResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfCategory GetAllCategoriesResult;
        
        public GetAllCategoriesResponseBody() {
        }
        
        public GetAllCategoriesResponseBody(SimpleResultOfArrayOfCategory GetAllCategoriesResult) {
            this.GetAllCategoriesResult = GetAllCategoriesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAccountResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetAccountResponseBody Body;
        
        public GetAccountResponse() {
        }
        
        public GetAccountResponse(GetAccountResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAccountResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfAccount GetAccountResult;
        
        public GetAccountResponseBody() {
        }
        
        public GetAccountResponseBody(SimpleResultOfAccount GetAccountResult) {
            this.GetAccountResult = GetAccountResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAccountByZAIDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetAccountByZAIDResponseBody Body;
        
        public GetAccountByZAIDResponse() {
        }
        
        public GetAccountByZAIDResponse(GetAccountByZAIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAccountByZAIDResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult GetAccountByZAIDResult;
        
        public GetAccountByZAIDResponseBody() {
        }
        
        public GetAccountByZAIDResponseBody(SimpleResult GetAccountByZAIDResult) {
            this.GetAccountByZAIDResult = GetAccountByZAIDResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAlbumResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetAlbumResponseBody Body;
        
        public GetAlbumResponse() {
        }
        
        public GetAlbumResponse(GetAlbumResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAlbumResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfAlbum GetAlbumResult;
        
        public GetAlbumResponseBody() {
        }
        
        public GetAlbumResponseBody(SimpleResultOfAlbum GetAlbumResult) {
            this.GetAlbumResult = GetAlbumResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAlbumDevicesInCloudResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetAlbumDevicesInCloudResponseBody Body;
        
        public GetAlbumDevicesInCloudResponse() {
        }
        
        public GetAlbumDevicesInCloudResponse(GetAlbumDevicesInCloudResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAlbumDevicesInCloudResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfAlbum GetAlbumDevicesInCloudResult;
        
        public GetAlbumDevicesInCloudResponseBody() {
        }
        
        public GetAlbumDevicesInCloudResponseBody(SimpleResultOfAlbum GetAlbumDevicesInCloudResult) {
            this.GetAlbumDevicesInCloudResult = GetAlbumDevicesInCloudResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetPhotoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetPhotoResponseBody Body;
        
        public GetPhotoResponse() {
        }
        
        public GetPhotoResponse(GetPhotoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetPhotoResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfPhoto GetPhotoResult;
        
        public GetPhotoResponseBody() {
        }
        
        public GetPhotoResponseBody(SimpleResultOfPhoto GetPhotoResult) {
            this.GetPhotoResult = GetPhotoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAlbumsInTabResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetAlbumsInTabResponseBody Body;
        
        public GetAlbumsInTabResponse() {
        }
        
        public GetAlbumsInTabResponse(GetAlbumsInTabResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetAlbumsInTabResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfAlbum GetAlbumsInTabResult;
        
        public GetAlbumsInTabResponseBody() {
        }
        
        public GetAlbumsInTabResponseBody(SimpleResultOfArrayOfAlbum GetAlbumsInTabResult) {
            this.GetAlbumsInTabResult = GetAlbumsInTabResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetPhotosResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetPhotosResponseBody Body;
        
        public GetPhotosResponse() {
        }
        
        public GetPhotosResponse(GetPhotosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetPhotosResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfPhoto GetPhotosResult;
        
        public GetPhotosResponseBody() {
        }
        
        public GetPhotosResponseBody(SimpleResultOfArrayOfPhoto GetPhotosResult) {
            this.GetPhotosResult = GetPhotosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetTabResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetTabResponseBody Body;
        
        public GetTabResponse() {
        }
        
        public GetTabResponse(GetTabResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetTabResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfTab GetTabResult;
        
        public GetTabResponseBody() {
        }
        
        public GetTabResponseBody(SimpleResultOfTab GetTabResult) {
            this.GetTabResult = GetTabResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetTabsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetTabsResponseBody Body;
        
        public GetTabsResponse() {
        }
        
        public GetTabsResponse(GetTabsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetTabsResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfTab GetTabsResult;
        
        public GetTabsResponseBody() {
        }
        
        public GetTabsResponseBody(SimpleResultOfArrayOfTab GetTabsResult) {
            this.GetTabsResult = GetTabsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class TopOfGalleryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public TopOfGalleryResponseBody Body;
        
        public TopOfGalleryResponse() {
        }
        
        public TopOfGalleryResponse(TopOfGalleryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class TopOfGalleryResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfPhoto TopOfGalleryResult;
        
        public TopOfGalleryResponseBody() {
        }
        
        public TopOfGalleryResponseBody(SimpleResultOfArrayOfPhoto TopOfGalleryResult) {
            this.TopOfGalleryResult = TopOfGalleryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetVideoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetVideoResponseBody Body;
        
        public GetVideoResponse() {
        }
        
        public GetVideoResponse(GetVideoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetVideoResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfVideo GetVideoResult;
        
        public GetVideoResponseBody() {
        }
        
        public GetVideoResponseBody(SimpleResultOfVideo GetVideoResult) {
            this.GetVideoResult = GetVideoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetVideoStreamsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetVideoStreamsResponseBody Body;
        
        public GetVideoStreamsResponse() {
        }
        
        public GetVideoStreamsResponse(GetVideoStreamsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetVideoStreamsResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfVideoStream GetVideoStreamsResult;
        
        public GetVideoStreamsResponseBody() {
        }
        
        public GetVideoStreamsResponseBody(SimpleResultOfArrayOfVideoStream GetVideoStreamsResult) {
            this.GetVideoStreamsResult = GetVideoStreamsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class LoginToMobilePhotosResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public LoginToMobilePhotosResponseBody Body;
        
        public LoginToMobilePhotosResponse() {
        }
        
        public LoginToMobilePhotosResponse(LoginToMobilePhotosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class LoginToMobilePhotosResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult LoginToMobilePhotosResult;
        
        public LoginToMobilePhotosResponseBody() {
        }
        
        public LoginToMobilePhotosResponseBody(SimpleResult LoginToMobilePhotosResult) {
            this.LoginToMobilePhotosResult = LoginToMobilePhotosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetMobilePhotosResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetMobilePhotosResponseBody Body;
        
        public GetMobilePhotosResponse() {
        }
        
        public GetMobilePhotosResponse(GetMobilePhotosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetMobilePhotosResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResultOfArrayOfPhoto GetMobilePhotosResult;
        
        public GetMobilePhotosResponseBody() {
        }
        
        public GetMobilePhotosResponseBody(SimpleResultOfArrayOfPhoto GetMobilePhotosResult) {
            this.GetMobilePhotosResult = GetMobilePhotosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortMobilePhotosByKeyResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SortMobilePhotosByKeyResponseBody Body;
        
        public SortMobilePhotosByKeyResponse() {
        }
        
        public SortMobilePhotosByKeyResponse(SortMobilePhotosByKeyResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SortMobilePhotosByKeyResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult SortMobilePhotosByKeyResult;
        
        public SortMobilePhotosByKeyResponseBody() {
        }
        
        public SortMobilePhotosByKeyResponseBody(SimpleResult SortMobilePhotosByKeyResult) {
            this.SortMobilePhotosByKeyResult = SortMobilePhotosByKeyResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetMobilePhotosSortingResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public GetMobilePhotosSortingResponseBody Body;
        
        public GetMobilePhotosSortingResponse() {
        }
        
        public GetMobilePhotosSortingResponse(GetMobilePhotosSortingResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class GetMobilePhotosSortingResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleResult GetMobilePhotosSortingResult;
        
        public GetMobilePhotosSortingResponseBody() {
        }
        
        public GetMobilePhotosSortingResponseBody(SimpleResult GetMobilePhotosSortingResult) {
            this.GetMobilePhotosSortingResult = GetMobilePhotosSortingResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SetCultureResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SetCultureResponseBody Body;
        
        public SetCultureResponse() {
        }
        
        public SetCultureResponse(SetCultureResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SetCultureResponseBody {
        
        public SetCultureResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SetTimeZoneOffsetResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SetTimeZoneOffsetResponseBody Body;
        
        public SetTimeZoneOffsetResponse() {
        }
        
        public SetTimeZoneOffsetResponse(SetTimeZoneOffsetResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SetTimeZoneOffsetResponseBody {
        
        public SetTimeZoneOffsetResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SetCookiesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.miviria.com/webservices/cloud-connector-1.5", Order=0)]
        public SetCookiesResponseBody Body;
        
        public SetCookiesResponse() {
        }
        
        public SetCookiesResponse(SetCookiesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.miviria.com/webservices/cloud-connector-1.5")]
    public partial class SetCookiesResponseBody {
        
        public SetCookiesResponseBody() {
        }
    }
}
