using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfBatchService
{
    /// <summary>
    ///   Body Request object to delete a batch task or several.<br />
    /// </summary>
    [MessageContract(WrapperName="DeleteBatchTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteBatchTasksRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        ///   The BatchTask IDs of the batch tasks to delete.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] BatchTaskIds;
        /// <summary>Initializes a new instance of the DeleteBatchTasksRequest class.</summary>
        public DeleteBatchTasksRequest()
        {
        }

        /// <summary>Initializes a new instance of the DeleteBatchTasksRequest class.</summary>
        public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the DeleteBatchTasksRequest class.</summary>
        public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] batchTaskIds):
                base(soCredentials, timeZone)
        {
            // The array is kept by reference, not copied, so changes the caller makes to it before
            // the request is sent are sent too. A null or empty array is passed through, since
            // this constructor checks nothing.
            this.BatchTaskIds = batchTaskIds;
        }
    }
}
