/*
 * Answers a set-stream call with a DocumentEntity, not bytes, inside a wrapped WCF message body,
 * and passes the time zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "SetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SetDocumentStreamResponse : SoWcfResponse
{
    /// <summary>
    /// Order 0 makes this entity the first and only body element under the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public DocumentEntity Response;

    public SetDocumentStreamResponse()
    {
    }

    public SetDocumentStreamResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
        : base(timeZone)
    {
        Response = response;
    }
}
