/*
 * Answers a delete call with a wrapper element that has no body members of its own, and gives the
 * time zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "DeleteDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteDocumentEntityResponse : SoWcfResponse
{
    public DeleteDocumentEntityResponse()
    {
    }

    public DeleteDocumentEntityResponse(SoTimeZoneHeader timeZone)
        : base(timeZone)
    {
    }
}
