/*
 * Declares a WCF service contract that only reads navigator company records: one lookup of a
 * single company and three ways to get several. Each operation takes one request object and
 * returns one response object qualified by WcfNavigatorService.
 */
namespace ZenreTix.Services84.Wcf {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    
    /// <summary>
    /// Endpoint configuration must name WcfNavigatorService as the contract, while Navigator
    /// appears in default actions, for example the namespace followed by
    /// /Navigator/GetNavigatorCompany.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Navigator", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfNavigatorService")]
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Navigator")]
    public interface IWcfNavigatorService {
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a NavigatorCompany object..")]
        WcfNavigatorService.GetNavigatorCompanyResponse GetNavigatorCompany(WcfNavigatorService.GetNavigatorCompanyRequest request);
        
        /// <summary>
        /// The interface shows no difference between the list operations beyond their request and
        /// response types, so those types decide what each one filters or returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of all NavigatorCompany objects..")]
        WcfNavigatorService.GetAllNavigatorCompanyResponse GetAllNavigatorCompany(WcfNavigatorService.GetAllNavigatorCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of NavigatorCompany objects..")]
        WcfNavigatorService.GetNavigatorCompanyListResponse GetNavigatorCompanyList(WcfNavigatorService.GetNavigatorCompanyListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        WcfNavigatorService.GetNavigatorCompaniesResponse GetNavigatorCompanies(WcfNavigatorService.GetNavigatorCompaniesRequest request);
    }
}
