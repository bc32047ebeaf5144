/*
 * Declares the Replication service contract as eight request-reply operations over satellites,
 * areas and the central license. Each pairs a request type with a response type nested in
 * WcfReplicationService. The contract Name, the Namespace and each method name together form that
 * operation's SOAP action, so renaming a method here changes what clients must send.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Replication web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Replication", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfReplicationService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Replication")]
    public interface IWcfReplicationService
    {
        /// <summary>
        /// The default action is the contract namespace followed by
        /// /Replication/CreateDefaultSatellite, and the reply action appends Response to give
        /// /Replication/CreateDefaultSatelliteResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.CreateDefaultSatelliteResponse CreateDefaultSatellite(ZenreTix.Services87.Wcf.WcfReplicationService.CreateDefaultSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.SaveSatelliteResponse SaveSatellite(ZenreTix.Services87.Wcf.WcfReplicationService.SaveSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.GetAreaResponse GetArea(ZenreTix.Services87.Wcf.WcfReplicationService.GetAreaRequest request);

        /// <summary>
        /// Operation names must be unique within a contract, so adding an overload of any method
        /// here would need an explicit Name on its attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse SetFreetextSearchEnabledOnArea(ZenreTix.Services87.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.GetAreaListResponse GetAreaList(ZenreTix.Services87.Wcf.WcfReplicationService.GetAreaListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.GetSatelliteResponse GetSatellite(ZenreTix.Services87.Wcf.WcfReplicationService.GetSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.GetCentralLicenseResponse GetCentralLicense(ZenreTix.Services87.Wcf.WcfReplicationService.GetCentralLicenseRequest request);

        /// <summary>
        /// Like every operation here, this one has a single request parameter, so all of its inputs
        /// travel inside SaveCentralLicenseRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfReplicationService.SaveCentralLicenseResponse SaveCentralLicense(ZenreTix.Services87.Wcf.WcfReplicationService.SaveCentralLicenseRequest request);
    }
}
