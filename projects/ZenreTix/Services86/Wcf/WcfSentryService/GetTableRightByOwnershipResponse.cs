/*
 * Returns a TableRight as the single body element of the wrapped GetTableRightByOwnershipResponse
 * reply, with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSentryService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "GetTableRightByOwnershipResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class GetTableRightByOwnershipResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public TableRight Response;

    /// <summary>
    /// Leaves Response null, so an instance built this way carries no table right until the field
    /// or deserializer sets it.
    /// </summary>
    public GetTableRightByOwnershipResponse()
    {
    }

    public GetTableRightByOwnershipResponse(SoTimeZoneHeader timeZone, TableRight response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
