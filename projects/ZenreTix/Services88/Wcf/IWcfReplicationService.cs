/*
 * Declares the WCF contract for Replication calls on satellites, areas and the central license.
 * Every operation is a one-request, one-response exchange using types nested in
 * WcfReplicationService. The contract declares no session or call order, so any state needed
 * between calls must travel inside those objects.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Replication web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Replication", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfReplicationService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Replication")]
    public interface IWcfReplicationService
    {
        /// <summary>
        /// IsOneWay is left at its default of false, so each call here, saves included, waits for a
        /// reply message, and a service fault reaches the caller through that reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.CreateDefaultSatelliteResponse CreateDefaultSatellite(ZenreTix.Services88.Wcf.WcfReplicationService.CreateDefaultSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.SaveSatelliteResponse SaveSatellite(ZenreTix.Services88.Wcf.WcfReplicationService.SaveSatelliteRequest request);

        /// <summary>
        /// GetArea and GetAreaList must keep distinct names because a WCF contract cannot hold two
        /// operations with the same name; each gets its own action under the Replication contract
        /// Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.GetAreaResponse GetArea(ZenreTix.Services88.Wcf.WcfReplicationService.GetAreaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse SetFreetextSearchEnabledOnArea(ZenreTix.Services88.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.GetAreaListResponse GetAreaList(ZenreTix.Services88.Wcf.WcfReplicationService.GetAreaListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.GetSatelliteResponse GetSatellite(ZenreTix.Services88.Wcf.WcfReplicationService.GetSatelliteRequest request);

        /// <summary>
        /// The reply action defaults to the request action followed by Response, so this call
        /// answers under an action ending in GetCentralLicenseResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.GetCentralLicenseResponse GetCentralLicense(ZenreTix.Services88.Wcf.WcfReplicationService.GetCentralLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfReplicationService.SaveCentralLicenseResponse SaveCentralLicense(ZenreTix.Services88.Wcf.WcfReplicationService.SaveCentralLicenseRequest request);
    }
}
