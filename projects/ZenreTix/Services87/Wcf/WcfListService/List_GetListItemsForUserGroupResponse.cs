using System.Collections.Generic;
using System.ServiceModel;

// ReSharper disable once CheckNamespace
namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// Response for GetListItemsForUserGroup service
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListItemsForUserGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// List of all list items with a flag identifying if the list item is selected
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// Constructor for GetListItemsForUserGroup response
        /// </summary>
        public GetListItemsForUserGroupResponse()
        {
        }

        /// <summary>
        /// Constructor for GetListItemsForUserGroup response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of items</param>
        public GetListItemsForUserGroupResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // The caller's array is stored by reference, not copied, so changes made to it before
            // the reply is serialized show up in the message. A null array is kept as null,
            // because nothing here checks it. Without a Name on the body member, the element takes
            // the field name Response inside the GetListItemsForUserGroupResponse wrapper.
            // Renaming the field, the wrapper or the namespace changes the wire format that
            // clients expect.
            Response = response;
        }
    }

    /// <summary>
    /// Response for GetListItemsForUserGroupFromListName service
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForUserGroupFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListItemsForUserGroupFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// List of all list items with a flag identifying if the list item is selected
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;
        
        /// <summary>
        /// Constructor for GetListItemsForUserGroupFromListName response
        /// </summary>
        public GetListItemsForUserGroupFromListNameResponse()
        {
        }

        /// <summary>
        /// Constructor for GetListItemsForUserGroupFromListName response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of items</param>
        public GetListItemsForUserGroupFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // This has the same shape as GetListItemsForUserGroupResponse, and only the wrapper
            // name differs. The array is kept by reference, and null passes through unchanged.
            // Both Set counterparts carry no body member, so this reply and its sibling are the
            // only ones in this file that return the items.
            Response = response;
        }
    }

    /// <summary>
    /// Response for SetListItemsForUserGroup service
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetListItemsForUserGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetListItemsForUserGroup response
        /// </summary>
        public SetListItemsForUserGroupResponse()
        {
        }
         /// <summary>
         /// Constructor for SetListItemsForUserGroup response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetListItemsForUserGroupResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Response for SetListItemsForUserGroupFromListName service
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForUserGroupFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetListItemsForUserGroupFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetListItemsForUserGroupFromListName response
        /// </summary>
        public SetListItemsForUserGroupFromListNameResponse()
        {
        }
         /// <summary>
         /// Constructor for SetListItemsForUserGroupFromListName response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetListItemsForUserGroupFromListNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
