/*
 * Defines the wrapped WCF request message for SavePreferences, whose only body member is an array
 * of Preference. Unlike SavePreferenceEntitiesRequest, it has no RemoveLowerLevels flag.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "SavePreferences", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SavePreferencesRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Preference[] Preferences;
    public SavePreferencesRequest()
    {
    }

    public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Stores the caller's array reference, not a copy.
    /// </summary>
    public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference[] preferences) : base(soCredentials, timeZone)
    {
        Preferences = preferences;
    }
}
