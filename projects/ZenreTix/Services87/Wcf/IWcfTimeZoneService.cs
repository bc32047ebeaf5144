/*
 * Declares the TimeZone contract. Its operations are named for initializing, updating and checking
 * time-zone data, getting and setting the base time-zone id, and activating rows singly or by
 * filter. Further operations are named for deleting time zones and reading the default preference
 * and the time of the last update. Each is a two-way call taking one request object and returning
 * one response object, and the contract places no order on them.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the TimeZone web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="TimeZone", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfTimeZoneService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for TimeZone")]
    public interface IWcfTimeZoneService
    {
        /// <summary>
        /// The action here is the contract Namespace followed by /TimeZone/InitializeTimeZoneData.
        /// Endpoints find this contract through the configuration name WcfTimeZoneService, not the
        /// interface name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse InitializeTimeZoneData(ZenreTix.Services87.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse GetBaseTimeZoneId(ZenreTix.Services87.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request);

        /// <summary>
        /// UpdateTimeZoneData and CheckNewTimeZoneDataAvailable are independent calls, so checking
        /// before updating is up to the caller and not a rule of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse UpdateTimeZoneData(ZenreTix.Services87.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse CheckNewTimeZoneDataAvailable(ZenreTix.Services87.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request);

        /// <summary>
        /// ToggleActiveTimeZoneRow, SetActiveTimeZoneRow and SetActiveTimeZonesByFilter are three
        /// distinct operations, each with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse ToggleActiveTimeZoneRow(ZenreTix.Services87.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse SetActiveTimeZonesByFilter(ZenreTix.Services87.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request);

        /// <summary>
        /// TimeOfLastTimeZoneUpdate is synchronous on this interface like every other call here, so
        /// the caller blocks until its response message arrives or the call faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse TimeOfLastTimeZoneUpdate(ZenreTix.Services87.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request);

        /// <summary>
        /// SetBaseTimeZoneId pairs by name with GetBaseTimeZoneId above, but the two have
        /// independent request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse SetBaseTimeZoneId(ZenreTix.Services87.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse GetDefaultTimeZonePreference(ZenreTix.Services87.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse DeleteTimeZones(ZenreTix.Services87.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request);

        /// <summary>
        /// Method order in the interface does not change any operation's action, so declaring this
        /// one last gives it no place in a call sequence.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse SetActiveTimeZoneRow(ZenreTix.Services87.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request);
    }
}
