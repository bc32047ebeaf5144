/*
 * Defines the wrapped request for the GetProjectsFromPerson operation. It sends one person id in
 * the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectsFromPerson", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectsFromPersonRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only element in the wrapper. It is left at 0 by the parameterless and
    /// two-argument constructors, so the caller assigns it when using those.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int PersonId;
    
    public GetProjectsFromPersonRequest()
    {}
    public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
    {
        PersonId = personId;
    }
}
