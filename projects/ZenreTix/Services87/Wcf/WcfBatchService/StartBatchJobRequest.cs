/*
 * Builds the StartBatchJob message around one BatchTaskInfo object, with the credentials and time
 * zone headers held by the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the StartBatchJob WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "StartBatchJob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class StartBatchJobRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public BatchTaskInfo BatchTaskInfo;

        /// <summary>
        /// BatchTaskInfo stays null until it is assigned.
        /// </summary>
        public StartBatchJobRequest()
        {
        }

        public StartBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps a reference to the caller's BatchTaskInfo instead of copying it, so changes made
        /// to that object before sending appear in the message.
        /// </summary>
        public StartBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskInfo batchTaskInfo) :
            base(soCredentials, timeZone)
        {
            this.BatchTaskInfo = batchTaskInfo;
        }
    }
}
