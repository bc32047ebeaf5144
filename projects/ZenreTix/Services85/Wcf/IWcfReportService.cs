/*
 * Declares the Report service contract, with thirteen request-reply operations that each take one
 * request object and return one response object declared under WcfReportService. The operation
 * attributes carry no Name or Action, so each method name becomes both the operation name in the
 * description and the last segment of its Action. For example, GenerateReport is addressed as the
 * contract Namespace plus /Report/GenerateReport. The order of declaration has no effect on
 * dispatch, which uses the Action alone.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Report web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Report", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfReportService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Report")]
    public interface IWcfReportService
    {
        /// <summary>
        /// The contract imposes no order between calls. Each message is dispatched on its own, so
        /// any sequence a caller needs is kept by the implementation and its callers, not here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.CreateDefaultReportEntityResponse CreateDefaultReportEntity(ZenreTix.Services85.Wcf.WcfReportService.CreateDefaultReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.SaveReportEntityResponse SaveReportEntity(ZenreTix.Services85.Wcf.WcfReportService.SaveReportEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse CreateDefaultReportLabelLayoutEntity(ZenreTix.Services85.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse SaveReportLabelLayoutEntity(ZenreTix.Services85.Wcf.WcfReportService.SaveReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse DeleteReportLabelLayoutEntity(ZenreTix.Services85.Wcf.WcfReportService.DeleteReportLabelLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.GetReportEntityResponse GetReportEntity(ZenreTix.Services85.Wcf.WcfReportService.GetReportEntityRequest request);

        /// <summary>
        /// CreateFavorite, DeleteFavorite and UpdateFavorite each have their own Action string, so
        /// a message sent to one is never routed to another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.CreateFavoriteResponse CreateFavorite(ZenreTix.Services85.Wcf.WcfReportService.CreateFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.DeleteFavoriteResponse DeleteFavorite(ZenreTix.Services85.Wcf.WcfReportService.DeleteFavoriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.UpdateFavoriteResponse UpdateFavorite(ZenreTix.Services85.Wcf.WcfReportService.UpdateFavoriteRequest request);

        /// <summary>
        /// Changing the request or response type of an operation changes the message shape in the
        /// published description, so existing clients would no longer match the new type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.GenerateReportResponse GenerateReport(ZenreTix.Services85.Wcf.WcfReportService.GenerateReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.ImportReportResponse ImportReport(ZenreTix.Services85.Wcf.WcfReportService.ImportReportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.DeleteReportResponse DeleteReport(ZenreTix.Services85.Wcf.WcfReportService.DeleteReportRequest request);

        /// <summary>
        /// Appending an operation such as this one adds a new Action without disturbing the
        /// existing ones, because dispatch does not depend on declaration order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse GetReportLabelLayoutEntity(ZenreTix.Services85.Wcf.WcfReportService.GetReportLabelLayoutEntityRequest request);
    }
}
