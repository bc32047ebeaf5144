/*
 * Returns a TableRight as the single body element of the wrapped GetNewTableRightResponse reply,
 * with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSentryService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "GetNewTableRightResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class GetNewTableRightResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public TableRight Response;

    /// <summary>
    /// Leaves Response null, so an instance built this way carries no table right until one is
    /// assigned.
    /// </summary>
    public GetNewTableRightResponse()
    {
    }

    public GetNewTableRightResponse(SoTimeZoneHeader timeZone, TableRight response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
