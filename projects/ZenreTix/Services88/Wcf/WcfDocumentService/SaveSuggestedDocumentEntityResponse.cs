/*
 * Returns a SuggestedDocumentEntity from a save call in a wrapped WCF message body, and hands the
 * time zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "SaveSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveSuggestedDocumentEntityResponse : SoWcfResponse
{
    /// <summary>
    /// The attribute and the field share one line, but this is still the first and only element
    /// inside the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public SuggestedDocumentEntity Response;

    public SaveSuggestedDocumentEntityResponse()
    {
    }

    public SaveSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response)
        : base(timeZone)
    {
        Response = response;
    }
}
