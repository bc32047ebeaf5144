/*
 * Wrapped SOAP request for the GetAllSaleStages operation. Its body carries a single flag, and the
 * constructors pass credentials and time zone headers on to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetAllSaleStages",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetAllSaleStagesRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Defaults to false, so a request built with the two-argument constructor sends false unless
    /// the field is set afterwards.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public bool IncludeDeleted;
    public GetAllSaleStagesRequest() { }
    public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
      : base(soCredentials, timeZone){ 
      IncludeDeleted = includeDeleted;
    }
  }
}
