/*
 * Returns one boolean as the body of the wrapped HasFunctionRightResponse reply in the Services86
 * namespace, with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSentryService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "HasFunctionRightResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class HasFunctionRightResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public bool Response;

    /// <summary>
    /// Leaves Response at false, the bool default, until a deserializer or caller sets it.
    /// </summary>
    public HasFunctionRightResponse()
    {
    }

    public HasFunctionRightResponse(SoTimeZoneHeader timeZone, bool response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
