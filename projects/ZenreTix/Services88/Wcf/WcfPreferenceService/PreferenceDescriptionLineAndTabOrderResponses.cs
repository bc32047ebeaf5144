/*
 * Defines the SOAP replies for preference, preference description line and tab order operations as
 * wrapped WCF message contracts derived from SoWcfResponse. Each constructor with arguments hands
 * the time zone header to the base class. The get replies also store an array in a single Response
 * body member, while the delete and save replies declare no body member. The parameterless
 * constructors let the receiving side create an instance before the serializer fills it.
 */
namespace ZenreTix.Services88.Wcf.WcfPreferenceService
{

    using System.ServiceModel;
    using System.Xml.Serialization;

     
    /// <summary>
    /// The reply has no body member, so the caller gets no count or status; the reply consists of
    /// the wrapper element plus whatever SoWcfResponse adds.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferenceDescriptionLinesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePreferenceDescriptionLinesResponse : SoWcfResponse
    {
         public DeletePreferenceDescriptionLinesResponse() { }
         public DeletePreferenceDescriptionLinesResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    [MessageContract(WrapperName = "DeletePrefDescLinesByPrefDescIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePrefDescLinesByPrefDescIdResponse : SoWcfResponse
    {
         public DeletePrefDescLinesByPrefDescIdResponse() { }
         public DeletePrefDescLinesByPrefDescIdResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    /// <summary>
    /// This has the same empty shape as the single-id reply but keeps its own wrapper name, which
    /// is how the two operations' replies are told apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "DeletePrefDescLinesByPrefDescIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePrefDescLinesByPrefDescIdsResponse : SoWcfResponse
    {
         public DeletePrefDescLinesByPrefDescIdsResponse() { }
         public DeletePrefDescLinesByPrefDescIdsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    [MessageContract(WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferencesResponse : SoWcfResponse
    {
         public GetPreferencesResponse() {}
         /// <summary>
         /// Stores the caller's array reference as given, with no copy or null check.
         /// </summary>
         public GetPreferencesResponse(SoTimeZoneHeader timeZone, Preference[] response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Preference[] Response;
    }
     
    /// <summary>
    /// The saved preferences are not echoed back, unlike SaveAudienceLayoutEntityResponse, which
    /// returns the saved entity.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SavePreferencesResponse : SoWcfResponse
    {
         public SavePreferencesResponse() { }
         public SavePreferencesResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    /// <summary>
    /// This has the same body shape as GetPreferencesResponse, a Preference array, and differs only
    /// in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferencesWithDisplayValuesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreferencesWithDisplayValuesResponse : SoWcfResponse
    {
         public GetPreferencesWithDisplayValuesResponse() {}
         public GetPreferencesWithDisplayValuesResponse(SoTimeZoneHeader timeZone, Preference[] response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Preference[] Response;
    }
     
    [MessageContract(WrapperName = "GetTabOrdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTabOrdersResponse : SoWcfResponse
    {
         public GetTabOrdersResponse() {}
         /// <summary>
         /// Passes the header to SoWcfResponse and keeps the TabOrder array reference, so later
         /// edits to it before sending appear in the reply.
         /// </summary>
         public GetTabOrdersResponse(SoTimeZoneHeader timeZone, TabOrder[] response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TabOrder[] Response;
    }
     
    /// <summary>
    /// Saving tab orders returns no body, so a successful reply is just the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SaveTabOrdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTabOrdersResponse : SoWcfResponse
    {
         public SaveTabOrdersResponse() { }
         public SaveTabOrdersResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    /// <summary>
    /// This is an empty reply, like the other save and delete responses in this file.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferenceEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SavePreferenceEntitiesResponse : SoWcfResponse
    {
         public SavePreferenceEntitiesResponse() { }
         public SavePreferenceEntitiesResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
