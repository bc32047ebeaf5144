/*
 * Declares the PhoneList SOAP contract that WCF hosts and clients bind to: eight request-reply
 * operations, each taking one request object and returning one response object, all nested in the
 * WcfPhoneListService class, so this contract and that class must change together. Endpoint
 * configuration refers to the contract by its ConfigurationName, WcfPhoneListService, not by the
 * interface name. No operation declares a fault contract, so callers see errors only as untyped
 * SOAP faults.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the PhoneList web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="PhoneList", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfPhoneListService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for PhoneList")]
    public interface IWcfPhoneListService
    {
        /// <summary>
        /// With no attribute arguments, the wire name is the method name, and the Action is the
        /// contract namespace followed by /PhoneList/Search, with Response appended for the reply;
        /// renaming the method changes both and breaks clients built against the current names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.SearchResponse Search(ZenreTix.Services88.Wcf.WcfPhoneListService.SearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.SearchWithPreferencesResponse SearchWithPreferences(ZenreTix.Services88.Wcf.WcfPhoneListService.SearchWithPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.GetDepartmentPhonesResponse GetDepartmentPhones(ZenreTix.Services88.Wcf.WcfPhoneListService.GetDepartmentPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.GetFavoritesPhonesResponse GetFavoritesPhones(ZenreTix.Services88.Wcf.WcfPhoneListService.GetFavoritesPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.GetContactPhonesResponse GetContactPhones(ZenreTix.Services88.Wcf.WcfPhoneListService.GetContactPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.AddToFavoritesResponse AddToFavorites(ZenreTix.Services88.Wcf.WcfPhoneListService.AddToFavoritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.GetPreferencesResponse GetPreferences(ZenreTix.Services88.Wcf.WcfPhoneListService.GetPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPhoneListService.SetPreferencesResponse SetPreferences(ZenreTix.Services88.Wcf.WcfPhoneListService.SetPreferencesRequest request);
    }
}
