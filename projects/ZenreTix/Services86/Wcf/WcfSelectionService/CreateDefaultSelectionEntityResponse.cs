/*
 * Serializes a SelectionEntity result as the single body element of a wrapped SOAP reply named
 * CreateDefaultSelectionEntityResponse, and passes the time zone header to SoWcfResponse through
 * the second constructor.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "CreateDefaultSelectionEntityResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class CreateDefaultSelectionEntityResponse : SoWcfResponse
{
    /// <summary>
    /// If XmlSerializer formats this member, IsNullable makes a null entity go out as a nil element
    /// instead of being omitted.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    [XmlElement(IsNullable = true)]
    public SelectionEntity Response;

    public CreateDefaultSelectionEntityResponse()
    {
    }

    public CreateDefaultSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
