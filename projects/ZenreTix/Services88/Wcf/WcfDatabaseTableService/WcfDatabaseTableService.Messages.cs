/*
 * Builds the wrapped SOAP replies for the upsert and delete operations. Each reply carries one
 * MassOperationResult as its only body part, and its time zone header goes to the SoWcfResponse
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDatabaseTableService
{
  [MessageContract(WrapperName = "UpsertResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class UpsertResponse : SoWcfResponse
  {
    /// <summary>
    /// Order 0 places the result as the first and only child inside the wrapper element, in the
    /// same namespace as the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public MassOperationResult Response;

    public UpsertResponse()
    {
    }

    public UpsertResponse(SoTimeZoneHeader timeZone, MassOperationResult response)
      : base(timeZone)
    {
      Response = response;
    }
  }

  [MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public MassOperationResult Response;

    public DeleteResponse()
    {
    }

    public DeleteResponse(SoTimeZoneHeader timeZone, MassOperationResult response)
      : base(timeZone)
    {
      Response = response;
    }
  }
}
