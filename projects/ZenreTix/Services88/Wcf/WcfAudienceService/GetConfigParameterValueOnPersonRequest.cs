/*
 * Defines the wrapped WCF request message for GetConfigParameterValueOnPerson. It has the same
 * body shape as GetConfigParameterOnPersonRequest, a parameter name then a person id, and only the
 * wrapper name differs.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetConfigParameterValueOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetConfigParameterValueOnPersonRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order 0 places ParameterName first, and PersonId at Order 1 comes after it. A null
    /// ParameterName leaves the person id as the only value set.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string ParameterName;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public int PersonId;

    public GetConfigParameterValueOnPersonRequest()
    {
    }

    public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId) : base(soCredentials, timeZone)
    {
        ParameterName = parameterName;
        PersonId = personId;
    }
}
