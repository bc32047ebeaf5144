/*
 * Defines the wrapped request for the GetPublishedProjectsOnPersonId operation. It carries one
 * person id in the body and passes credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetPublishedProjectsOnPersonId", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetPublishedProjectsOnPersonIdRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only body element inside the wrapper. When either shorter constructor is used,
    /// it keeps its default of 0 until assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int PersonId;
    
    public GetPublishedProjectsOnPersonIdRequest()
    {}
    public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
    {
        PersonId = personId;
    }
}
