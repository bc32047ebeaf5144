/*
 * Defines reply messages for custom field info operations: one has no body member, one carries a
 * FieldInfoBase array and one carries a single FieldInfoBase. Each two-argument constructor passes
 * the time zone header to SoWcfResponse and stores its result unchanged.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// With no body member, the wrapped reply holds only what SoWcfResponse adds.
    /// </summary>
    [MessageContract(WrapperName = "SetPublishStartSystemEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPublishStartSystemEventResponse : SoWcfResponse
    {
        public SetPublishStartSystemEventResponse()
        {
        }

        public SetPublishStartSystemEventResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetCustomFieldInfoListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomFieldInfoListResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is typed as the base FieldInfoBase, so it can hold objects of that type or of
        /// types derived from it. The constructor keeps the array reference it is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldInfoBase[] Response;

        public GetCustomFieldInfoListResponse()
        {
        }

        public GetCustomFieldInfoListResponse(SoTimeZoneHeader timeZone, FieldInfoBase[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetCustomFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomFieldInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldInfoBase Response;

        public GetCustomFieldInfoResponse()
        {
        }

        public GetCustomFieldInfoResponse(SoTimeZoneHeader timeZone, FieldInfoBase response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
