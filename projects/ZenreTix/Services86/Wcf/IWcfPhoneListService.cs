/*
 * Declares the PhoneList web-service contract: eight request-reply operations, each taking one
 * request object and returning one response object nested in WcfPhoneListService. WCF selects the
 * method for an incoming message by its action, which is built from the contract Namespace,
 * "/PhoneList/" and the method name. The interface keeps no state between calls.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the PhoneList web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="PhoneList", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfPhoneListService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for PhoneList")]
    public interface IWcfPhoneListService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.SearchResponse Search(ZenreTix.Services86.Wcf.WcfPhoneListService.SearchRequest request);

        /// <summary>
        /// Search and SearchWithPreferences are separate operation names with separate request
        /// types. WCF does not allow overloads in one contract, so any variant of Search needs its
        /// own name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.SearchWithPreferencesResponse SearchWithPreferences(ZenreTix.Services86.Wcf.WcfPhoneListService.SearchWithPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.GetDepartmentPhonesResponse GetDepartmentPhones(ZenreTix.Services86.Wcf.WcfPhoneListService.GetDepartmentPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.GetFavoritesPhonesResponse GetFavoritesPhones(ZenreTix.Services86.Wcf.WcfPhoneListService.GetFavoritesPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.GetContactPhonesResponse GetContactPhones(ZenreTix.Services86.Wcf.WcfPhoneListService.GetContactPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.AddToFavoritesResponse AddToFavorites(ZenreTix.Services86.Wcf.WcfPhoneListService.AddToFavoritesRequest request);

        /// <summary>
        /// GetPreferences is also an operation of the Preference contract. The two do not clash
        /// because their actions differ in the contract Name segment: "/PhoneList/" versus
        /// "/Preference/".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.GetPreferencesResponse GetPreferences(ZenreTix.Services86.Wcf.WcfPhoneListService.GetPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPhoneListService.SetPreferencesResponse SetPreferences(ZenreTix.Services86.Wcf.WcfPhoneListService.SetPreferencesRequest request);
    }
}
