/*
 * Defines the wrapped request for the GetProjectEventOnPerson operation. It carries two ids in a
 * fixed order and passes credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectEventOnPerson", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectEventOnPersonRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order 0 puts ProjectId first inside the wrapper. Swapping the Order values would change the
    /// element sequence on the wire.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectId;

    /// <summary>
    /// Order 1 serializes PersonId after ProjectId. It stays 0 unless the four-argument constructor
    /// or a caller sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
    public int PersonId;


    public GetProjectEventOnPersonRequest()
    {}
    public GetProjectEventOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectEventOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int personId) : base(soCredentials, timeZone)
    {
        ProjectId = projectId;
        PersonId = personId;
    }
}
