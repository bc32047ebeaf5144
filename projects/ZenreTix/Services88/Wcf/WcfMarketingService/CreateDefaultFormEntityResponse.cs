/*
 * Defines the wrapped WCF reply for creating a default form entity, whose single FormEntity body
 * is set through the constructor along with the time-zone header. When written by XmlSerializer, a
 * null Response appears as an element marked xsi:nil instead of being left out.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfMarketingService
{
[MessageContractAttribute(WrapperName="CreateDefaultFormEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class CreateDefaultFormEntityResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    [System.Xml.Serialization.XmlElement(IsNullable=true)]
    public FormEntity Response;

    public CreateDefaultFormEntityResponse()
    {
    }

    public CreateDefaultFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}
}
