/*
 * Wrapped SOAP request for the GetReason operation. Its body holds one reason id, and the
 * constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetReason",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetReasonRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Stays 0 unless the three-argument constructor or the caller sets it.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ReasonId;
    public GetReasonRequest() { }
    public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonId)
      : base(soCredentials, timeZone){ 
      ReasonId = reasonId;
    }
  }
}
