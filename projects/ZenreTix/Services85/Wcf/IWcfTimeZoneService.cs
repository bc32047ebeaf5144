/*
 * Declares the WCF contract published as TimeZone, with eleven request-reply operations. Each
 * takes one request object and returns one response object, with both types under
 * WcfTimeZoneService. Endpoint configuration finds the contract by the name WcfTimeZoneService.
 * The actions are built from the shared Services85 namespace, the Name TimeZone and each method
 * name.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the TimeZone web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="TimeZone", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfTimeZoneService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for TimeZone")]
    public interface IWcfTimeZoneService
    {
        /// <summary>
        /// The default action ends in /TimeZone/InitializeTimeZoneData and the reply action in
        /// /TimeZone/InitializeTimeZoneDataResponse, since WCF appends Response to the request
        /// action when ReplyAction is not set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse InitializeTimeZoneData(ZenreTix.Services85.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request);

        /// <summary>
        /// GetBaseTimeZoneId and SetBaseTimeZoneId further down are two operations with their own
        /// message types, and a call to one is never dispatched to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse GetBaseTimeZoneId(ZenreTix.Services85.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse UpdateTimeZoneData(ZenreTix.Services85.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse CheckNewTimeZoneDataAvailable(ZenreTix.Services85.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request);

        /// <summary>
        /// ToggleActiveTimeZoneRow and SetActiveTimeZoneRow are dispatched by their action, not by
        /// their position here, so reordering these declarations leaves the wire contract
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse ToggleActiveTimeZoneRow(ZenreTix.Services85.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse SetActiveTimeZonesByFilter(ZenreTix.Services85.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request);

        /// <summary>
        /// The method name TimeOfLastTimeZoneUpdate, not its response type name, becomes the
        /// operation name in the published WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse TimeOfLastTimeZoneUpdate(ZenreTix.Services85.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse SetBaseTimeZoneId(ZenreTix.Services85.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse GetDefaultTimeZonePreference(ZenreTix.Services85.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request);

        /// <summary>
        /// A C# overload of DeleteTimeZones with another request type would give two operations the
        /// same name. WCF rejects that when it builds the contract description, unless one of them
        /// sets a different Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse DeleteTimeZones(ZenreTix.Services85.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse SetActiveTimeZoneRow(ZenreTix.Services85.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request);
    }
}
