/*
 * Serializes a MailMergeSettings result as the single body element of a wrapped SOAP reply named
 * CreateDefaultMailMergeSettingsResponse, and passes the time zone header to SoWcfResponse through
 * the second constructor.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "CreateDefaultMailMergeSettingsResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class CreateDefaultMailMergeSettingsResponse : SoWcfResponse
{
    /// <summary>
    /// If XmlSerializer formats this member, IsNullable makes a null result go out as a nil element
    /// instead of being left out.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    [XmlElement(IsNullable = true)]
    public MailMergeSettings Response;

    public CreateDefaultMailMergeSettingsResponse()
    {
    }

    public CreateDefaultMailMergeSettingsResponse(SoTimeZoneHeader timeZone, MailMergeSettings response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
