/*
 * Wrapped SOAP request for the GetReasonSold operation. Its body holds one reason-sold id, and the
 * constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetReasonSold",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetReasonSoldRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// An int defaults to zero, so this is 0 unless the three-argument constructor or the caller
    /// sets it.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ReasonSoldId;
    public GetReasonSoldRequest() { }
    public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonSoldId)
      : base(soCredentials, timeZone){ 
      ReasonSoldId = reasonSoldId;
    }
  }
}
