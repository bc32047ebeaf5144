/*
 * Defines the StartBatchJob message, whose wrapped body carries one BatchTaskInfo object, while
 * the credentials and time zone are passed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "StartBatchJob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class StartBatchJobRequest : SoWcfAuthenticatedRequest
    {
        public StartBatchJobRequest()
        {
        }

        public StartBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the reference to the caller's BatchTaskInfo rather than a copy; the shorter
        /// constructors leave it null.
        /// </summary>
        public StartBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskInfo batchTaskInfo) : base(soCredentials, timeZone)
        {
            BatchTaskInfo = batchTaskInfo;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BatchTaskInfo BatchTaskInfo;
    }
}
