/*
 * Declares the two-way operations of the PhoneList WCF contract. Each takes one request object and
 * returns one response object, both nested in the WcfPhoneListService class. Search has a variant
 * that takes preferences, and preferences are also read and written through their own pair of
 * operations.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the PhoneList web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="PhoneList", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfPhoneListService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for PhoneList")]
    public interface IWcfPhoneListService
    {
        /// <summary>
        /// Search and SearchWithPreferences are distinct operations with their own actions. The
        /// second is not an overload, because WCF needs each operation name in a contract to be
        /// unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.SearchResponse Search(ZenreTix.Services84.Wcf.WcfPhoneListService.SearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.SearchWithPreferencesResponse SearchWithPreferences(ZenreTix.Services84.Wcf.WcfPhoneListService.SearchWithPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.GetDepartmentPhonesResponse GetDepartmentPhones(ZenreTix.Services84.Wcf.WcfPhoneListService.GetDepartmentPhonesRequest request);

        /// <summary>
        /// GetFavoritesPhones reads what AddToFavorites writes. The two are independent calls, so a
        /// client sees an added favourite only after the AddToFavorites reply has arrived.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.GetFavoritesPhonesResponse GetFavoritesPhones(ZenreTix.Services84.Wcf.WcfPhoneListService.GetFavoritesPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.GetContactPhonesResponse GetContactPhones(ZenreTix.Services84.Wcf.WcfPhoneListService.GetContactPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.AddToFavoritesResponse AddToFavorites(ZenreTix.Services84.Wcf.WcfPhoneListService.AddToFavoritesRequest request);

        /// <summary>
        /// GetPreferences and SetPreferences form a read/write pair. The contract keeps no session,
        /// so the stored preferences live wherever the implementation keeps them, not in this
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.GetPreferencesResponse GetPreferences(ZenreTix.Services84.Wcf.WcfPhoneListService.GetPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPhoneListService.SetPreferencesResponse SetPreferences(ZenreTix.Services84.Wcf.WcfPhoneListService.SetPreferencesRequest request);
    }
}
