/*
 * Defines the reply messages for the list service's item and heading operations as WCF message
 * contracts. Each class derives from SoWcfResponse and hands the time zone to its base
 * constructor, then optionally stores one payload: a list item, an array of list items, a heading
 * or an array of headings. IsWrapped places the payload inside an element named by WrapperName in
 * the fixed namespace, so these strings are part of the XML that clients see. The delete replies
 * carry no payload and send only what the base class holds.
 */
using ZenreTix.Services88.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    /// <summary>
    /// WrapperName and WrapperNamespace together name the element that wraps the body, so renaming
    /// either changes the XML clients must match even when the C# type keeps its name.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAllFromListDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// Leaves Response null. The implicit base call means SoWcfResponse must keep an accessible
        /// parameterless constructor, or every class here stops compiling.
        /// </summary>
        public SaveAllFromListDefinitionResponse(){}
        /// <summary>
        /// The time zone goes to the base class before the payload is set. The array is stored by
        /// reference, so later changes the caller makes to its elements show up in this reply.
        /// </summary>
        public SaveAllFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity[] response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// Order=0 puts this member first inside the wrapper. It is the only body member, so the
        /// order only matters if another member is added. It is a public field, not a property, and
        /// the attribute on it is what puts it in the body.
        /// </summary>
        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity[] Response;
    } 

    /// <summary>
    /// Same shape as SaveAllFromListDefinitionResponse. On the wire the two can be told apart only
    /// by the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAllFromListNameResponse : SoWcfResponse
    {
        public SaveAllFromListNameResponse(){}
        public SaveAllFromListNameResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity[] response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity[] Response;
    } 

    /// <summary>
    /// Carries a single ListItemEntity rather than an array, so the body holds one item element
    /// instead of a sequence.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddFromListDefinitionResponse : SoWcfResponse
    {
        public AddFromListDefinitionResponse(){}
        /// <summary>
        /// A null response is stored as given, and no check is made here.
        /// </summary>
        public AddFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity Response;
    } 

    /// <summary>
    /// Identical to AddFromListDefinitionResponse apart from the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddFromListNameResponse : SoWcfResponse
    {
        public AddFromListNameResponse(){}
        public AddFromListNameResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity Response;
    } 

    /// <summary>
    /// Has no MessageBodyMember, so the wrapper element is sent empty and any result comes only
    /// from what SoWcfResponse carries.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteAllFromListDefinitionResponse : SoWcfResponse
    {
        public DeleteAllFromListDefinitionResponse(){}
        /// <summary>
        /// Only forwards the time zone. There is no payload field to set.
        /// </summary>
        public DeleteAllFromListDefinitionResponse(
            SoTimeZoneHeader timeZone
            ) : base (timeZone)
        {
        }

    } 

    /// <summary>
    /// Same empty body as DeleteAllFromListDefinitionResponse, told apart only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteAllFromListNameResponse : SoWcfResponse
    {
        public DeleteAllFromListNameResponse(){}
        public DeleteAllFromListNameResponse(
            SoTimeZoneHeader timeZone
            ) : base (timeZone)
        {
        }

    } 

    /// <summary>
    /// Returns one ListItemEntity, shaped like the Add and Save single-item replies.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFromListDefinitionResponse : SoWcfResponse
    {
        public GetFromListDefinitionResponse(){}
        public GetFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity Response;
    } 

    /// <summary>
    /// Same as GetFromListDefinitionResponse except for the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFromListNameResponse : SoWcfResponse
    {
        public GetFromListNameResponse(){}
        public GetFromListNameResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity Response;
    } 

    /// <summary>
    /// Single-item save reply. Unlike SaveAllFromListDefinitionResponse, its Response is not an
    /// array.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveFromListDefinitionResponse : SoWcfResponse
    {
        public SaveFromListDefinitionResponse(){}
        public SaveFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity Response;
    } 

    /// <summary>
    /// Mirrors SaveFromListDefinitionResponse under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveFromListNameResponse : SoWcfResponse
    {
        public SaveFromListNameResponse(){}
        public SaveFromListNameResponse(
            SoTimeZoneHeader timeZone, 
            ListItemEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public ListItemEntity Response;
    } 

    /// <summary>
    /// Single-item delete reply. Like the delete-all replies, it has no body member.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteFromListDefinitionResponse : SoWcfResponse
    {
        public DeleteFromListDefinitionResponse(){}
        public DeleteFromListDefinitionResponse(
            SoTimeZoneHeader timeZone
            ) : base (timeZone)
        {
        }

    } 

    /// <summary>
    /// Payload-free, like the other delete replies.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteFromListNameResponse : SoWcfResponse
    {
        public DeleteFromListNameResponse(){}
        public DeleteFromListNameResponse(
            SoTimeZoneHeader timeZone
            ) : base (timeZone)
        {
        }

    } 

    /// <summary>
    /// Starts the heading replies. The payload type switches from ListItemEntity to HeadingEntity,
    /// and the contract layout stays the same.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHeadingsFromNameResponse : SoWcfResponse
    {
        public GetHeadingsFromNameResponse(){}
        /// <summary>
        /// Stores the heading array by reference after the base class takes the time zone.
        /// </summary>
        public GetHeadingsFromNameResponse(
            SoTimeZoneHeader timeZone, 
            HeadingEntity[] response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// Carries an array of HeadingEntity as the sole body member.
        /// </summary>
        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public HeadingEntity[] Response;
    } 

    /// <summary>
    /// Same array payload as GetHeadingsFromNameResponse, under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHeadingsFromListDefinitionResponse : SoWcfResponse
    {
        public GetHeadingsFromListDefinitionResponse(){}
        public GetHeadingsFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            HeadingEntity[] response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public HeadingEntity[] Response;
    } 

    /// <summary>
    /// Save reply returning the heading array, shaped like GetHeadingsFromNameResponse.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHeadingsFromNameResponse : SoWcfResponse
    {
        public SaveHeadingsFromNameResponse(){}
        public SaveHeadingsFromNameResponse(
            SoTimeZoneHeader timeZone, 
            HeadingEntity[] response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public HeadingEntity[] Response;
    } 

    /// <summary>
    /// Counterpart of SaveHeadingsFromNameResponse with its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHeadingsFromListDefinitionResponse : SoWcfResponse
    {
        public SaveHeadingsFromListDefinitionResponse(){}
        public SaveHeadingsFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            HeadingEntity[] response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public HeadingEntity[] Response;
    } 

    /// <summary>
    /// Returns a single HeadingEntity, not an array. Its wrapper name differs from the array reply
    /// only by the plural, so the two are easy to confuse when editing.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHeadingFromNameResponse : SoWcfResponse
    {
        public SaveHeadingFromNameResponse(){}
        public SaveHeadingFromNameResponse(
            SoTimeZoneHeader timeZone, 
            HeadingEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        /// <summary>
        /// A single heading element is written here, so changing the type to an array changes the
        /// body's shape.
        /// </summary>
        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public HeadingEntity Response;
    } 

    /// <summary>
    /// Single-heading counterpart of SaveHeadingsFromListDefinitionResponse.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHeadingFromListDefinitionResponse : SoWcfResponse
    {
        public SaveHeadingFromListDefinitionResponse(){}
        public SaveHeadingFromListDefinitionResponse(
            SoTimeZoneHeader timeZone, 
            HeadingEntity response
            ) : base (timeZone)
        {
            this.Response = response;
        }

        [MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public HeadingEntity Response;
    } 

    /// <summary>
    /// Heading delete reply with no body member. Like the other delete replies, only the base class
    /// content goes out.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteAllHeadingsFromNameResponse : SoWcfResponse
    {
        public DeleteAllHeadingsFromNameResponse(){}
        /// <summary>
        /// Only forwards the time zone to SoWcfResponse.
        /// </summary>
        public DeleteAllHeadingsFromNameResponse(
            SoTimeZoneHeader timeZone
            ) : base (timeZone)
        {
        }

    } 
}
