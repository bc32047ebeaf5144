/*
 * Carries the DocumentPreview from a create-default call as the single member of a wrapped WCF
 * message body, and passes the time zone header to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "CreateDefaultDocumentPreviewResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CreateDefaultDocumentPreviewResponse : SoWcfResponse
{
    /// <summary>
    /// If XmlSerializer formats this member, a null preview still appears in the wrapper as an
    /// element flagged nil.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElement(IsNullable = true)]
    public DocumentPreview Response;

    public CreateDefaultDocumentPreviewResponse()
    {
    }

    public CreateDefaultDocumentPreviewResponse(SoTimeZoneHeader timeZone, DocumentPreview response)
        : base(timeZone)
    {
        Response = response;
    }
}
