/*
 * Builds the wrapped SOAP reply for creating a default TicketPriorityEntity, which carries the
 * entity as its only body member and passes the time zone header through the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "CreateDefaultTicketPriorityEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultTicketPriorityEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public TicketPriorityEntity Response;

    public CreateDefaultTicketPriorityEntityResponse() { }

    public CreateDefaultTicketPriorityEntityResponse(SoTimeZoneHeader timeZone, TicketPriorityEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
