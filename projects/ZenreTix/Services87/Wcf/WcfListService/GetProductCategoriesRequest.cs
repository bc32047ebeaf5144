/*
 * Wrapped SOAP request for the GetProductCategories operation, with an empty body. The
 * constructors only decide whether credentials and time zone headers go to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProductCategories",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProductCategoriesRequest : SoWcfAuthenticatedRequest
  {
    public GetProductCategoriesRequest() { }
    public GetProductCategoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
  }
}
