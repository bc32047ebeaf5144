/*
 * Serializes a MailMergeTask result as the single body element of a wrapped SOAP reply named
 * CreateDefaultMailMergeTaskResponse, and passes the time zone header to SoWcfResponse through the
 * second constructor.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "CreateDefaultMailMergeTaskResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class CreateDefaultMailMergeTaskResponse : SoWcfResponse
{
    /// <summary>
    /// If XmlSerializer formats this member, IsNullable makes a null task go out as a nil element
    /// instead of being dropped.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    [XmlElement(IsNullable = true)]
    public MailMergeTask Response;

    public CreateDefaultMailMergeTaskResponse()
    {
    }

    public CreateDefaultMailMergeTaskResponse(SoTimeZoneHeader timeZone, MailMergeTask response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
