/*
 * Holds one batch task id as the sole body member of a wrapped DeleteBatchTask message. The two
 * longer constructors hand the credentials and time zone headers to the base class, and the
 * longest also sets the id.
 */
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    /// <summary>
    /// Request object for DeleteBatchTask.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class DeleteBatchTaskRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves BatchTaskId at 0 and sets no headers.
        /// </summary>
        public DeleteBatchTaskRequest()
        {
        }
        
        public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int batchTaskId)
            : 
                base(soCredentials, timeZone)
        {
            // The id is stored as given, with no range check, so 0 or a negative value is sent
            // unchanged.
            this.BatchTaskId = batchTaskId;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int BatchTaskId;
        
    }
}
