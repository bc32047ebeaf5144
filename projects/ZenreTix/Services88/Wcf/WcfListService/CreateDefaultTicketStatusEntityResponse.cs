/*
 * Builds the wrapped SOAP reply for creating a default TicketStatusEntity, with the entity as the
 * single body member and the time zone header given to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "CreateDefaultTicketStatusEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultTicketStatusEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public TicketStatusEntity Response;

    public CreateDefaultTicketStatusEntityResponse() { }

    public CreateDefaultTicketStatusEntityResponse(SoTimeZoneHeader timeZone, TicketStatusEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
