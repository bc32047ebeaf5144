/*
 * Defines the wrapped request for the GetProjectEventList operation. It carries an array of event
 * ids as its only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectEventList", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectEventListRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Null by default. The three-argument constructor stores the caller's array reference, not a
    /// copy, so changes made to that array before sending appear in the message.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int[] ProjectEventIds;


    public GetProjectEventListRequest()
    {}
    public GetProjectEventListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectEventListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectEventIds) : base(soCredentials, timeZone)
    {
        ProjectEventIds = projectEventIds;
    }
}
