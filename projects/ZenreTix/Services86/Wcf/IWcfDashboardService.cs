/*
 * Declares the request-reply operations WCF publishes under the Dashboard contract name, covering
 * dashboards, their tiles and data retrieval. Each method takes one request object nested in
 * WcfDashboardService and returns one response object, and the interface holds no logic. The
 * default SOAP action of each comes from the contract name, the shared namespace and the method
 * name, so renaming a method breaks existing clients.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Dashboard web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Dashboard", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfDashboardService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Dashboard")]
    public interface IWcfDashboardService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.CreateDefaultDashboardResponse CreateDefaultDashboard(ZenreTix.Services86.Wcf.WcfDashboardService.CreateDefaultDashboardRequest request);

        /// <summary>
        /// Has its own request type, separate from CreateDefaultDashboard's, so the two schemas
        /// evolve independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.SaveDashboardResponse SaveDashboard(ZenreTix.Services86.Wcf.WcfDashboardService.SaveDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.DeleteDashboardResponse DeleteDashboard(ZenreTix.Services86.Wcf.WcfDashboardService.DeleteDashboardRequest request);

        /// <summary>
        /// Tile operations use message types distinct from the dashboard ones, even where the
        /// method names run in parallel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse CreateDefaultDashboardTile(ZenreTix.Services86.Wcf.WcfDashboardService.CreateDefaultDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.SaveDashboardTileResponse SaveDashboardTile(ZenreTix.Services86.Wcf.WcfDashboardService.SaveDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.DeleteDashboardTileResponse DeleteDashboardTile(ZenreTix.Services86.Wcf.WcfDashboardService.DeleteDashboardTileRequest request);

        /// <summary>
        /// GetDashboard and GetDashboards differ only by the plural suffix, which is enough for WCF
        /// to treat them as separate actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardResponse GetDashboard(ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardsResponse GetDashboards(ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardsRequest request);

        /// <summary>
        /// SetTile and SaveDashboardTile are distinct actions with distinct request types; the
        /// contract does not link them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.SetTileResponse SetTile(ZenreTix.Services86.Wcf.WcfDashboardService.SetTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardTileResponse GetDashboardTile(ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardTilesResponse GetDashboardTiles(ZenreTix.Services86.Wcf.WcfDashboardService.GetDashboardTilesRequest request);

        /// <summary>
        /// No FaultContract is declared, so failures reach clients as untyped faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.GetDataResponse GetData(ZenreTix.Services86.Wcf.WcfDashboardService.GetDataRequest request);

        /// <summary>
        /// IsInitiating keeps its default, so this may be the first call on a channel without any
        /// earlier operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.CreateNewFromTemplateResponse CreateNewFromTemplate(ZenreTix.Services86.Wcf.WcfDashboardService.CreateNewFromTemplateRequest request);

        /// <summary>
        /// GetDataWithSelection is a separate action rather than an overload of GetData, since WCF
        /// rejects duplicate operation names in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDashboardService.GetDataWithSelectionResponse GetDataWithSelection(ZenreTix.Services86.Wcf.WcfDashboardService.GetDataWithSelectionRequest request);
    }
}
