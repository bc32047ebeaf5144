/*
 * Returns one DateTime as the body of the wrapped TimeOfLastTimeZoneUpdateResponse reply, with the
 * time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService;

using System;
using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "TimeOfLastTimeZoneUpdateResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class TimeOfLastTimeZoneUpdateResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public DateTime Response;

    /// <summary>
    /// Leaves Response at DateTime.MinValue, the struct default, so an unfilled instance reports
    /// that value rather than null.
    /// </summary>
    public TimeOfLastTimeZoneUpdateResponse()
    {
    }

    public TimeOfLastTimeZoneUpdateResponse(SoTimeZoneHeader timeZone, DateTime response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
