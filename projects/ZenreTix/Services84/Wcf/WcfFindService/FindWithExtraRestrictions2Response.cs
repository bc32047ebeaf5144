namespace ZenreTix.Services84.Wcf.WcfFindService {
    /// <summary>
    /// The response for FindWithExtraRestrictions2, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindWithExtraRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindWithExtraRestrictions2Response : SoWcfResponse {
        
        /// <summary>
        /// Represents the results returned by the given search, including the
        /// SaveAreas, SelectedTables and SelectedColumns given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public FindResults Response;
        
        /// <summary>
        /// The serializer uses this form, then fills Response from the body; until then Response is
        /// null.
        /// </summary>
        public FindWithExtraRestrictions2Response() {
        }
        
        /// <summary>
        /// Date and time values in the results are read in the time zone handed to the base.
        /// </summary>
        public FindWithExtraRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
