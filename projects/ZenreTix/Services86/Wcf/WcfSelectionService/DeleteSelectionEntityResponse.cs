/*
 * Builds an empty wrapped reply named DeleteSelectionEntityResponse with no body members, so its
 * only content is what SoWcfResponse carries from the time zone header.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "DeleteSelectionEntityResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class DeleteSelectionEntityResponse : SoWcfResponse
{
    public DeleteSelectionEntityResponse()
    {
    }

    /// <summary>
    /// The time zone header is the only value this reply holds, and it is handed straight to the
    /// base class.
    /// </summary>
    public DeleteSelectionEntityResponse(SoTimeZoneHeader timeZone)
        : base(timeZone)
    {
    }
}
