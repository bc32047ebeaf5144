/*
 * Builds the wrapped SOAP reply for saving a TicketCategoryEntity, with the entity as the only
 * body member and the time zone header handed to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveTicketCategoryEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveTicketCategoryEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TicketCategoryEntity Response;

    public SaveTicketCategoryEntityResponse() { }

    public SaveTicketCategoryEntityResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
