/*
 * Defines the reply messages of the preference service as wrapped WCF message contracts in the
 * shared Services84 XML namespace. Each class that returns data exposes one Response body member
 * and sets it from its two-argument constructor, after handing the time-zone header to
 * SoWcfResponse. SavePreferencesResponse and SaveTabOrdersResponse take only the header.
 */
namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    /// <summary>
    /// Returns a single PreferenceDescriptionLine rather than an array, so the result is one object
    /// or null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPreferenceDescriptionLineFromIdAndValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPreferenceDescriptionLineFromIdAndValueResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescriptionLine Response;

        public GetPreferenceDescriptionLineFromIdAndValueResponse()
        {
        }

        public GetPreferenceDescriptionLineFromIdAndValueResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Its wrapper name is the same as the phone-list GetPreferencesResponse, but its body is a
    /// Preference array instead of a PhoneListPreferences object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPreferencesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 sets where the array falls among the wrapper's body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Preference[] Response;

        public GetPreferencesResponse()
        {
        }

        public GetPreferencesResponse(SoTimeZoneHeader timeZone, Preference[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member is declared, so the save reply returns nothing beyond what the base adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SavePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SavePreferencesResponse : SoWcfResponse
    {

        public SavePreferencesResponse()
        {
        }

        public SavePreferencesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Uses the same Preference array type as GetPreferencesResponse; only the wrapper name tells
    /// the two replies apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPreferencesWithDisplayValuesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPreferencesWithDisplayValuesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Preference[] Response;

        public GetPreferencesWithDisplayValuesResponse()
        {
        }

        public GetPreferencesWithDisplayValuesResponse(SoTimeZoneHeader timeZone, Preference[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries TabOrder entries in whatever order the array holds, since the constructor stores it
    /// without sorting or copying.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetTabOrdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetTabOrdersResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TabOrder[] Response;

        public GetTabOrdersResponse()
        {
        }

        public GetTabOrdersResponse(SoTimeZoneHeader timeZone, TabOrder[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Empty like SavePreferencesResponse: only the time-zone header goes to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SaveTabOrdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SaveTabOrdersResponse : SoWcfResponse
    {

        public SaveTabOrdersResponse()
        {
        }

        public SaveTabOrdersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
