/*
 * Defines the UpdateBatchTask message, whose wrapped body holds a single BatchTaskInfo object,
 * with the credentials and time zone handed to the base authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "UpdateBatchTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class UpdateBatchTaskRequest : SoWcfAuthenticatedRequest
    {
        public UpdateBatchTaskRequest()
        {
        }

        public UpdateBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's BatchTaskInfo reference, so changes made to that object after
        /// construction are seen through this field; the shorter constructors leave it null.
        /// </summary>
        public UpdateBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskInfo batchTaskInfo) : base(soCredentials, timeZone)
        {
            BatchTaskInfo = batchTaskInfo;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BatchTaskInfo BatchTaskInfo;
    }
}
