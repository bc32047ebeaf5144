/*
 * Defines the wrapped WCF request message for GetMyConfigParameter, whose body holds only a
 * parameter name, with no layout name or person id. The headers go to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetMyConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetMyConfigParameterRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string ParameterName;

    public GetMyConfigParameterRequest()
    {
    }

    public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Stores the name as given, so null or empty input is not rejected here.
    /// </summary>
    public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName) : base(soCredentials, timeZone)
    {
        ParameterName = parameterName;
    }
}
