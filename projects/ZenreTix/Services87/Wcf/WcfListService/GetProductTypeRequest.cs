/*
 * Wrapped SOAP request for the GetProductType operation. Its body holds one product type id, and
 * the constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProductType",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProductTypeRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Serialized inside the GetProductType wrapper element; it is 0 unless the three-argument
    /// constructor or the caller sets it.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ProductTypeId;
    public GetProductTypeRequest() { }
    public GetProductTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetProductTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productTypeId)
      : base(soCredentials, timeZone){ 
      ProductTypeId = productTypeId;
    }
  }
}
