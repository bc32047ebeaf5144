/*
 * Declares the TimeZone WCF contract of eleven request-reply operations. Each one wraps its inputs
 * in a request type and its outputs in a response type nested in WcfTimeZoneService. The contract
 * keeps no state between calls and does not order InitializeTimeZoneData, UpdateTimeZoneData and
 * CheckNewTimeZoneDataAvailable relative to each other. Each operation name is its method name, so
 * the names also serve as wire identifiers.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the TimeZone web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="TimeZone", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfTimeZoneService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for TimeZone")]
    public interface IWcfTimeZoneService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse InitializeTimeZoneData(ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request);

        /// <summary>
        /// GetBaseTimeZoneId and SetBaseTimeZoneId are separate operations with separate request
        /// types. A read followed by a write is therefore two round trips, and nothing in the
        /// contract makes the pair atomic.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse GetBaseTimeZoneId(ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse UpdateTimeZoneData(ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse CheckNewTimeZoneDataAvailable(ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request);

        /// <summary>
        /// ToggleActiveTimeZoneRow, SetActiveTimeZonesByFilter and SetActiveTimeZoneRow are three
        /// distinct operations. Their method names must stay distinct, because WCF rejects a
        /// contract with two operations of the same name when the host opens.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse ToggleActiveTimeZoneRow(ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse SetActiveTimeZonesByFilter(ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse TimeOfLastTimeZoneUpdate(ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse SetBaseTimeZoneId(ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse GetDefaultTimeZonePreference(ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request);

        /// <summary>
        /// DeleteTimeZones is request-reply rather than one-way and returns its own
        /// DeleteTimeZonesResponse, so the caller learns that the call completed or gets a fault
        /// back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse DeleteTimeZones(ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse SetActiveTimeZoneRow(ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request);
    }
}
