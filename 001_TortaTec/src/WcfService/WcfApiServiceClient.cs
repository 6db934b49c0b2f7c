namespace TortaTec.WcfService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WcfApiServiceClient : System.ServiceModel.ClientBase<IWcfApiService>, IWcfApiService
    {
        
        public WcfApiServiceClient()
        {
        }
        
        public WcfApiServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public WcfApiServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public WcfApiServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public WcfApiServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public void RefreshAuthorization()
        {
            base.Channel.RefreshAuthorization();
        }
        
        public System.Threading.Tasks.Task RefreshAuthorizationAsync()
        {
            return base.Channel.RefreshAuthorizationAsync();
        }
        
        public void Ping()
        {
            base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task PingAsync()
        {
            return base.Channel.PingAsync();
        }
        
        public TortaTec.WcfService.ResponseOfArrayOfChange3lbZ_Slvs GetChanges(string[] path, long firstNumber, TortaTec.WcfService.ItemType filter)
        {
            return base.Channel.GetChanges(path, firstNumber, filter);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfChange3lbZ_Slvs> GetChangesAsync(string[] path, long firstNumber, TortaTec.WcfService.ItemType filter)
        {
            return base.Channel.GetChangesAsync(path, firstNumber, filter);
        }

        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Get(string[] path)
        {
            return base.Channel.Get(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> GetAsync(string[] path)
        {
            return base.Channel.GetAsync(path);
        }
        
        public TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs Enum(string[] path, TortaTec.WcfService.ItemType filter)
        {
            return base.Channel.Enum(path, filter);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs> EnumAsync(string[] path, TortaTec.WcfService.ItemType filter)
        {
            return base.Channel.EnumAsync(path, filter);
        }

        public TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs Find(string[] path, string name, TortaTec.WcfService.ItemType filter)
        {
            return base.Channel.Find(path, name, filter);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs> FindAsync(string[] path, string name, TortaTec.WcfService.ItemType filter)
        {
            return base.Channel.FindAsync(path, name, filter);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFolder(string[] path, string name)
        {
            return base.Channel.CreateFolder(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFolderAsync(string[] path, string name)
        {
            return base.Channel.CreateFolderAsync(path, name);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFile(string[] path, string name, byte[] bytes)
        {
            return base.Channel.CreateFile(path, name, bytes);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFileAsync(string[] path, string name, byte[] bytes)
        {
            return base.Channel.CreateFileAsync(path, name, bytes);
        }
        
        public TortaTec.WcfService.Response Delete(string[] path)
        {
            return base.Channel.Delete(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAsync(string[] path)
        {
            return base.Channel.DeleteAsync(path);
        }
        
        public TortaTec.WcfService.Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            return base.Channel.SortByKey(path, key, descOrNewToBegin);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortByKeyAsync(string[] path, string key, bool descOrNewToBegin)
        {
            return base.Channel.SortByKeyAsync(path, key, descOrNewToBegin);
        }
        
        public TortaTec.WcfService.Response SortCustom(string[] path, string[] id)
        {
            return base.Channel.SortCustom(path, id);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortCustomAsync(string[] path, string[] id)
        {
            return base.Channel.SortCustomAsync(path, id);
        }
        
        public TortaTec.WcfService.Response Rename(string[] path, string name)
        {
            return base.Channel.Rename(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> RenameAsync(string[] path, string name)
        {
            return base.Channel.RenameAsync(path, name);
        }
        
        public TortaTec.WcfService.Response UpdateFileStream(string[] path, byte[] bytes, string streamName)
        {
            return base.Channel.UpdateFileStream(path, bytes, streamName);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> UpdateFileStreamAsync(string[] path, byte[] bytes, string streamName)
        {
            return base.Channel.UpdateFileStreamAsync(path, bytes, streamName);
        }
        
        public TortaTec.WcfService.ResponseOfbase64Binary GetFileStream(string[] path, string name)
        {
            return base.Channel.GetFileStream(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetFileStreamAsync(string[] path, string name)
        {
            return base.Channel.GetFileStreamAsync(path, name);
        }
        
        public TortaTec.WcfService.ResponseOfbase64Binary GetImage(string[] path, int maxWidth, int maxHeight)
        {
            return base.Channel.GetImage(path, maxWidth, maxHeight);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetImageAsync(string[] path, int maxWidth, int maxHeight)
        {
            return base.Channel.GetImageAsync(path, maxWidth, maxHeight);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CallCustomOp(string[] path, string name)
        {
            return base.Channel.CallCustomOp(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CallCustomOpAsync(string[] path, string name)
        {
            return base.Channel.CallCustomOpAsync(path, name);
        }
        
        public void RemoveFromCache(string[] path)
        {
            base.Channel.RemoveFromCache(path);
        }
        
        public System.Threading.Tasks.Task RemoveFromCacheAsync(string[] path)
        {
            return base.Channel.RemoveFromCacheAsync(path);
        }
        
        public void OpenConsole()
        {
            base.Channel.OpenConsole();
        }
        
        public System.Threading.Tasks.Task OpenConsoleAsync()
        {
            return base.Channel.OpenConsoleAsync();
        }
        
        public TortaTec.WcfService.ResponseOfstring Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
        {
            return base.Channel.Pipe_GetImage(path, maxWidth, maxHeight);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetImageAsync(string[] path, int maxWidth, int maxHeight)
        {
            return base.Channel.Pipe_GetImageAsync(path, maxWidth, maxHeight);
        }
        
        public TortaTec.WcfService.Response Pipe_UpdateImage(string[] path, string pipeName)
        {
            return base.Channel.Pipe_UpdateImage(path, pipeName);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> Pipe_UpdateImageAsync(string[] path, string pipeName)
        {
            return base.Channel.Pipe_UpdateImageAsync(path, pipeName);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Pipe_CreateFile(string[] path, string name, string pipeName)
        {
            return base.Channel.Pipe_CreateFile(path, name, pipeName);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> Pipe_CreateFileAsync(string[] path, string name, string pipeName)
        {
            return base.Channel.Pipe_CreateFileAsync(path, name, pipeName);
        }
        
        public TortaTec.WcfService.Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName)
        {
            return base.Channel.Pipe_UpdateFileStream(path, pipeName, streamName);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> Pipe_UpdateFileStreamAsync(string[] path, string pipeName, string streamName)
        {
            return base.Channel.Pipe_UpdateFileStreamAsync(path, pipeName, streamName);
        }
        
        public TortaTec.WcfService.ResponseOfstring Pipe_GetFileStream(string[] path, string name)
        {
            return base.Channel.Pipe_GetFileStream(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetFileStreamAsync(string[] path, string name)
        {
            return base.Channel.Pipe_GetFileStreamAsync(path, name);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_CreateFile(string[] path, string name, string filePath)
        {
            return base.Channel.File_CreateFile(path, name, filePath);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_CreateFileAsync(string[] path, string name, string filePath)
        {
            return base.Channel.File_CreateFileAsync(path, name, filePath);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_UpdateFileStream(string[] path, string filePath, string streamName)
        {
            return base.Channel.File_UpdateFileStream(path, filePath, streamName);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_UpdateFileStreamAsync(string[] path, string filePath, string streamName)
        {
            return base.Channel.File_UpdateFileStreamAsync(path, filePath, streamName);
        }
        
        public TortaTec.WcfService.Response DeleteAltStream(string[] path, string name)
        {
            return base.Channel.DeleteAltStream(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAltStreamAsync(string[] path, string name)
        {
            return base.Channel.DeleteAltStreamAsync(path, name);
        }
        
        public TortaTec.WcfService.Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return base.Channel.UpdateMetadata(path, name, jsonValue);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> UpdateMetadataAsync(string[] path, string name, string jsonValue)
        {
            return base.Channel.UpdateMetadataAsync(path, name, jsonValue);
        }
        
        public TortaTec.WcfService.ResponseOfstring GetMetadata(string[] path, string name)
        {
            return base.Channel.GetMetadata(path, name);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> GetMetadataAsync(string[] path, string name)
        {
            return base.Channel.GetMetadataAsync(path, name);
        }
        
        public TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs CanMove(string[] src, string[] dst, bool localOnly)
        {
            return base.Channel.CanMove(src, dst, localOnly);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs> CanMoveAsync(string[] src, string[] dst, bool localOnly)
        {
            return base.Channel.CanMoveAsync(src, dst, localOnly);
        }
        
        public TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs CanCopy(string[] src, string[] dst, bool localOnly)
        {
            return base.Channel.CanCopy(src, dst, localOnly);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs> CanCopyAsync(string[] src, string[] dst, bool localOnly)
        {
            return base.Channel.CanCopyAsync(src, dst, localOnly);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Move(string[] src, string[] dst)
        {
            return base.Channel.Move(src, dst);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> MoveAsync(string[] src, string[] dst)
        {
            return base.Channel.MoveAsync(src, dst);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Copy(string[] src, string[] dst)
        {
            return base.Channel.Copy(src, dst);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CopyAsync(string[] src, string[] dst)
        {
            return base.Channel.CopyAsync(src, dst);
        }
        
        public TortaTec.WcfService.Response Timeout(int timeout)
        {
            return base.Channel.Timeout(timeout);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> TimeoutAsync(int timeout)
        {
            return base.Channel.TimeoutAsync(timeout);
        }
        
        public TortaTec.WcfService.ResponseOfbase64Binary GetIconStream(string id)
        {
            return base.Channel.GetIconStream(id);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetIconStreamAsync(string id)
        {
            return base.Channel.GetIconStreamAsync(id);
        }
        
        public TortaTec.WcfService.Response DeleteAllStreams(string[] path)
        {
            return base.Channel.DeleteAllStreams(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAllStreamsAsync(string[] path)
        {
            return base.Channel.DeleteAllStreamsAsync(path);
        }
        
        public TortaTec.WcfService.Response DeleteImage(string[] path)
        {
            return base.Channel.DeleteImage(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteImageAsync(string[] path)
        {
            return base.Channel.DeleteImageAsync(path);
        }
        
        public TortaTec.WcfService.Response BeginTrans(string[] path, TortaTec.WcfService.TransType type)
        {
            return base.Channel.BeginTrans(path, type);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> BeginTransAsync(string[] path, TortaTec.WcfService.TransType type)
        {
            return base.Channel.BeginTransAsync(path, type);
        }
        
        public TortaTec.WcfService.Response Rollback(string[] path)
        {
            return base.Channel.Rollback(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> RollbackAsync(string[] path)
        {
            return base.Channel.RollbackAsync(path);
        }
        
        public TortaTec.WcfService.Response Commit(string[] path)
        {
            return base.Channel.Commit(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> CommitAsync(string[] path)
        {
            return base.Channel.CommitAsync(path);
        }
        
        public TortaTec.WcfService.ResponseOfItem3lbZ_Slvs UpdateImage(string[] path, TortaTec.WcfService.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return base.Channel.UpdateImage(path, rotateFlip, isAdobeRgb);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> UpdateImageAsync(string[] path, TortaTec.WcfService.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return base.Channel.UpdateImageAsync(path, rotateFlip, isAdobeRgb);
        }
        
        public void OnClose()
        {
            base.Channel.OnClose();
        }
        
        public System.Threading.Tasks.Task OnCloseAsync()
        {
            return base.Channel.OnCloseAsync();
        }
        
        public void SetOfflineMode(bool value)
        {
            base.Channel.SetOfflineMode(value);
        }
        
        public System.Threading.Tasks.Task SetOfflineModeAsync(bool value)
        {
            return base.Channel.SetOfflineModeAsync(value);
        }
        
        public TortaTec.WcfService.Response Init(string culture, string accessToken, string deviceId, string logId)
        {
            return base.Channel.Init(culture, accessToken, deviceId, logId);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.Response> InitAsync(string culture, string accessToken, string deviceId, string logId)
        {
            return base.Channel.InitAsync(culture, accessToken, deviceId, logId);
        }
        
        public void Sleep(int ms)
        {
            base.Channel.Sleep(ms);
        }
        
        public System.Threading.Tasks.Task SleepAsync(int ms)
        {
            return base.Channel.SleepAsync(ms);
        }
        
        public void SetChanges(TortaTec.WcfService.ChangesState state)
        {
            base.Channel.SetChanges(state);
        }
        
        public System.Threading.Tasks.Task SetChangesAsync(TortaTec.WcfService.ChangesState state)
        {
            return base.Channel.SetChangesAsync(state);
        }
        
        public TortaTec.WcfService.ResponseOfVideo3lbZ_Slvs GetVideo(string[] path)
        {
            return base.Channel.GetVideo(path);
        }
        
        public System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfVideo3lbZ_Slvs> GetVideoAsync(string[] path)
        {
            return base.Channel.GetVideoAsync(path);
        }
        
        public bool IsBeta()
        {
            return base.Channel.IsBeta();
        }
        
        public System.Threading.Tasks.Task<bool> IsBetaAsync()
        {
            return base.Channel.IsBetaAsync();
        }
    }
}
