/*
 * Defines the wrapped request for the GetProjectEventsOnPerson operation. It sends one person id
 * in the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectEventsOnPerson", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectEventsOnPersonRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only body element. Both shorter constructors leave it at 0, and only the
    /// three-argument constructor sets it from its argument.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int PersonId;

    public GetProjectEventsOnPersonRequest()
    {}
    public GetProjectEventsOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectEventsOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
    {
        PersonId = personId;
    }
}
