using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfBatchService
{
    /// <summary>
    ///   Body Request object to delete a batch task.<br />
    /// </summary>
    [MessageContract(WrapperName="DeleteBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteBatchTaskRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        ///   The BatchTask ID of the batch task to delete.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int BatchTaskId;
        /// <summary>Initializes a new instance of the DeleteBatchTaskRequest class.</summary>
        public DeleteBatchTaskRequest()
        {
        }

        /// <summary>Initializes a new instance of the DeleteBatchTaskRequest class.</summary>
        public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the DeleteBatchTaskRequest class.</summary>
        public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int batchTaskId):
                base(soCredentials, timeZone)
        {
            // Only this constructor sets the ID. The other two leave BatchTaskId at 0, and because
            // an int field always has a value, 0 is still sent as the body member. No range check
            // is made here.
            this.BatchTaskId = batchTaskId;
        }
    }
}
