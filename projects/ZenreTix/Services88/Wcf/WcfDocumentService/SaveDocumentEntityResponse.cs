/*
 * Returns a DocumentEntity from a save call inside a wrapped WCF message body, and passes the time
 * zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "SaveDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveDocumentEntityResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public DocumentEntity Response;

    /// <summary>
    /// This form leaves Response null and gives the base no time zone header.
    /// </summary>
    public SaveDocumentEntityResponse()
    {
    }

    public SaveDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
        : base(timeZone)
    {
        Response = response;
    }
}
