/*
 * Defines the wrapped request for the GetProjectEventEntity operation. It sends a single entity id
 * in the body, with credentials and time zone passed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectEventEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectEventEntityRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only element inside the wrapper. The two-argument and parameterless constructors
    /// leave it at 0, so the caller must assign it to target a real entity.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectEventEntityId;

    public GetProjectEventEntityRequest()
    {}
    public GetProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEventEntityId) : base(soCredentials, timeZone)
    {
        ProjectEventEntityId = projectEventEntityId;
    }
}
