/*
 * Builds an empty wrapped reply named ToggleActiveTimeZoneRowResponse that has no body members, so
 * it carries only what SoWcfResponse holds.
 */
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "ToggleActiveTimeZoneRowResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class ToggleActiveTimeZoneRowResponse : SoWcfResponse
{
    public ToggleActiveTimeZoneRowResponse()
    {
    }

    /// <summary>
    /// The time zone header is handed straight to the base class and is the only value stored.
    /// </summary>
    public ToggleActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone)
        : base(timeZone)
    {
    }
}
