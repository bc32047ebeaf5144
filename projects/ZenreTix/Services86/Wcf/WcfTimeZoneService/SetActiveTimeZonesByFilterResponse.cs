/*
 * Builds an empty wrapped reply named SetActiveTimeZonesByFilterResponse that has no body members,
 * so it carries only what SoWcfResponse holds.
 */
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "SetActiveTimeZonesByFilterResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class SetActiveTimeZonesByFilterResponse : SoWcfResponse
{
    public SetActiveTimeZonesByFilterResponse()
    {
    }

    /// <summary>
    /// The time zone header is handed straight to the base class, which makes it the only data this
    /// reply sends.
    /// </summary>
    public SetActiveTimeZonesByFilterResponse(SoTimeZoneHeader timeZone)
        : base(timeZone)
    {
    }
}
