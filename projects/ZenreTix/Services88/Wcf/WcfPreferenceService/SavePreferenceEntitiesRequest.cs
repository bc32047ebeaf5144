/*
 * Defines the wrapped WCF request message for SavePreferenceEntities, whose body is an array of
 * Preference followed by a RemoveLowerLevels flag. Beyond that flag, it matches
 * SavePreferencesRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "SavePreferenceEntities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SavePreferenceEntitiesRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Preference[] Preferences;
    /// <summary>
    /// A bool defaults to false, so the shorter constructors leave RemoveLowerLevels false, yet it
    /// is still written after Preferences because of its Order 1.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public bool RemoveLowerLevels;
    public SavePreferenceEntitiesRequest()
    {
    }

    public SavePreferenceEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public SavePreferenceEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference[] preferences, bool removeLowerLevels) : base(soCredentials, timeZone)
    {
        Preferences = preferences;
        RemoveLowerLevels = removeLowerLevels;
    }
}
