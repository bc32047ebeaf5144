/*
 * Builds the wrapped SOAP reply for creating a default WebPanelEntity, which holds the entity as
 * its only body member and passes the time zone header to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "CreateDefaultWebPanelEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultWebPanelEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public WebPanelEntity Response;

    public CreateDefaultWebPanelEntityResponse() { }

    public CreateDefaultWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
