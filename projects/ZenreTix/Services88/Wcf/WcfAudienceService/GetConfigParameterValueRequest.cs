/*
 * Defines the wrapped WCF request message for GetConfigParameterValue, whose body holds a layout
 * name and then a parameter name. The same two fields appear in GetConfigParameterRequest, and
 * only the wrapper name separates the two.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetConfigParameterValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetConfigParameterValueRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// With the parameterless or two-argument constructor, both LayoutName and ParameterName stay
    /// null until they are assigned directly.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string LayoutName;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public string ParameterName;

    public GetConfigParameterValueRequest()
    {
    }

    public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) : base(soCredentials, timeZone)
    {
        LayoutName = layoutName;
        ParameterName = parameterName;
    }
}
