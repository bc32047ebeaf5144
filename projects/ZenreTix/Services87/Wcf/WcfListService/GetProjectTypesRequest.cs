/*
 * Wrapped SOAP request for the GetProjectTypes operation, with an empty body. The two constructors
 * differ only in passing credentials and time zone headers to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProjectTypes",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProjectTypesRequest : SoWcfAuthenticatedRequest
  {
    public GetProjectTypesRequest() { }
    public GetProjectTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
  }
}
