/*
 * Defines the wrapped WCF request message for GetPreferences, whose only body member is an array
 * of PreferenceSpec. The headers go to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "GetPreferences", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetPreferencesRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This field stays null unless the three-argument constructor or a direct assignment sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public PreferenceSpec[] Specifications;

    public GetPreferencesRequest()
    {
    }

    public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications) : base(soCredentials, timeZone)
    {
        Specifications = specifications;
    }
}
