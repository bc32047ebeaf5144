/*
 * Defines the wrapped WCF request message for GetPreferencesWithDisplayValues. Its body is an
 * array of PreferenceSpec, exactly as in GetPreferencesRequest, so only the wrapper name separates
 * the two messages.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "GetPreferencesWithDisplayValues", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetPreferencesWithDisplayValuesRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public PreferenceSpec[] Specifications;

    public GetPreferencesWithDisplayValuesRequest()
    {
    }

    public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Keeps the caller's array reference instead of a copy.
    /// </summary>
    public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications) : base(soCredentials, timeZone)
    {
        Specifications = specifications;
    }
}
