/*
 * Holds an array of batch task ids as the sole body member of a wrapped DeleteBatchTasks message.
 * The longer constructors pass the credentials and time zone headers to the base class before the
 * array is set.
 */
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    /// <summary>
    /// Request object for DeleteBatchTasks.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteBatchTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class DeleteBatchTasksRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// BatchTaskIds stays null here, not an empty array.
        /// </summary>
        public DeleteBatchTasksRequest()
        {
        }
        
        public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] batchTaskIds)
            : 
                base(soCredentials, timeZone)
        {
            // Stores the caller's array reference rather than a copy, so edits to that array after
            // construction show up in the message.
            this.BatchTaskIds = batchTaskIds;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] BatchTaskIds;
        
    }
}
