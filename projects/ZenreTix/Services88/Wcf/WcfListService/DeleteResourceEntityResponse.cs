/*
 * Builds the reply to a resource delete. It declares no body member, so its wrapper element holds
 * nothing beyond what SoWcfResponse contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "DeleteResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteResourceEntityResponse : SoWcfResponse
  {
    /// <summary>
    /// Leaves the base without a time zone, so it is meant for serializers that create an instance
    /// before filling it.
    /// </summary>
    public DeleteResourceEntityResponse() { }

    public DeleteResourceEntityResponse(SoTimeZoneHeader timeZone)
      : base(timeZone) { }
  }
}
