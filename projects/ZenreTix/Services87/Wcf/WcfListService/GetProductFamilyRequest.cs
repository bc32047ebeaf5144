/*
 * Wrapped SOAP request for the GetProductFamily operation. Its body holds one product family id,
 * and the constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProductFamily",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProductFamilyRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// An int defaults to zero, so the two-argument constructor leaves this at 0 until it is set.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ProductFamilyId;
    public GetProductFamilyRequest() { }
    public GetProductFamilyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetProductFamilyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productFamilyId)
      : base(soCredentials, timeZone){ 
      ProductFamilyId = productFamilyId;
    }
  }
}
