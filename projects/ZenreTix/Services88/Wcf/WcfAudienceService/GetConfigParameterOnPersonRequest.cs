/*
 * Defines the wrapped WCF request message for GetConfigParameterOnPerson, whose body carries a
 * parameter name and a person id. The credentials and time zone headers go to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetConfigParameterOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetConfigParameterOnPersonRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string ParameterName;
    /// <summary>
    /// PersonId is an int, so with the shorter constructors it stays 0. It still follows
    /// ParameterName in the body because of its higher Order.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public int PersonId;

    public GetConfigParameterOnPersonRequest()
    {
    }

    public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId) : base(soCredentials, timeZone)
    {
        ParameterName = parameterName;
        PersonId = personId;
    }
}
