/*
 * Returns one boolean as the body of the wrapped CheckNewTimeZoneDataAvailableResponse reply in
 * the Services86 namespace, with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "CheckNewTimeZoneDataAvailableResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class CheckNewTimeZoneDataAvailableResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public bool Response;

    /// <summary>
    /// Leaves Response at false, the bool default, so an unfilled instance reads as no new data.
    /// </summary>
    public CheckNewTimeZoneDataAvailableResponse()
    {
    }

    public CheckNewTimeZoneDataAvailableResponse(SoTimeZoneHeader timeZone, bool response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
