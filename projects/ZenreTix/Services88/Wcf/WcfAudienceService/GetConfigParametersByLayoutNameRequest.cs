/*
 * Defines the wrapped WCF request message for GetConfigParametersByLayoutName, whose only body
 * member is a layout name. The credentials and time zone headers go to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "GetConfigParametersByLayoutName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetConfigParametersByLayoutNameRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string LayoutName;

    public GetConfigParametersByLayoutNameRequest()
    {
    }

    public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// This is the only constructor that fills LayoutName. The other two leave it null.
    /// </summary>
    public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
    {
        LayoutName = layoutName;
    }
}
