/*
 * Defines the response messages for the target assignment and target group operations as wrapped
 * message contracts derived from SoWcfResponse, so each inherits the time zone, success and error
 * headers. CreateDefault, Save and Get responses carry one TargetAssignment or TargetGroup in a
 * body member named Response; DeleteTargetGroupResponse carries headers only. Constructors pass
 * the time zone header to the base and store the body value.
 */
using ZenreTix.Services88.Wcf;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTargetsService
{
    [MessageContract(WrapperName = "CreateDefaultTargetAssignmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTargetAssignmentResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsNullable set, a null default assignment is serialized by XmlSerializer as an
        /// xsi:nil element rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services88.TargetAssignment Response;

        public CreateDefaultTargetAssignmentResponse()
        {
        }

        public CreateDefaultTargetAssignmentResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.TargetAssignment response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultTargetGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTargetGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services88.TargetGroup Response;

        public CreateDefaultTargetGroupResponse()
        {
        }

        public CreateDefaultTargetGroupResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.TargetGroup response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveTargetGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTargetGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// The Save, Get and GetForYear responses lack the XmlElement attribute, so under
        /// XmlSerializer a null group is left out of the body instead of sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
         
        public ZenreTix.Services88.TargetGroup Response;

        public SaveTargetGroupResponse()
        {
        }

        public SaveTargetGroupResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.TargetGroup response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// No body member: a client reads the result of the delete only from Succeeded and
    /// ExceptionInfo in the headers.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTargetGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteTargetGroupResponse : SoWcfResponse
    {
        public DeleteTargetGroupResponse()
        {
        }

        public DeleteTargetGroupResponse(SoTimeZoneHeader timeZone) 
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetTargetGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTargetGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
         
        public ZenreTix.Services88.TargetGroup Response;

        public GetTargetGroupResponse()
        {
        }

        public GetTargetGroupResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.TargetGroup response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns the same TargetGroup type as GetTargetGroupResponse, differing only in the wrapper
    /// element name, which tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetTargetGroupForYearResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTargetGroupForYearResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
         
        public ZenreTix.Services88.TargetGroup Response;

        public GetTargetGroupForYearResponse()
        {
        }

        /// <summary>
        /// Succeeded is not set here, so it remains false until assigned after construction.
        /// </summary>
        public GetTargetGroupForYearResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.TargetGroup response) 
            : base(timeZone)
        {
            Response = response;
        }
    }
}
