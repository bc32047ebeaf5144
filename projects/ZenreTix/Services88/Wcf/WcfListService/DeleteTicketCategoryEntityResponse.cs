/*
 * Builds the reply to a ticket category delete. It declares no body member, so only the wrapper
 * element and whatever the base response adds are sent.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "DeleteTicketCategoryEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteTicketCategoryEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Leaves the base without a time zone, so it is meant for serializers that create an instance
    /// before filling it.
    /// </summary>
    public DeleteTicketCategoryEntityResponse() {}

    public DeleteTicketCategoryEntityResponse(SoTimeZoneHeader timeZone)
      : base(timeZone) {}
  }
}
