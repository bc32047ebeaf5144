/*
 * Wrapped SOAP request for the GetProjectTypeList operation. Its body carries an array of project
 * type ids, and the constructors forward the credentials and time zone headers to the base
 * request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProjectTypeList",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProjectTypeListRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Null unless set. The three-argument constructor keeps a reference to the caller's array, not
    /// a copy.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int[] ProjectTypeIds;
    public GetProjectTypeListRequest() { }
    public GetProjectTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetProjectTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectTypeIds)
      : base(soCredentials, timeZone){ 
      ProjectTypeIds = projectTypeIds;
    }
  }
}
