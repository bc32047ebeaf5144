/*
 * Declares the wrapped WCF reply messages for the selectable MDO list operations. Each subclasses
 * SoWcfResponse, passes the time zone header to the base constructor and returns its result as an
 * array of SelectableMDOListItem in a single body member named Response. The four types differ
 * only in wrapper name, which sets the outer XML element that clients match on.
 */
using System.Xml.Serialization;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Description;
namespace ZenreTix.Services88.Wcf.WcfMDOService
{
    [MessageContract(WrapperName = "GetSelectableListWithRestrictionResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSelectableListWithRestrictionResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first in the wrapped body. A null array and an empty array are
        /// different values: under the XmlSerializer, null is omitted while an empty array is
        /// written as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableListWithRestrictionResponse()
        {
        }

        /// <summary>
        /// The caller's array is assigned as is, so changes made to it before serialization show up
        /// in the reply.
        /// </summary>
        public GetSelectableListWithRestrictionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectableListWithHistoryResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSelectableListWithHistoryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableListWithHistoryResponse()
        {
        }

        /// <summary>
        /// Stores the array as given, in the same way as the restriction variant.
        /// </summary>
        public GetSelectableListWithHistoryResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectableListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSelectableListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableListResponse()
        {
        }

        public GetSelectableListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike the Set replies in the blob service, this Set reply carries a body: an array of list
    /// items.
    /// </summary>
    [MessageContract(WrapperName = "SetSelectedResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetSelectedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public SetSelectedResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base first, then keeps the returned items.
        /// </summary>
        public SetSelectedResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
}
