/*
 * Declares the request-reply operations WCF exposes under the contract name PhoneList, each taking
 * one request object and returning one response object declared under WcfPhoneListService.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the PhoneList web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="PhoneList", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfPhoneListService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for PhoneList")]
    public interface IWcfPhoneListService
    {
        /// <summary>
        /// Search and SearchWithPreferences need distinct method names because WCF does not allow
        /// overloaded operation names in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.SearchResponse Search(ZenreTix.Services85.Wcf.WcfPhoneListService.SearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.SearchWithPreferencesResponse SearchWithPreferences(ZenreTix.Services85.Wcf.WcfPhoneListService.SearchWithPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.GetDepartmentPhonesResponse GetDepartmentPhones(ZenreTix.Services85.Wcf.WcfPhoneListService.GetDepartmentPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.GetFavoritesPhonesResponse GetFavoritesPhones(ZenreTix.Services85.Wcf.WcfPhoneListService.GetFavoritesPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.GetContactPhonesResponse GetContactPhones(ZenreTix.Services85.Wcf.WcfPhoneListService.GetContactPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.AddToFavoritesResponse AddToFavorites(ZenreTix.Services85.Wcf.WcfPhoneListService.AddToFavoritesRequest request);

        /// <summary>
        /// This shares its method name with GetPreferences in the Preference contract, but the
        /// actions differ because the contract name is part of them. Here the action is the
        /// namespace followed by /PhoneList/GetPreferences, and there it is
        /// /Preference/GetPreferences, so one host can expose both without clashing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.GetPreferencesResponse GetPreferences(ZenreTix.Services85.Wcf.WcfPhoneListService.GetPreferencesRequest request);

        /// <summary>
        /// Its request type is the one declared under WcfPhoneListService, not a Preference
        /// contract type, so request objects from the other contract cannot be passed here
        /// directly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPhoneListService.SetPreferencesResponse SetPreferences(ZenreTix.Services85.Wcf.WcfPhoneListService.SetPreferencesRequest request);
    }
}
