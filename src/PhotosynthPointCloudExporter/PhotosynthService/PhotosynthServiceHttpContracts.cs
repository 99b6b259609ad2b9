namespace PhotosynthPointCloudExporter.PhotosynthService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://labs.live.com/", ConfigurationName="PhotosynthService.PhotosynthServiceHttpGet")]
    public interface PhotosynthServiceHttpGet {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpGet/ReportUploadStatusRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpGet/ReportUploadStatusResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.ReportUploadStatusResponse ReportUploadStatus(PhotosynthPointCloudExporter.PhotosynthService.ReportUploadStatusRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpGet/GetCollectionRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpGet/GetCollectionResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.GetCollectionResponse GetCollection(PhotosynthPointCloudExporter.PhotosynthService.GetCollectionRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpGet/IncrementSynthViewCountRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpGet/IncrementSynthViewCountResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.IncrementSynthViewCountResponse IncrementSynthViewCount(PhotosynthPointCloudExporter.PhotosynthService.IncrementSynthViewCountRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpGet/RefreshServiceRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpGet/RefreshServiceResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.RefreshServiceResponse RefreshService(PhotosynthPointCloudExporter.PhotosynthService.RefreshServiceRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpGet/PingRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpGet/PingResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.PingResponse Ping(PhotosynthPointCloudExporter.PhotosynthService.PingRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpGet/GetWebServiceStatsRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpGet/GetWebServiceStatsResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.GetWebServiceStatsResponse GetWebServiceStats(PhotosynthPointCloudExporter.PhotosynthService.GetWebServiceStatsRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://labs.live.com/", ConfigurationName="PhotosynthService.PhotosynthServiceHttpPost")]
    public interface PhotosynthServiceHttpPost {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpPost/ReportUploadStatusRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpPost/ReportUploadStatusResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.ReportUploadStatusResponse1 ReportUploadStatus(PhotosynthPointCloudExporter.PhotosynthService.ReportUploadStatusRequest1 request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpPost/GetCollectionRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpPost/GetCollectionResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.GetCollectionResponse1 GetCollection(PhotosynthPointCloudExporter.PhotosynthService.GetCollectionRequest1 request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpPost/IncrementSynthViewCountRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpPost/IncrementSynthViewCountResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.IncrementSynthViewCountResponse1 IncrementSynthViewCount(PhotosynthPointCloudExporter.PhotosynthService.IncrementSynthViewCountRequest1 request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpPost/RefreshServiceRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpPost/RefreshServiceResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.RefreshServiceResponse1 RefreshService(PhotosynthPointCloudExporter.PhotosynthService.RefreshServiceRequest1 request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpPost/PingRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpPost/PingResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.PingResponse1 Ping(PhotosynthPointCloudExporter.PhotosynthService.PingRequest1 request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://labs.live.com/PhotosynthServiceHttpPost/GetWebServiceStatsRequest", ReplyAction="http://labs.live.com/PhotosynthServiceHttpPost/GetWebServiceStatsResponse")]
        PhotosynthPointCloudExporter.PhotosynthService.GetWebServiceStatsResponse1 GetWebServiceStats(PhotosynthPointCloudExporter.PhotosynthService.GetWebServiceStatsRequest1 request);
    }
}
