using System.Collections.Generic;
using System.ServiceModel;

// ReSharper disable once CheckNamespace
namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// Response for GetHeadings
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingsResponse : SoWcfResponse
    {
        /// <summary>
        /// List of headings for a list item
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// The parameterless form leaves Response null until something assigns it. The base is
        /// built through its own parameterless constructor, so no time zone header is passed in
        /// here.
        /// </summary>
        public GetHeadingsResponse()
        {
        }

        /// <summary>
        /// Constructor for GetHeadings response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of headings</param>
        public GetHeadingsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // The headings array is stored as given, by reference, with no copy and no null check.
            // Later edits by the caller to the same array show up when the reply is written out.
            // The element is named Response after the field, in the Services87 namespace at Order
            // 0, so renaming the field breaks existing clients.
            Response = response;
        }
    }

    /// <summary>
    /// Response for GetHeadingsForListItemFromListName
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingsForListItemFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// List of headings for a list item
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// Constructor for GetHeadingsForListItemFromListName response
        /// </summary>
        public GetHeadingsForListItemFromListNameResponse()
        {
        }

        /// <summary>
        /// Constructor for GetHeadingsForListItemFromListName response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of headings</param>
        public GetHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // This is the same contract as GetHeadingsResponse under a different wrapper name. The
            // array reference is kept as passed, and null is stored unchanged.
            Response = response;
        }
    }

    /// <summary>
    /// Response for SaveHeadingsForListItemFromListDefinition service
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveHeadingsForListItemFromListDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// List of headings for a list item
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// Constructor for SaveHeadingsForListItemFromListDefinition response
        /// </summary>
        public SaveHeadingsForListItemFromListDefinitionResponse()
        {
        }

        /// <summary>
        /// Constructor for SaveHeadingsForListItemFromListDefinition response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of headings</param>
        public SaveHeadingsForListItemFromListDefinitionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // Unlike the Set replies in this file, which carry no body, this save reply returns a
            // headings array. A caller can therefore read back the headings in the same round
            // trip. The array is stored by reference without a copy, and null passes through.
            Response = response;
        }
    }

    /// <summary>
    /// Response for SaveHeadingsForListItemFromListName service
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveHeadingsForListItemFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// List of headings for a list item
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// Constructor for SaveHeadingsForListItemFromListName response
        /// </summary>
        public SaveHeadingsForListItemFromListNameResponse()
        {
        }

        /// <summary>
        /// Constructor for SaveHeadingsForListItemFromListName response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of headings</param>
        public SaveHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // This has the same body as SaveHeadingsForListItemFromListDefinitionResponse, and
            // only the wrapper name differs. The array reference is kept as given, with no copy or
            // null check.
            Response = response;
        }
    }

    /// <summary>
    /// Response for GetListItemsForHeading
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListItemsForHeadingResponse : SoWcfResponse
    {
        /// <summary>
        /// List of all list items with a flag identifying if the list item is selected
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// Constructor for GetListItemsForHeading response
        /// </summary>
        public GetListItemsForHeadingResponse()
        {
        }

        /// <summary>
        /// Constructor for GetListItemsForHeading response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of items</param>
        public GetListItemsForHeadingResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // The items array is kept by reference, not copied, and a null value is stored
            // unchanged. Its element name comes from the field, so renaming Response changes the
            // message.
            Response = response;
        }
    }

    /// <summary>
    /// Response for GetListItemsForHeadingFromListName service
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForHeadingFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListItemsForHeadingFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// List of all list items with a flag identifying if the list item is selected
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        // ReSharper disable once InconsistentNaming
        public SelectableMDOListItem[] Response;

        /// <summary>
        /// Constructor for GetListItemsForHeadingFromListName response
        /// </summary>
        public GetListItemsForHeadingFromListNameResponse()
        {
        }

        /// <summary>
        /// Constructor for GetListItemsForHeadingFromListName response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        /// <param name="response">List of items</param>
        public GetListItemsForHeadingFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            // This mirrors GetListItemsForHeadingResponse under its own wrapper name. The array is
            // stored as passed, by reference, and null is allowed through unchanged.
            Response = response;
        }
    }

    /// <summary>
    /// Response for SetListItemsForHeading service
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetListItemsForHeadingResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetListItemsForHeading response
        /// </summary>
        public SetListItemsForHeadingResponse()
        {
        }

        /// <summary>
        /// Constructor for SetListItemsForHeading response
        /// </summary>
        /// <param name="timeZone">CRM time zone</param>
        public SetListItemsForHeadingResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Response for SetListItemsForHeadingFromListName service
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForHeadingFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetListItemsForHeadingFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetListItemsForHeadingFromListName response
        /// </summary>
        public SetListItemsForHeadingFromListNameResponse()
        {
        }
         /// <summary>
         /// Constructor for SetListItemsForHeadingFromListName response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetListItemsForHeadingFromListNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Response for SetHeadingsForListItem service
    /// </summary>
    [MessageContract(WrapperName = "SetHeadingsForListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetHeadingsForListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetHeadingsForListItem response
        /// </summary>
        public SetHeadingsForListItemResponse()
        {
        }
         /// <summary>
         /// Constructor for SetHeadingsForListItem response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetHeadingsForListItemResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Set Rank on headings service
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnHeadingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnHeadingsResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor for SetRankOnHeadings response
        /// </summary>
        public SetRankOnHeadingsResponse()
        {
        }
         /// <summary>
         /// Constructor for SetRankOnHeadings response
         /// </summary>
         /// <param name="timeZone">CRM time zone</param>
        public SetRankOnHeadingsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
