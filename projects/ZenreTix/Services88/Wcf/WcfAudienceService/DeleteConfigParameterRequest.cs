/*
 * Defines the wrapped WCF request message for DeleteConfigParameter, whose body carries a layout
 * name followed by a parameter name. The shorter constructors leave both strings null, and the
 * last one sets both.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "DeleteConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteConfigParameterRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order 0 and 1 fix the element sequence inside the wrapper, so LayoutName is always written
    /// before ParameterName. Swapping them changes the message shape the other side reads.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string LayoutName;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public string ParameterName;

    public DeleteConfigParameterRequest()
    {
    }

    public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) : base(soCredentials, timeZone)
    {
        LayoutName = layoutName;
        ParameterName = parameterName;
    }
}
