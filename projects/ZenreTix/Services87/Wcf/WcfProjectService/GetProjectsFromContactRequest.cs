/*
 * Defines the wrapped request for the GetProjectsFromContact operation. It sends one contact id in
 * the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectsFromContact", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectsFromContactRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only element in the wrapper. The parameterless and two-argument constructors
    /// leave it at 0, and only the three-argument constructor fills it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ContactId;
    
    public GetProjectsFromContactRequest()
    {}
    public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials, timeZone)
    {
        ContactId = contactId;
    }
}
