/*
 * Declares the two-way operations that WCF exposes under the Dashboard contract, with every
 * request and response type under WcfDashboardService. Dashboards and tiles each have their own
 * create-default, save and delete operations beside several read operations. WCF hands each
 * incoming message to a method by the action formed from the Namespace, the Name "Dashboard" and
 * the method name. The interface holds no state and enforces no call order.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Dashboard web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Dashboard", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfDashboardService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Dashboard")]
    public interface IWcfDashboardService
    {
        /// <summary>
        /// The attribute sets no Name, so this operation is called CreateDefaultDashboard on the
        /// wire. Its action is the Namespace followed by "/Dashboard/CreateDefaultDashboard". The
        /// tile operations below follow the same rule, so the two families differ on the wire only
        /// by method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.CreateDefaultDashboardResponse CreateDefaultDashboard(ZenreTix.Services87.Wcf.WcfDashboardService.CreateDefaultDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.SaveDashboardResponse SaveDashboard(ZenreTix.Services87.Wcf.WcfDashboardService.SaveDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.DeleteDashboardResponse DeleteDashboard(ZenreTix.Services87.Wcf.WcfDashboardService.DeleteDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse CreateDefaultDashboardTile(ZenreTix.Services87.Wcf.WcfDashboardService.CreateDefaultDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.SaveDashboardTileResponse SaveDashboardTile(ZenreTix.Services87.Wcf.WcfDashboardService.SaveDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.DeleteDashboardTileResponse DeleteDashboardTile(ZenreTix.Services87.Wcf.WcfDashboardService.DeleteDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardResponse GetDashboard(ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardsResponse GetDashboards(ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardsRequest request);

        /// <summary>
        /// SetTile is a two-way call like the rest. The client receives a SetTileResponse or a
        /// fault even when the reply carries little beyond confirming the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.SetTileResponse SetTile(ZenreTix.Services87.Wcf.WcfDashboardService.SetTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardTileResponse GetDashboardTile(ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardTileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardTilesResponse GetDashboardTiles(ZenreTix.Services87.Wcf.WcfDashboardService.GetDashboardTilesRequest request);

        /// <summary>
        /// GetData and GetDataWithSelection are separate operations, not overloads. WCF refuses a
        /// contract with two operations of the same name unless one is given an explicit Name. A
        /// further variant would need a new method name or an explicit Name on its attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.GetDataResponse GetData(ZenreTix.Services87.Wcf.WcfDashboardService.GetDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.CreateNewFromTemplateResponse CreateNewFromTemplate(ZenreTix.Services87.Wcf.WcfDashboardService.CreateNewFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDashboardService.GetDataWithSelectionResponse GetDataWithSelection(ZenreTix.Services87.Wcf.WcfDashboardService.GetDataWithSelectionRequest request);
    }
}
