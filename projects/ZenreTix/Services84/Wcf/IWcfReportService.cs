/*
 * Declares the WCF contract for the Report service as thirteen request-reply operations covering
 * report entities, label layouts, favorites, and report generation, import and deletion. Each
 * operation takes one request type and returns one response type, both under WcfReportService.
 * Clients address the contract as Report in the declared namespace, and the host maps endpoints to
 * it through the configuration name WcfReportService. The contract itself imposes no call order,
 * and each operation stands alone as one request and one reply.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Report web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Report", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfReportService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Report")]
    public interface IWcfReportService
    {
        /// <summary>
        /// Each method name here is both its operation name and the last part of its SOAP action.
        /// Adding Name to the attribute would let the method be renamed without changing what
        /// clients call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.CreateDefaultReportEntityResponse CreateDefaultReportEntity(ZenreTix.Services84.Wcf.WcfReportService.CreateDefaultReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.SaveReportEntityResponse SaveReportEntity(ZenreTix.Services84.Wcf.WcfReportService.SaveReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse CreateDefaultReportLabelLayoutEntity(ZenreTix.Services84.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse SaveReportLabelLayoutEntity(ZenreTix.Services84.Wcf.WcfReportService.SaveReportLabelLayoutEntityRequest request);

        /// <summary>
        /// Overloading is not allowed without distinct Name values, so any operation added to this
        /// contract needs a method name not already used in it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse DeleteReportLabelLayoutEntity(ZenreTix.Services84.Wcf.WcfReportService.DeleteReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.GetReportEntityResponse GetReportEntity(ZenreTix.Services84.Wcf.WcfReportService.GetReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.CreateFavoriteResponse CreateFavorite(ZenreTix.Services84.Wcf.WcfReportService.CreateFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.DeleteFavoriteResponse DeleteFavorite(ZenreTix.Services84.Wcf.WcfReportService.DeleteFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.UpdateFavoriteResponse UpdateFavorite(ZenreTix.Services84.Wcf.WcfReportService.UpdateFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.GenerateReportResponse GenerateReport(ZenreTix.Services84.Wcf.WcfReportService.GenerateReportRequest request);

        /// <summary>
        /// Every operation has its own request and response types, so changing ImportReportRequest
        /// affects only this operation's messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.ImportReportResponse ImportReport(ZenreTix.Services84.Wcf.WcfReportService.ImportReportRequest request);

        /// <summary>
        /// Removing a method drops its operation from the generated WSDL and breaks any client that
        /// still calls it, while reordering methods alone leaves the actions unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.DeleteReportResponse DeleteReport(ZenreTix.Services84.Wcf.WcfReportService.DeleteReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse GetReportLabelLayoutEntity(ZenreTix.Services84.Wcf.WcfReportService.GetReportLabelLayoutEntityRequest request);
    }
}
