/*
 * Declares the TimeZone service contract for maintaining time zone data held in the database. It
 * covers loading and refreshing that data, switching single locations on or off, and reading or
 * setting the base and default zone. Each operation takes one request object and returns one
 * response object, both defined under WcfTimeZoneService. None is one-way, so callers wait for
 * every reply. CheckNewTimeZoneDataAvailable, UpdateTimeZoneData and TimeOfLastTimeZoneUpdate
 * together cover refreshing from the server and knowing when that last happened.
 */
namespace ZenreTix.Services88.Wcf
{

    /// <summary>
    /// Name, Namespace and ConfigurationName play the same roles as on the other contracts here.
    /// Changing Name or Namespace alters the contract identity that existing clients bind to.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="TimeZone", Namespace="http://www.zenretix.example/ws/crm/NetServer/Services88", ConfigurationName="WcfTimeZoneService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for TimeZone")]
    public interface IWcfTimeZoneService
    {
        
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Initalizes the TimeZoneData")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse InitializeTimeZoneData(ZenreTix.Services88.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request);

        /// <summary>
        /// This is the read side of the base zone setting that SetBaseTimeZoneId writes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get the base timezone id.")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse GetBaseTimeZoneId(ZenreTix.Services88.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Retrieve time zone data from the ZenreTix server and update TimeZone data in the" +
            " database")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse UpdateTimeZoneData(ZenreTix.Services88.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request);

        /// <summary>
        /// This only reports whether newer data exists. Nothing changes in the database until
        /// UpdateTimeZoneData is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Check to see if new timezone data is available")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse CheckNewTimeZoneDataAvailable(ZenreTix.Services88.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request);

        /// <summary>
        /// A toggle flips the current state, so two calls on the same row bring it back to where it
        /// started. SetActiveTimeZoneRow sets an explicit state instead, so repeating that call
        /// gives the same result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Toggles active state of a single row in the TZLocation table")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse ToggleActiveTimeZoneRow(ZenreTix.Services88.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Toggles active state of a single row in the TZLocation table")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse SetActiveTimeZonesByFilter(ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get the time time zone data was last updated")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse TimeOfLastTimeZoneUpdate(ZenreTix.Services88.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Set the base timezone id.")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse SetBaseTimeZoneId(ZenreTix.Services88.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request);

        /// <summary>
        /// This returns an id for the system-wide default preference, which is separate from the
        /// base zone id handled by GetBaseTimeZoneId and SetBaseTimeZoneId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Returns the id of the default timezone preference with deflevel system wide")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse GetDefaultTimeZonePreference(ZenreTix.Services88.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request);

        /// <summary>
        /// Locations and rules are cleared together. The location rows that the toggle and
        /// set-active operations act on are gone afterwards until the data is loaded again.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Deletes all time zone data (locations and rules) from the database")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse DeleteTimeZones(ZenreTix.Services88.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Set active state of singe row in the TZLocation table")]
        ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse SetActiveTimeZoneRow(ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request);
    }
}
