/*
 * Returns one integer as the body of the wrapped GetBaseTimeZoneIdResponse reply, with the time
 * zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "GetBaseTimeZoneIdResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class GetBaseTimeZoneIdResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public int Response;

    /// <summary>
    /// Leaves Response at 0, the int default, until a deserializer or caller sets it.
    /// </summary>
    public GetBaseTimeZoneIdResponse()
    {
    }

    public GetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, int response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
