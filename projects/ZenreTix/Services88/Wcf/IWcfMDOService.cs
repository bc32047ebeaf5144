namespace ZenreTix.Services88.Wcf 
{
    /// <summary>
    /// Declaration of Wcf web services for MDO
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfMDOService", Name="MDO")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for MDO")]
    public interface IWcfMDOService
    {
        
        /// <summary>
        /// Method to get a MDO list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetListResponse GetList(ZenreTix.Services88.Wcf.WcfMDOService.GetListRequest request);
        
        /// <summary>
        /// Method to get a MDO list with own history list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with own history list.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetListWithHistoryResponse GetListWithHistory(ZenreTix.Services88.Wcf.WcfMDOService.GetListWithHistoryRequest request);
        
        /// <summary>
        /// Method to get a MDO list with restrictions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with restrictions.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetListWithRestrictionResponse GetListWithRestriction(ZenreTix.Services88.Wcf.WcfMDOService.GetListWithRestrictionRequest request);
        
        /// <summary>
        /// Method returns a simple flat MDO List.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a simple flat MDO List.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetSimpleListResponse GetSimpleList(ZenreTix.Services88.Wcf.WcfMDOService.GetSimpleListRequest request);
        
        /// <summary>
        /// Returns a single list item
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a single list item")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetListItemResponse GetListItem(ZenreTix.Services88.Wcf.WcfMDOService.GetListItemRequest request);
        
        /// <summary>
        /// Returns a list of all MDO List names. These names can also be used with the Archive agen
        /// t as ProviderNames.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a list of all MDO List names. These names can also be used with the Archive agent as Pr" +
            "oviderNames.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetListNamesResponse GetListNames(ZenreTix.Services88.Wcf.WcfMDOService.GetListNamesRequest request);
        
        /// <summary>
        /// Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, b
        /// ut those that are based on tables do (the list name is then the same as the table name)
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, but thos" +
            "e that are based on tables do (the list name is then the same as the table name)")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetListIdByListNameResponse GetListIdByListName(ZenreTix.Services88.Wcf.WcfMDOService.GetListIdByListNameRequest request);
        
        /// <summary>
        /// Method returns a flat Selectable MDO List.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a flat Selectable MDO List.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableSimpleListResponse GetSelectableSimpleList(ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableSimpleListRequest request);
        
        /// <summary>
        /// Method to get a Selectable MDO list with restrictions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with restrictions.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableListWithRestrictionResponse GetSelectableListWithRestriction(ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableListWithRestrictionRequest request);
        
        /// <summary>
        /// Method to get a Selectable MDO list with own history list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with own history list.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableListWithHistoryResponse GetSelectableListWithHistory(ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableListWithHistoryRequest request);
        
        /// <summary>
        /// Method to get a Selectable MDO list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list.")]
        ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableListResponse GetSelectableList(ZenreTix.Services88.Wcf.WcfMDOService.GetSelectableListRequest request);
        
        /// <summary>
        /// Saves the selected values as selected by their given list representation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves the selected values as selected by their given list representation.")]
        ZenreTix.Services88.Wcf.WcfMDOService.SetSelectedResponse SetSelected(ZenreTix.Services88.Wcf.WcfMDOService.SetSelectedRequest request);
    }
}
