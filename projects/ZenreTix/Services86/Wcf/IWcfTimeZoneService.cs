/*
 * Declares the TimeZone WCF contract of eleven request-reply operations. They are named for
 * initializing, updating and checking time zone data, getting and setting a base time zone id,
 * making rows active and deleting time zones. Every operation takes one request object and returns
 * one response object qualified under WcfTimeZoneService, and endpoint configuration refers to the
 * contract by that same name.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the TimeZone web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="TimeZone", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfTimeZoneService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for TimeZone")]
    public interface IWcfTimeZoneService
    {
        /// <summary>
        /// IsOneWay stays at its default of false. Even operations named for setting, toggling or
        /// deleting therefore send a reply the caller waits for, and a server error reaches the
        /// caller as a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse InitializeTimeZoneData(ZenreTix.Services86.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse GetBaseTimeZoneId(ZenreTix.Services86.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse UpdateTimeZoneData(ZenreTix.Services86.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse CheckNewTimeZoneDataAvailable(ZenreTix.Services86.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse ToggleActiveTimeZoneRow(ZenreTix.Services86.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse SetActiveTimeZonesByFilter(ZenreTix.Services86.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request);

        /// <summary>
        /// TimeOfLastTimeZoneUpdate reads like a property but is an ordinary operation. Its action
        /// is the namespace plus "/TimeZone/TimeOfLastTimeZoneUpdate".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse TimeOfLastTimeZoneUpdate(ZenreTix.Services86.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse SetBaseTimeZoneId(ZenreTix.Services86.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse GetDefaultTimeZonePreference(ZenreTix.Services86.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse DeleteTimeZones(ZenreTix.Services86.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request);

        /// <summary>
        /// SetActiveTimeZoneRow and ToggleActiveTimeZoneRow are separate operations with their own
        /// messages. Changing either name changes its action and breaks clients built from the
        /// published WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse SetActiveTimeZoneRow(ZenreTix.Services86.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request);
    }
}
