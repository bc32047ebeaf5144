/*
 * Builds the wrapped SOAP reply for creating a default TicketCategoryEntity, which carries the
 * entity as its one body member and passes the time zone header to SoWcfResponse.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "CreateDefaultTicketCategoryEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultTicketCategoryEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public TicketCategoryEntity Response;

    public CreateDefaultTicketCategoryEntityResponse() { }

    public CreateDefaultTicketCategoryEntityResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
