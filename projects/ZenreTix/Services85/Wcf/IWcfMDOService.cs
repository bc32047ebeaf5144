using System.Web.Services;
using System.Xml.Serialization;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.CRM.Services;
using SoServices = ZenreTix.CRM.Services;

using System.ServiceModel;


namespace ZenreTix.Services85.Wcf

{
    [ServiceContract(
     Name = "MDO",
     Namespace = "http://www.crm-services.example/ws/crm/NetServer/Services85",
     ConfigurationName = "WcfMDOService"
    ),
    WsdlDocumentationAttribute("Declaration of Wcf web services for MDO")]
	public interface IWcfMDOService
	{

		#region MdoList related

		/// <summary>
		/// Method to get a MDO list.
		/// </summary>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method to get a MDO list.")]
        WcfMDOService.GetListResponse GetList(WcfMDOService.GetListRequest request);

		/// <summary>
		/// Method to get a MDO list with own history list.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <param name="historyList">list of key/value&amp;category pair objects</param>
		/// <param name="filter">Filter for tables - pass in <c>null</c> (Nothing in VB.Net) for no filtering</param>
		/// <param name="sorter">Sorter for tables - pass in <c>null</c> (Nothing in VB.Net) for no sorting</param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method to get a MDO list with own history list.")]
        WcfMDOService.GetListWithHistoryResponse GetListWithHistory(WcfMDOService.GetListWithHistoryRequest request);

		/// <summary>
		/// Method to get a MDO list with restrictions.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <param name="where">Restrictions to the query</param>
		/// <param name="scrollType">
		/// <see cref="MdoList.ServerScrolltype"/> Scroll type
		/// - loosly based on JDBC scrool methods; specifically what can the API do
		/// </param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method to get a MDO list with restrictions.")]
        WcfMDOService.GetListWithRestrictionResponse GetListWithRestriction(WcfMDOService.GetListWithRestrictionRequest request);

		/// <summary>
		/// Method returns a simple flat MDO List. The returning MDO List is not scollable, and cannot be selected from like a regular one, as the returned MDO list only contains "fParentKeys" keys of the referenced tables.
		/// However, the GetSimpleList API is suitable for use as a lookup list for the corresponding sublist value, when initializing the window with e.g. CRM.state or CRM.sale.sng.
        /// The GetList() version of these tables on the other hand has everything in place to be used as selectable lookuplists.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method returns a simple flat MDO List.")]
        WcfMDOService.GetSimpleListResponse GetSimpleList(WcfMDOService.GetSimpleListRequest request);

        /// <summary>
        /// Returns a single list item
        /// </summary>
        /// <returns><see cref="WcfMDOService.GetListItemResponse"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Returns a single list item")]
        WcfMDOService.GetListItemResponse GetListItem(WcfMDOService.GetListItemRequest request);

        /// <summary>
		/// Returns a list of all MDO List names. These names can also be used 
        /// with the Archive agent as ProviderNames.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating</param>
		/// <returns>A string array of MdoList names</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Returns a list of all MDO List names. These names can also be used with the Archive agent as ProviderNames.")]
        WcfMDOService.GetListNamesResponse GetListNames(WcfMDOService.GetListNamesRequest request);

        /// <summary>
        /// Retrieve the UdListDefinition id of a list, by its name.
        /// Not all lists have such an ID, but those that are based 
        /// on tables do (the list name is then the same as the table
        /// name)
        /// </summary>
        /// <param name="ticket">A ticket</param>
        /// <param name="listName">The name of a list</param>
        /// <returns>An id</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, but those that are based on tables do (the list name is then the same as the table name)")]
        WcfMDOService.GetListIdByListNameResponse GetListIdByListName(WcfMDOService.GetListIdByListNameRequest request);

        /// <summary>
		/// Method returns a flat Selectable MDO List. The returning MDO List is not scollable, however, the GetSelectableSimpleList API is not suitable for use as a lookup list for the corresponding sublist value, when initializing the window with e.g. CRM.state or CRM.sale.sng.
        /// The GetSelectableList() version of these tables on the other hand has everything in place to be used as selectable lookuplists.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method returns a flat Selectable MDO List.")]
        WcfMDOService.GetSelectableSimpleListResponse GetSelectableSimpleList(WcfMDOService.GetSelectableSimpleListRequest request);

		/// <summary>
		/// Method to get a Selectable MDO list with restrictions.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <param name="where">Restrictions to the query</param>
		/// <param name="scrollType">
		/// <see cref="MdoList.ServerScrolltype"/> Scroll type
		/// - loosly based on JDBC scrool methods; specifically what can the API do
		/// </param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with restrictions.")]
        WcfMDOService.GetSelectableListWithRestrictionResponse GetSelectableListWithRestriction(WcfMDOService.GetSelectableListWithRestrictionRequest request);

		/// <summary>
		/// Method to get a Selectable MDO list with own history list.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <param name="historyList">list of key/value&amp;category pair objects</param>
		/// <param name="filter">Filter for tables - pass in <c>null</c> (Nothing in VB.Net) for no filtering</param>
		/// <param name="sorter">Sorter for tables - pass in <c>null</c> (Nothing in VB.Net) for no sorting</param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with own history list.")]
        WcfMDOService.GetSelectableListWithHistoryResponse GetSelectableListWithHistory(WcfMDOService.GetSelectableListWithHistoryRequest request);

		/// <summary>
		/// Method to get a Selectable MDO list.
		/// </summary>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="listName">Name of list - see mdo service <c>NamesOnly</c> parameter.</param>
		/// <returns>see <see cref="ZenreTix.CRM.Services.MdoList"/></returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list.")]
        WcfMDOService.GetSelectableListResponse GetSelectableList(WcfMDOService.GetSelectableListRequest request);

		/// <summary>
		/// Saves the selected values as selected by their given list representation.
		/// </summary>
        /// <remarks>
        /// <para>
        /// Before SO 6 security (locking), this call only affected the database: If the affected entity were
        /// also being edited in the client, the client would not be notified about the change (and potentially
        /// staleness).
        /// </para>
        /// <para>
        /// With SO 6 and beyond, this method can fail with SetValuesErrorCode.EntitiesLocked if the entity is locked.
        /// The error detail value will be the ZenreTix name(s) of the user. It is the responsibility of the invoker
        /// to deal with such errors.
        /// </para>
        /// <para>
        /// If a list is given that is not a recognized value list type, an SoException is thrown.
        /// </para>
        /// </remarks>
		/// <param name="ticket">A ticket for authenticating - returned by <see cref="IServices.Authenticate"/> or <see cref="IServices.AuthenticateByGuid"/></param>
		/// <param name="values">An array of string values that corresponds to keys in the value list</param>
		/// <param name="isSelected">An array of bool values that corresponds to the values string array. True means that the value should be selected, false means that is should be deselected</param>
		/// <param name="mdoListIdentifier">A list enumeration</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Saves the selected values as selected by their given list representation.")]
        WcfMDOService.SetSelectedResponse SetSelected(WcfMDOService.SetSelectedRequest request);

        #endregion
	}
}
