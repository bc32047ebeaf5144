/*
 * Defines the wrapped WCF request message for GetConfigParameter, whose body holds a layout name
 * and a parameter name in that order. The credentials and time zone headers go to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetConfigParameterRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string LayoutName;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public string ParameterName;

    public GetConfigParameterRequest()
    {
    }

    public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Stores both strings exactly as given. Null or empty values are not checked here and pass
    /// straight into the message body.
    /// </summary>
    public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) : base(soCredentials, timeZone)
    {
        LayoutName = layoutName;
        ParameterName = parameterName;
    }
}
