/*
 * Defines the wrapped WCF request message for GetMyConfigParameterValue. It has the same
 * single-string body as GetMyConfigParameterRequest, and only the wrapper name tells them apart.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetMyConfigParameterValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetMyConfigParameterValueRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string ParameterName;

    public GetMyConfigParameterValueRequest()
    {
    }

    public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// This is the only constructor that sets ParameterName. The other two leave it null.
    /// </summary>
    public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName) : base(soCredentials, timeZone)
    {
        ParameterName = parameterName;
    }
}
