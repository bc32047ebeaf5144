/*
 * Builds the wrapped SOAP reply for saving a TicketStatusEntity, with the entity as the only body
 * member and the time zone header given to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveTicketStatusEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveTicketStatusEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketStatusEntity Response;

    public SaveTicketStatusEntityResponse() { }

    public SaveTicketStatusEntityResponse(SoTimeZoneHeader timeZone, TicketStatusEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
