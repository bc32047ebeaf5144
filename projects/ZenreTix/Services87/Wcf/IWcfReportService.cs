/*
 * Declares the Report service contract as thirteen request-reply operations covering report
 * entities, label layouts, favorites, generation, import and deletion. Each has its own request
 * and response types nested in WcfReportService. No operation sets IsOneWay, so every call,
 * including GenerateReport and ImportReport, waits until a response or a fault arrives. Because
 * the attribute is left at its defaults, the method names are part of the wire actions.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Report web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Report", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfReportService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Report")]
    public interface IWcfReportService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportEntityResponse CreateDefaultReportEntity(ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.SaveReportEntityResponse SaveReportEntity(ZenreTix.Services87.Wcf.WcfReportService.SaveReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse CreateDefaultReportLabelLayoutEntity(ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse SaveReportLabelLayoutEntity(ZenreTix.Services87.Wcf.WcfReportService.SaveReportLabelLayoutEntityRequest request);

        /// <summary>
        /// Label layouts have their own delete operation, and report deletion goes through
        /// DeleteReport further down, which is a separate operation with a separate action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse DeleteReportLabelLayoutEntity(ZenreTix.Services87.Wcf.WcfReportService.DeleteReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.GetReportEntityResponse GetReportEntity(ZenreTix.Services87.Wcf.WcfReportService.GetReportEntityRequest request);

        /// <summary>
        /// CreateFavorite, DeleteFavorite and UpdateFavorite are three independent operations, so
        /// the contract itself enforces no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.CreateFavoriteResponse CreateFavorite(ZenreTix.Services87.Wcf.WcfReportService.CreateFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.DeleteFavoriteResponse DeleteFavorite(ZenreTix.Services87.Wcf.WcfReportService.DeleteFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.UpdateFavoriteResponse UpdateFavorite(ZenreTix.Services87.Wcf.WcfReportService.UpdateFavoriteRequest request);

        /// <summary>
        /// The reply action for this operation is its action with Response appended, ending in
        /// /Report/GenerateReportResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.GenerateReportResponse GenerateReport(ZenreTix.Services87.Wcf.WcfReportService.GenerateReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.ImportReportResponse ImportReport(ZenreTix.Services87.Wcf.WcfReportService.ImportReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.DeleteReportResponse DeleteReport(ZenreTix.Services87.Wcf.WcfReportService.DeleteReportRequest request);

        /// <summary>
        /// GetReportLabelLayoutEntity and GetReportEntity differ in both name and request type, so
        /// each keeps its own default action and response shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse GetReportLabelLayoutEntity(ZenreTix.Services87.Wcf.WcfReportService.GetReportLabelLayoutEntityRequest request);
    }
}
