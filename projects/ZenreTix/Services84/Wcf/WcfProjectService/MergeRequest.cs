/*
 * Request message for Merge. The wrapped body holds SourceProjectId, DestinationProjectId and
 * ReplaceEmptyFieldsOnDestination in that order, and the credentials and time zone are passed to
 * the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "Merge", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MergeRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SourceProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int DestinationProjectId;

        /// <summary>
        /// A bool, so false is sent when the caller never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public bool ReplaceEmptyFieldsOnDestination;

        public MergeRequest()
        {
        }

        public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        /// <summary>
        /// Both ids are ints in adjacent positions, so swapping source and destination compiles
        /// without warning; keep the argument order.
        /// </summary>
        public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination) : base(soCredentials,timeZone)
        {
            this.SourceProjectId = sourceProjectId;
            this.DestinationProjectId = destinationProjectId;
            this.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
        }
        
    }
}
