/*
 * Builds the wrapped SOAP reply for saving a TicketPriorityEntity, carrying the entity as the
 * single body member and passing the time zone header to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveTicketPriorityEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveTicketPriorityEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketPriorityEntity Response;

    public SaveTicketPriorityEntityResponse() { }

    public SaveTicketPriorityEntityResponse(SoTimeZoneHeader timeZone, TicketPriorityEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
