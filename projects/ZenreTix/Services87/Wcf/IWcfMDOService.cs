namespace ZenreTix.Services87.Wcf {
    
    
    /// <summary>
    ///Declaration of Wcf web services for MDO
    ///</summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfMDOService", Name="MDO")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for MDO")]
    public interface IWcfMDOService {
        
        /// <summary>
        ///Method to get a MDO list.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetListResponse GetList(ZenreTix.Services87.Wcf.WcfMDOService.GetListRequest request);
        
        /// <summary>
        ///Method to get a MDO list with own history list.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with own history list.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetListWithHistoryResponse GetListWithHistory(ZenreTix.Services87.Wcf.WcfMDOService.GetListWithHistoryRequest request);
        
        /// <summary>
        ///Method to get a MDO list with restrictions.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with restrictions.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetListWithRestrictionResponse GetListWithRestriction(ZenreTix.Services87.Wcf.WcfMDOService.GetListWithRestrictionRequest request);
        
        /// <summary>
        ///Method returns a simple flat MDO List.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a simple flat MDO List.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetSimpleListResponse GetSimpleList(ZenreTix.Services87.Wcf.WcfMDOService.GetSimpleListRequest request);
        
        /// <summary>
        ///Returns a single list item
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a single list item")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetListItemResponse GetListItem(ZenreTix.Services87.Wcf.WcfMDOService.GetListItemRequest request);

        /// <summary>
        ///Returns a list of all MDO List names. These names can also be used with the Archive agent as ProviderNames.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a list of all MDO List names. These names can also be used with the Archive agent as " +
            "ProviderNames.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetListNamesResponse GetListNames(ZenreTix.Services87.Wcf.WcfMDOService.GetListNamesRequest request);

        /// <summary>
        ///Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, but those that are based on tables do (the list name is then the same as the table name)
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, but thos" +
            "e that are based on tables do (the list name is then the same as the table name)" +
            "")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetListIdByListNameResponse GetListIdByListName(ZenreTix.Services87.Wcf.WcfMDOService.GetListIdByListNameRequest request);

        /// <summary>
        ///Method returns a flat Selectable MDO List.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a flat Selectable MDO List.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableSimpleListResponse GetSelectableSimpleList(ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableSimpleListRequest request);
        
        /// <summary>
        ///Method to get a Selectable MDO list with restrictions.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with restrictions.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithRestrictionResponse GetSelectableListWithRestriction(ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithRestrictionRequest request);
        
        /// <summary>
        ///Method to get a Selectable MDO list with own history list.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with own history list.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithHistoryResponse GetSelectableListWithHistory(ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithHistoryRequest request);
        
        /// <summary>
        ///Method to get a Selectable MDO list.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list.")]
        ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListResponse GetSelectableList(ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListRequest request);
        
        /// <summary>
        ///Saves the selected values as selected by their given list representation.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves the selected values as selected by their given list representation.")]
        ZenreTix.Services87.Wcf.WcfMDOService.SetSelectedResponse SetSelected(ZenreTix.Services87.Wcf.WcfMDOService.SetSelectedRequest request);
    }
}
