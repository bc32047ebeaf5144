/*
 * Declares the WCF service contract through which clients read MDO lists in plain, flat,
 * restricted, history-bearing and selectable forms, look up list names and ids, and store
 * selections. Every operation takes one request object and returns one response object. Both are
 * qualified by WcfMDOService and named after the operation, so the fields each call carries live
 * in those types rather than in this interface.
 */
namespace ZenreTix.Services84.Wcf {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using ZenreTix;

    /// <summary>
    /// Name, not the interface name, is the contract name clients see, and with Namespace it forms
    /// each operation's default action: GetList gets the namespace followed by /MDO/GetList.
    /// ConfigurationName is the value an endpoint's contract setting in configuration must match,
    /// so changing it breaks existing endpoint configuration.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="MDO", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfMDOService")]
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for MDO")]
    public interface IWcfMDOService {
        
        /// <summary>
        /// With no arguments the attribute makes this a request-reply operation named after the
        /// method, so renaming the method changes the operation name and action that existing
        /// clients call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list.")]
        WcfMDOService.GetListResponse GetList(WcfMDOService.GetListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with own history list.")]
        WcfMDOService.GetListWithHistoryResponse GetListWithHistory(WcfMDOService.GetListWithHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with restrictions.")]
        WcfMDOService.GetListWithRestrictionResponse GetListWithRestriction(WcfMDOService.GetListWithRestrictionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a simple flat MDO List.")]
        WcfMDOService.GetSimpleListResponse GetSimpleList(WcfMDOService.GetSimpleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a single list item")]
        WcfMDOService.GetListItemResponse GetListItem(WcfMDOService.GetListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a list of all MDO List names. These names can also be used with the Archive agent as ProviderNames.")]
        WcfMDOService.GetListNamesResponse GetListNames(WcfMDOService.GetListNamesRequest request);

        /// <summary>
        /// The documentation text is split into two literals that are joined at compile time, which
        /// keeps it the constant an attribute argument must be.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, but thos" +
            "e that are based on tables do (the list name is then the same as the table name)")]
        WcfMDOService.GetListIdByListNameResponse GetListIdByListName(WcfMDOService.GetListIdByListNameRequest request);

        /// <summary>
        /// The selectable operations get their own method names rather than overloads because a WCF
        /// contract rejects two operations with the same name when the service or channel is built.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a flat Selectable MDO List.")]
        WcfMDOService.GetSelectableSimpleListResponse GetSelectableSimpleList(WcfMDOService.GetSelectableSimpleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with restrictions.")]
        WcfMDOService.GetSelectableListWithRestrictionResponse GetSelectableListWithRestriction(WcfMDOService.GetSelectableListWithRestrictionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with own history list.")]
        WcfMDOService.GetSelectableListWithHistoryResponse GetSelectableListWithHistory(WcfMDOService.GetSelectableListWithHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list.")]
        WcfMDOService.GetSelectableListResponse GetSelectableList(WcfMDOService.GetSelectableListRequest request);

        /// <summary>
        /// Although this operation stores values, it is not one-way, so the caller still waits for
        /// a SetSelectedResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves the selected values as selected by their given list representation.")]
        WcfMDOService.SetSelectedResponse SetSelected(WcfMDOService.SetSelectedRequest request);
    }
}
