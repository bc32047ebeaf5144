/*
 * Defines the WCF service contract that the host and its clients share for Navigator, published
 * under the Services87 XML namespace and looked up in configuration as WcfNavigatorService. Each
 * operation takes one request message and returns one matching response message, both nested in
 * WcfNavigatorService, so a new parameter or result field goes into those message classes rather
 * than into these signatures. The documented operations fetch either one NavigatorCompany object
 * or arrays of them.
 */
namespace ZenreTix.Services87.Wcf {
    
    
    /// <summary>
    ///Declaration of Wcf web services for Navigator
    ///</summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfNavigatorService", Name="Navigator")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Navigator")]
    public interface IWcfNavigatorService {
        
        /// <summary>
        ///Gets a NavigatorCompany object..
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a NavigatorCompany object..")]
        ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyResponse GetNavigatorCompany(ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest request);
        
        /// <summary>
        ///Gets an array of all NavigatorCompany objects..
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of all NavigatorCompany objects..")]
        ZenreTix.Services87.Wcf.WcfNavigatorService.GetAllNavigatorCompanyResponse GetAllNavigatorCompany(ZenreTix.Services87.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest request);
        
        /// <summary>
        ///Gets an array of NavigatorCompany objects..
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of NavigatorCompany objects..")]
        ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyListResponse GetNavigatorCompanyList(ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest request);
        
        /// <summary>
        /// No Name is set on this operation contract, so WCF exposes it under its method name, and
        /// renaming the method changes the operation and action that existing clients call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompaniesResponse GetNavigatorCompanies(ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest request);
    }
}
