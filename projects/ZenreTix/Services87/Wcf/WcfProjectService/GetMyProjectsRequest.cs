using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


/// <summary>
/// Defines the wrapped request for the GetMyProjects operation. It carries a single flag in the
/// body alongside the credentials and time zone given to the base request.
/// </summary>
[MessageContract(WrapperName = "GetMyProjects", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetMyProjectsRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Serialized as the only element inside the GetMyProjects wrapper. It stays false when either
    /// of the first two constructors is used and the caller does not assign it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public bool IncludeMemberProjects;
    
    public GetMyProjectsRequest()
    {}
    public GetMyProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetMyProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeMemberProjects) : base(soCredentials, timeZone)
    {
        IncludeMemberProjects = includeMemberProjects;   
    }
}
