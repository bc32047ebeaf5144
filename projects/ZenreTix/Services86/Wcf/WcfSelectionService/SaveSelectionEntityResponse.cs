/*
 * Serializes a SelectionEntity as the single body element of the wrapped
 * SaveSelectionEntityResponse reply, with the time zone header passed to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "SaveSelectionEntityResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class SaveSelectionEntityResponse : SoWcfResponse
{
    /// <summary>
    /// No IsNullable is set here, so under XmlSerializer a null entity is omitted from the body
    /// instead of written as a nil element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public SelectionEntity Response;

    public SaveSelectionEntityResponse()
    {
    }

    public SaveSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
