using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.CRM.Services;

using System.ServiceModel;

namespace ZenreTix.Services85.Wcf
{
	/// <summary>
	/// Interface for Navigator WCF web service methods
	/// </summary>
	[ServiceContract(
     Name="Navigator",
     Namespace="http://www.crm-services.example/ws/crm/NetServer/Services85",
     ConfigurationName="WcfNavigatorService"
    ),
    WsdlDocumentationAttribute("Declaration of Wcf web services for Navigator")]
	public interface IWcfNavigatorService
    {
        #region NavigatorCompanyEntity additional methods
        /// <summary>
        /// Gets a NavigatorCompany object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a NavigatorCompany object..")]
        WcfNavigatorService.GetNavigatorCompanyResponse GetNavigatorCompany(WcfNavigatorService.GetNavigatorCompanyRequest request);
        /// <summary>
        /// Gets an array of all NavigatorCompany objects..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <returns>
        /// The call returns an array of 
        /// <see cref="NavigatorCompany">NavigatorCompany</see>
        /// s.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets an array of all NavigatorCompany objects..")]
        WcfNavigatorService.GetAllNavigatorCompanyResponse GetAllNavigatorCompany(WcfNavigatorService.GetAllNavigatorCompanyRequest request);
        /// <summary>
        /// Gets an array of NavigatorCompany objects..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="ids">
        /// array of IDs or keys or references of the entities to get</param>
        /// <returns>
        /// The call returns an array of 
        /// <see cref="NavigatorCompany">NavigatorCompany</see>
        /// s.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets an array of NavigatorCompany objects..")]
        WcfNavigatorService.GetNavigatorCompanyListResponse GetNavigatorCompanyList(WcfNavigatorService.GetNavigatorCompanyListRequest request);

        #endregion // NavigatorCompanyEntity additional methods
       
        /// <summary>
        /// GetNavigatorCompanies sits outside the NavigatorCompanyEntity region, next to
        /// GetAllNavigatorCompany and GetNavigatorCompanyList. On this contract the three differ
        /// only by operation name and by their request and response wrappers, so tell them apart by
        /// those types, not by the names. The operation name and both wrapper types are part of the
        /// published Navigator contract. Renaming or retyping any of them breaks clients built
        /// against the current WSDL.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("")]
       WcfNavigatorService.GetNavigatorCompaniesResponse GetNavigatorCompanies(WcfNavigatorService.GetNavigatorCompaniesRequest request);
    
    }
}
