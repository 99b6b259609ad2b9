namespace SynthExport.PhotosynthService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PhotosynthServiceSoapClient : System.ServiceModel.ClientBase<PhotosynthServiceSoap>, PhotosynthServiceSoap {
        
        public PhotosynthServiceSoapClient() {
        }
        
        public PhotosynthServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PhotosynthServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhotosynthServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhotosynthServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CreateCollectionResult CreatePanorama(string Name, string Tags) {
            return base.Channel.CreatePanorama(Name, Tags);
        }
        
        public System.Threading.Tasks.Task<CreateCollectionResult> CreatePanoramaAsync(string Name, string Tags) {
            return base.Channel.CreatePanoramaAsync(Name, Tags);
        }
        
        public AddPhotoResult AddPanoramaPhoto(System.Guid PanoramaId, string FileId, int FileChunkCount) {
            return base.Channel.AddPanoramaPhoto(PanoramaId, FileId, FileChunkCount);
        }
        
        public System.Threading.Tasks.Task<AddPhotoResult> AddPanoramaPhotoAsync(System.Guid PanoramaId, string FileId, int FileChunkCount) {
            return base.Channel.AddPanoramaPhotoAsync(PanoramaId, FileId, FileChunkCount);
        }
        
        public CommitResult CommitPanorama(System.Guid PanoramaId, string Manifest) {
            return base.Channel.CommitPanorama(PanoramaId, Manifest);
        }
        
        public System.Threading.Tasks.Task<CommitResult> CommitPanoramaAsync(System.Guid PanoramaId, string Manifest) {
            return base.Channel.CommitPanoramaAsync(PanoramaId, Manifest);
        }
        
        public Result CancelPanorama(System.Guid PanoramaId, int Reason) {
            return base.Channel.CancelPanorama(PanoramaId, Reason);
        }
        
        public System.Threading.Tasks.Task<Result> CancelPanoramaAsync(System.Guid PanoramaId, int Reason) {
            return base.Channel.CancelPanoramaAsync(PanoramaId, Reason);
        }
        
        public CreateCollectionResult CreateSynth(string Name, string Tags) {
            return base.Channel.CreateSynth(Name, Tags);
        }
        
        public System.Threading.Tasks.Task<CreateCollectionResult> CreateSynthAsync(string Name, string Tags) {
            return base.Channel.CreateSynthAsync(Name, Tags);
        }
        
        public AddPhotoResult AddSynthPhoto(System.Guid CollectionId, string ImageHash, string PhotoName) {
            return base.Channel.AddSynthPhoto(CollectionId, ImageHash, PhotoName);
        }
        
        public System.Threading.Tasks.Task<AddPhotoResult> AddSynthPhotoAsync(System.Guid CollectionId, string ImageHash, string PhotoName) {
            return base.Channel.AddSynthPhotoAsync(CollectionId, ImageHash, PhotoName);
        }
        
        public CommitResult CommitSynth(System.Guid CollectionId, string Manifest) {
            return base.Channel.CommitSynth(CollectionId, Manifest);
        }
        
        public System.Threading.Tasks.Task<CommitResult> CommitSynthAsync(System.Guid CollectionId, string Manifest) {
            return base.Channel.CommitSynthAsync(CollectionId, Manifest);
        }
        
        public Result CancelSynth(System.Guid CollectionId, int Reason) {
            return base.Channel.CancelSynth(CollectionId, Reason);
        }
        
        public System.Threading.Tasks.Task<Result> CancelSynthAsync(System.Guid CollectionId, int Reason) {
            return base.Channel.CancelSynthAsync(CollectionId, Reason);
        }
        
        public ServerInfo GetServerInfo(string ClientVersion) {
            return base.Channel.GetServerInfo(ClientVersion);
        }
        
        public System.Threading.Tasks.Task<ServerInfo> GetServerInfoAsync(string ClientVersion) {
            return base.Channel.GetServerInfoAsync(ClientVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsClientUpdateRequiredResponse PhotosynthServiceSoap.IsClientUpdateRequired(IsClientUpdateRequiredRequest request) {
            return base.Channel.IsClientUpdateRequired(request);
        }
        
        public Result IsClientUpdateRequired(string ClientVersion, out string DownloadUrl) {
            IsClientUpdateRequiredRequest inValue = new IsClientUpdateRequiredRequest();
            inValue.ClientVersion = ClientVersion;
            IsClientUpdateRequiredResponse retVal = ((PhotosynthServiceSoap)(this)).IsClientUpdateRequired(inValue);
            DownloadUrl = retVal.DownloadUrl;
            return retVal.IsClientUpdateRequiredResult;
        }
        
        public System.Threading.Tasks.Task<IsClientUpdateRequiredResponse> IsClientUpdateRequiredAsync(IsClientUpdateRequiredRequest request) {
            return base.Channel.IsClientUpdateRequiredAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserStatusResponse PhotosynthServiceSoap.GetUserStatus(GetUserStatusRequest request) {
            return base.Channel.GetUserStatus(request);
        }
        
        public Result GetUserStatus(out string UserStatus, out long StorageQuota, out long StorageConsumption) {
            GetUserStatusRequest inValue = new GetUserStatusRequest();
            GetUserStatusResponse retVal = ((PhotosynthServiceSoap)(this)).GetUserStatus(inValue);
            UserStatus = retVal.UserStatus;
            StorageQuota = retVal.StorageQuota;
            StorageConsumption = retVal.StorageConsumption;
            return retVal.GetUserStatusResult;
        }
        
        public System.Threading.Tasks.Task<GetUserStatusResponse> GetUserStatusAsync(GetUserStatusRequest request) {
            return base.Channel.GetUserStatusAsync(request);
        }
        
        public Result RevertEdit(System.Guid CollectionId) {
            return base.Channel.RevertEdit(CollectionId);
        }
        
        public System.Threading.Tasks.Task<Result> RevertEditAsync(System.Guid CollectionId) {
            return base.Channel.RevertEditAsync(CollectionId);
        }
        
        public void ReportUploadStatus(int statusCode, string fileName) {
            base.Channel.ReportUploadStatus(statusCode, fileName);
        }
        
        public System.Threading.Tasks.Task ReportUploadStatusAsync(int statusCode, string fileName) {
            return base.Channel.ReportUploadStatusAsync(statusCode, fileName);
        }
        
        public void ReportFaceBlurStatus(int statusCode, string collectionId, string requesterGuid) {
            base.Channel.ReportFaceBlurStatus(statusCode, collectionId, requesterGuid);
        }
        
        public System.Threading.Tasks.Task ReportFaceBlurStatusAsync(int statusCode, string collectionId, string requesterGuid) {
            return base.Channel.ReportFaceBlurStatusAsync(statusCode, collectionId, requesterGuid);
        }
        
        public PhotosynthResponse GetCollection(string collectionId) {
            return base.Channel.GetCollection(collectionId);
        }
        
        public System.Threading.Tasks.Task<PhotosynthResponse> GetCollectionAsync(string collectionId) {
            return base.Channel.GetCollectionAsync(collectionId);
        }
        
        public Result GetCollectionStatus(System.Guid collectionId) {
            return base.Channel.GetCollectionStatus(collectionId);
        }

        public System.Threading.Tasks.Task<Result> GetCollectionStatusAsync(System.Guid collectionId) {
            return base.Channel.GetCollectionStatusAsync(collectionId);
        }

        public CollectionResult GetCollectionData(System.Guid collectionId, bool incrementEmbedCount) {
            return base.Channel.GetCollectionData(collectionId, incrementEmbedCount);
        }
        
        public System.Threading.Tasks.Task<CollectionResult> GetCollectionDataAsync(System.Guid collectionId, bool incrementEmbedCount) {
            return base.Channel.GetCollectionDataAsync(collectionId, incrementEmbedCount);
        }
        
        public void IncrementSynthViewCount(string collectionId, ViewType type) {
            base.Channel.IncrementSynthViewCount(collectionId, type);
        }
        
        public System.Threading.Tasks.Task IncrementSynthViewCountAsync(string collectionId, ViewType type) {
            return base.Channel.IncrementSynthViewCountAsync(collectionId, type);
        }
        
        public Result DeleteGeotag(System.Guid collectionId, bool alignmentOnly) {
            return base.Channel.DeleteGeotag(collectionId, alignmentOnly);
        }
        
        public System.Threading.Tasks.Task<Result> DeleteGeotagAsync(System.Guid collectionId, bool alignmentOnly) {
            return base.Channel.DeleteGeotagAsync(collectionId, alignmentOnly);
        }
        
        public LiveLabsResponse RefreshService(string applicationGuid) {
            return base.Channel.RefreshService(applicationGuid);
        }
        
        public System.Threading.Tasks.Task<LiveLabsResponse> RefreshServiceAsync(string applicationGuid) {
            return base.Channel.RefreshServiceAsync(applicationGuid);
        }
        
        public string Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<string> PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public LiveLabsResponse GetWebServiceStats(string applicationGuid) {
            return base.Channel.GetWebServiceStats(applicationGuid);
        }
        
        public System.Threading.Tasks.Task<LiveLabsResponse> GetWebServiceStatsAsync(string applicationGuid) {
            return base.Channel.GetWebServiceStatsAsync(applicationGuid);
        }
    }
}
