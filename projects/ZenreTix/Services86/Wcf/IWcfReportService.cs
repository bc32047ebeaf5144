/*
 * Declares the request-reply operations that the Report WCF endpoint exposes. Each operation takes
 * one request object and returns one response object, and both are nested in the WcfReportService
 * class. Clients see the contract under the name Report, not the interface name, and configuration
 * binds endpoints to it through WcfReportService, so renaming the interface changes neither. No
 * operation sets IsOneWay, so every call, including the deletes, waits for its response.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Report web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Report", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfReportService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Report")]
    public interface IWcfReportService
    {
        /// <summary>
        /// With the default attribute the SOAP action is the contract Namespace followed by
        /// /Report/CreateDefaultReportEntity, and the reply action appends Response, so renaming
        /// this method changes what existing clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.CreateDefaultReportEntityResponse CreateDefaultReportEntity(ZenreTix.Services86.Wcf.WcfReportService.CreateDefaultReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.SaveReportEntityResponse SaveReportEntity(ZenreTix.Services86.Wcf.WcfReportService.SaveReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse CreateDefaultReportLabelLayoutEntity(ZenreTix.Services86.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse SaveReportLabelLayoutEntity(ZenreTix.Services86.Wcf.WcfReportService.SaveReportLabelLayoutEntityRequest request);

        /// <summary>
        /// This delete still returns a DeleteReportLabelLayoutEntityResponse, because a
        /// request-reply operation always sends a reply message back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse DeleteReportLabelLayoutEntity(ZenreTix.Services86.Wcf.WcfReportService.DeleteReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.GetReportEntityResponse GetReportEntity(ZenreTix.Services86.Wcf.WcfReportService.GetReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.CreateFavoriteResponse CreateFavorite(ZenreTix.Services86.Wcf.WcfReportService.CreateFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.DeleteFavoriteResponse DeleteFavorite(ZenreTix.Services86.Wcf.WcfReportService.DeleteFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.UpdateFavoriteResponse UpdateFavorite(ZenreTix.Services86.Wcf.WcfReportService.UpdateFavoriteRequest request);

        /// <summary>
        /// Each request and response type belongs to one operation only, so changing the shape of
        /// GenerateReportRequest affects only the GenerateReport message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.GenerateReportResponse GenerateReport(ZenreTix.Services86.Wcf.WcfReportService.GenerateReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.ImportReportResponse ImportReport(ZenreTix.Services86.Wcf.WcfReportService.ImportReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.DeleteReportResponse DeleteReport(ZenreTix.Services86.Wcf.WcfReportService.DeleteReportRequest request);

        /// <summary>
        /// No FaultContract is declared here or on any sibling operation, so the WSDL describes no
        /// typed faults and clients see errors only as untyped SOAP faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse GetReportLabelLayoutEntity(ZenreTix.Services86.Wcf.WcfReportService.GetReportLabelLayoutEntityRequest request);
    }
}
