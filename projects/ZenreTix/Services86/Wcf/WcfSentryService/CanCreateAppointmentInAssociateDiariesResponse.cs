/*
 * Returns one boolean as the body of the wrapped CanCreateAppointmentInAssociateDiariesResponse
 * reply in the Services86 namespace, with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSentryService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "CanCreateAppointmentInAssociateDiariesResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class CanCreateAppointmentInAssociateDiariesResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public bool Response;

    /// <summary>
    /// Leaves Response at false, the bool default, so an instance built this way answers no until
    /// it is filled in.
    /// </summary>
    public CanCreateAppointmentInAssociateDiariesResponse()
    {
    }

    public CanCreateAppointmentInAssociateDiariesResponse(SoTimeZoneHeader timeZone, bool response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
