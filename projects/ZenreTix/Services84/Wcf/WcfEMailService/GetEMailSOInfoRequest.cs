namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetEMailSOInfo
    /// </summary>
    [MessageContract(WrapperName = "GetEMailSOInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailSOInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the eMailSOInfo
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int EMailSOInfoId;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public GetEMailSOInfoRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="GetEMailSOInfoRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public GetEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="GetEMailSOInfoRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="eMailSOInfoId">the provided parameter EMailSOInfoId</param>
        public GetEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int eMailSOInfoId) : base(soCredentials, timeZone) 
        {
            // Stored as passed, with no range check. The element name comes from the field name
            // because the attribute sets no Name, so renaming EMailSOInfoId changes the message
            // sent. Requests built with either shorter constructor carry 0 here.
            this.EMailSOInfoId = eMailSOInfoId;
        }
    }
}
