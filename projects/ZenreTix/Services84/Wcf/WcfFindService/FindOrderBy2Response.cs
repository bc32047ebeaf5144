namespace ZenreTix.Services84.Wcf.WcfFindService {
    /// <summary>
    /// The response for FindOrderBy2, including time zone information for all
    /// DateTime fields in the response (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindOrderBy2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindOrderBy2Response : SoWcfResponse {
        
        /// <summary>
        /// Represents the results returned by the given search, including the
        /// SaveAreas, SelectedTables and SelectedColumns given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public FindResults Response;
        
        /// <summary>
        /// Needed so the serializer can create the message; Response stays null until set.
        /// </summary>
        public FindOrderBy2Response() {
        }
        
        /// <summary>
        /// Passes the time zone to the base, which date and time fields inside Response are read
        /// against.
        /// </summary>
        public FindOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
