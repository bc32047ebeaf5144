/*
 * Wrapped SOAP request for the GetReasonList operation. Its body carries an array of reason ids,
 * and the constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetReasonList",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetReasonListRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Null after the two-argument constructor. The three-argument one stores the caller's array
    /// reference without copying it.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int[] ReasonIds;
    public GetReasonListRequest() { }
    public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonIds)
      : base(soCredentials, timeZone){ 
      ReasonIds = reasonIds;
    }
  }
}
