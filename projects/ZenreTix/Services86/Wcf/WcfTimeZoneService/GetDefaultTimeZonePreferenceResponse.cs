/*
 * Returns one integer as the body of the wrapped GetDefaultTimeZonePreferenceResponse reply in the
 * Services86 namespace, with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "GetDefaultTimeZonePreferenceResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class GetDefaultTimeZonePreferenceResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public int Response;

    /// <summary>
    /// Leaves Response at 0, the int default, so an unfilled instance cannot be told apart from a
    /// real 0.
    /// </summary>
    public GetDefaultTimeZonePreferenceResponse()
    {
    }

    public GetDefaultTimeZonePreferenceResponse(SoTimeZoneHeader timeZone, int response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
