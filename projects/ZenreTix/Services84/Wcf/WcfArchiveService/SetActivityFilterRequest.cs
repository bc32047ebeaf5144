using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to set activity filter from the XML of the registry.<br />
    /// </summary>
    [MessageContract(WrapperName="SetActivityFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetActivityFilterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>The activity filter to be set.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ActivityFilter ActivityFilter;
        /// <summary>Initializes a new instance of the SetActivityFilterRequest class.</summary>
        public SetActivityFilterRequest()
        {
        }

        /// <summary>Initializes a new instance of the SetActivityFilterRequest class.</summary>
        public SetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the SetActivityFilterRequest class.</summary>
        public SetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ActivityFilter activityFilter):
                base(soCredentials, timeZone)
        {
            // The filter object is kept by reference, not copied, and the shorter constructors
            // leave it null. Its contents are read only when the message is serialized, so edits
            // made after construction are sent.
            this.ActivityFilter = activityFilter;
        }
    }
}
