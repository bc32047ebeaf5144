/*
 * Declares the WCF service contract that clients see as "Navigator", whose four company lookups
 * each take one request message object and return a matching response type nested under
 * WcfNavigatorService. The contract Namespace and Name set the XML names in the published WSDL,
 * and ConfigurationName ties the contract to its entry in the service configuration. The interface
 * holds no state and requires no order of calls.
 */
namespace ZenreTix.Services88.Wcf {
    /// <summary>
    /// Declaration of Wcf web services for Navigator
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfNavigatorService", Name="Navigator")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Navigator")]
    public interface IWcfNavigatorService {
        
        /// <summary>
        /// Gets a NavigatorCompany object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a NavigatorCompany object..")]
        ZenreTix.Services88.Wcf.WcfNavigatorService.GetNavigatorCompanyResponse GetNavigatorCompany(ZenreTix.Services88.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest request);
        
        /// <summary>
        /// Gets an array of all NavigatorCompany objects..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of all NavigatorCompany objects..")]
        ZenreTix.Services88.Wcf.WcfNavigatorService.GetAllNavigatorCompanyResponse GetAllNavigatorCompany(ZenreTix.Services88.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest request);
        
        /// <summary>
        /// Gets an array of NavigatorCompany objects..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of NavigatorCompany objects..")]
        ZenreTix.Services88.Wcf.WcfNavigatorService.GetNavigatorCompanyListResponse GetNavigatorCompanyList(ZenreTix.Services88.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest request);
        
        /// <summary>
        /// The empty WsdlDocumentation string leaves this operation without a description in the
        /// published metadata. Because OperationContract sets no Name, the method name becomes the
        /// operation name on the wire, so renaming it changes what clients must call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services88.Wcf.WcfNavigatorService.GetNavigatorCompaniesResponse GetNavigatorCompanies(ZenreTix.Services88.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest request);
    }
}
