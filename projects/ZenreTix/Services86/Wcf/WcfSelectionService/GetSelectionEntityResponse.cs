/*
 * Serializes a SelectionEntity as the single body element of the wrapped
 * GetSelectionEntityResponse reply, with the time zone header passed to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "GetSelectionEntityResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class GetSelectionEntityResponse : SoWcfResponse
{
    /// <summary>
    /// The create reply sets XmlElement(IsNullable = true), but this member does not, so under
    /// XmlSerializer a null entity is left out of the body rather than sent as nil.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public SelectionEntity Response;

    public GetSelectionEntityResponse()
    {
    }

    public GetSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
