/*
 * Builds the reply to a ticket priority delete. With no body member, the wrapper element carries
 * nothing beyond what SoWcfResponse adds.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "DeleteTicketPriorityEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteTicketPriorityEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Leaves the base without a time zone, so it is meant for serializers that create an instance
    /// before filling it.
    /// </summary>
    public DeleteTicketPriorityEntityResponse() {}

    public DeleteTicketPriorityEntityResponse(SoTimeZoneHeader timeZone)
      : base(timeZone) {}
  }
}
