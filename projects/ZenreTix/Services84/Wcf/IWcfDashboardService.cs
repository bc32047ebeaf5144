/*
 * Declares the request-reply operations of the Dashboard contract. Each takes one request object
 * and returns one response object from under WcfDashboardService. The namespace is shared with the
 * other service contracts, so the contract name "Dashboard" is the part of each default SOAP
 * action that keeps these operations apart from same-named ones elsewhere. No session mode is
 * required and no initiating or terminating flags are set, so the contract itself enforces no
 * order between calls such as creating and saving.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Dashboard web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Dashboard", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfDashboardService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Dashboard")]
    public interface IWcfDashboardService
    {
        /// <summary>
        /// With default settings, the action for this call ends in
        /// "/Dashboard/CreateDefaultDashboard" and its reply action ends in
        /// "/Dashboard/CreateDefaultDashboardResponse". Renaming the method changes both, and
        /// clients built against the published contract stop matching.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardResponse CreateDefaultDashboard(ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardResponse SaveDashboard(ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardResponse DeleteDashboard(ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse CreateDefaultDashboardTile(ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardTileResponse SaveDashboardTile(ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardTileResponse DeleteDashboardTile(ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardTileRequest request);

        /// <summary>
        /// No FaultContractAttribute appears on this or any other operation here. An exception
        /// thrown by an implementation therefore reaches the client as a general SOAP fault, with
        /// no typed fault detail described in the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardResponse GetDashboard(ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardsResponse GetDashboards(ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.SetTileResponse SetTile(ZenreTix.Services84.Wcf.WcfDashboardService.SetTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTileResponse GetDashboardTile(ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTilesResponse GetDashboardTiles(ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTilesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.GetDataResponse GetData(ZenreTix.Services84.Wcf.WcfDashboardService.GetDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.CreateNewFromTemplateResponse CreateNewFromTemplate(ZenreTix.Services84.Wcf.WcfDashboardService.CreateNewFromTemplateRequest request);

        /// <summary>
        /// GetData and GetDataWithSelection must have distinct names because WCF rejects two
        /// operations with the same name in one contract. A C# overload in this interface would
        /// fail when the service description is built.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDashboardService.GetDataWithSelectionResponse GetDataWithSelection(ZenreTix.Services84.Wcf.WcfDashboardService.GetDataWithSelectionRequest request);
    }
}
