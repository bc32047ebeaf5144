/*
 * Declares the WCF contract for Report calls covering report entities, label layouts, favorites,
 * generation, import and deletion. Each operation exchanges one request object for one response
 * object nested in the WcfReportService type, and all run as request-reply calls under the
 * contract Name Report. Endpoint configuration refers to the contract as WcfReportService, so the
 * interface can be renamed without touching configuration. The contract Name and the method names
 * cannot change without changing the wire contract.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Report web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Report", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfReportService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Report")]
    public interface IWcfReportService
    {
        /// <summary>
        /// Creating a default entity and saving it are separate round trips; the contract ties them
        /// together only through what the caller passes back in the save request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.CreateDefaultReportEntityResponse CreateDefaultReportEntity(ZenreTix.Services88.Wcf.WcfReportService.CreateDefaultReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.SaveReportEntityResponse SaveReportEntity(ZenreTix.Services88.Wcf.WcfReportService.SaveReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse CreateDefaultReportLabelLayoutEntity(ZenreTix.Services88.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse SaveReportLabelLayoutEntity(ZenreTix.Services88.Wcf.WcfReportService.SaveReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse DeleteReportLabelLayoutEntity(ZenreTix.Services88.Wcf.WcfReportService.DeleteReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.GetReportEntityResponse GetReportEntity(ZenreTix.Services88.Wcf.WcfReportService.GetReportEntityRequest request);

        /// <summary>
        /// CreateFavorite, DeleteFavorite and UpdateFavorite each get their own action, built from
        /// the contract namespace, the Name Report and the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.CreateFavoriteResponse CreateFavorite(ZenreTix.Services88.Wcf.WcfReportService.CreateFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.DeleteFavoriteResponse DeleteFavorite(ZenreTix.Services88.Wcf.WcfReportService.DeleteFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.UpdateFavoriteResponse UpdateFavorite(ZenreTix.Services88.Wcf.WcfReportService.UpdateFavoriteRequest request);

        /// <summary>
        /// Like every operation here this is two-way, so the caller blocks until the response
        /// object arrives or the binding's timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.GenerateReportResponse GenerateReport(ZenreTix.Services88.Wcf.WcfReportService.GenerateReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.ImportReportResponse ImportReport(ZenreTix.Services88.Wcf.WcfReportService.ImportReportRequest request);

        /// <summary>
        /// DeleteReport and DeleteReportLabelLayoutEntity are distinct operations with distinct
        /// request types; neither name may be reused for an overload, since WCF rejects duplicate
        /// operation names in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.DeleteReportResponse DeleteReport(ZenreTix.Services88.Wcf.WcfReportService.DeleteReportRequest request);

        /// <summary>
        /// Method order in the interface does not enter the action, so moving this declaration is
        /// harmless, whereas renaming it changes the operation clients call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse GetReportLabelLayoutEntity(ZenreTix.Services88.Wcf.WcfReportService.GetReportLabelLayoutEntityRequest request);
    }
}
