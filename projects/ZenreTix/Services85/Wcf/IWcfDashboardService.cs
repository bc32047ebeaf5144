/*
 * Declares the Dashboard service contract, which the hosting WCF service implements and clients
 * call. It has fourteen request-reply operations, and each takes one request object and returns
 * one response object whose types are qualified by WcfDashboardService. No operation sets Name,
 * Action or IsOneWay, so each operation name on the wire is the method name, and each Action is
 * built from the contract Namespace, then Dashboard, then that name. Renaming a method, the
 * contract Name or the Namespace therefore breaks deployed clients. ConfigurationName lets
 * endpoint configuration refer to the contract as WcfDashboardService instead of the interface's
 * full type name.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Dashboard web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Dashboard", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfDashboardService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Dashboard")]
    public interface IWcfDashboardService
    {
        /// <summary>
        /// Method names double as operation names, so a C# overload of any method here would give
        /// two operations the same name, and WCF would reject the contract when it builds the
        /// service description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.CreateDefaultDashboardResponse CreateDefaultDashboard(ZenreTix.Services85.Wcf.WcfDashboardService.CreateDefaultDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.SaveDashboardResponse SaveDashboard(ZenreTix.Services85.Wcf.WcfDashboardService.SaveDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.DeleteDashboardResponse DeleteDashboard(ZenreTix.Services85.Wcf.WcfDashboardService.DeleteDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse CreateDefaultDashboardTile(ZenreTix.Services85.Wcf.WcfDashboardService.CreateDefaultDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.SaveDashboardTileResponse SaveDashboardTile(ZenreTix.Services85.Wcf.WcfDashboardService.SaveDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.DeleteDashboardTileResponse DeleteDashboardTile(ZenreTix.Services85.Wcf.WcfDashboardService.DeleteDashboardTileRequest request);

        /// <summary>
        /// GetDashboard and GetDashboards are separate operations with their own request and
        /// response types, so changing one's message type leaves the other's wire shape untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardResponse GetDashboard(ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardsResponse GetDashboards(ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.SetTileResponse SetTile(ZenreTix.Services85.Wcf.WcfDashboardService.SetTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardTileResponse GetDashboardTile(ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardTilesResponse GetDashboardTiles(ZenreTix.Services85.Wcf.WcfDashboardService.GetDashboardTilesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.GetDataResponse GetData(ZenreTix.Services85.Wcf.WcfDashboardService.GetDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.CreateNewFromTemplateResponse CreateNewFromTemplate(ZenreTix.Services85.Wcf.WcfDashboardService.CreateNewFromTemplateRequest request);

        /// <summary>
        /// GetDataWithSelection is a distinct operation from GetData, not an overload, so each
        /// keeps its own Action and its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDashboardService.GetDataWithSelectionResponse GetDataWithSelection(ZenreTix.Services85.Wcf.WcfDashboardService.GetDataWithSelectionRequest request);
    }
}
