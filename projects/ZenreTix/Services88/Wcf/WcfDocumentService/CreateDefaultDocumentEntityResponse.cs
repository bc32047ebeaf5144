/*
 * Carries the DocumentEntity from a create-default call as the single member of a wrapped WCF
 * message body, and passes the time zone header to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "CreateDefaultDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CreateDefaultDocumentEntityResponse : SoWcfResponse
{
    /// <summary>
    /// If XmlSerializer writes this member, a null entity is written as an element marked nil
    /// instead of being left out.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElement(IsNullable = true)]
    public DocumentEntity Response;

    public CreateDefaultDocumentEntityResponse()
    {
    }

    public CreateDefaultDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
        : base(timeZone)
    {
        Response = response;
    }
}
