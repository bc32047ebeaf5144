/*
 * Builds the reply to a ticket status delete. With no body member, only the wrapper element and
 * whatever the base response adds are sent.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "DeleteTicketStatusEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteTicketStatusEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Leaves the base without a time zone, so it is meant for serializers that create an instance
    /// before filling it.
    /// </summary>
    public DeleteTicketStatusEntityResponse() {}

    public DeleteTicketStatusEntityResponse(SoTimeZoneHeader timeZone)
      : base(timeZone) {}
  }
}
