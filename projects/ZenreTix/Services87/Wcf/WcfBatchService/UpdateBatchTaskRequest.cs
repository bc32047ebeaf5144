/*
 * Builds the UpdateBatchTask message around one BatchTaskInfo object, with the credentials and
 * time zone headers held by the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the UpdateBatchTask WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "UpdateBatchTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateBatchTaskRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public BatchTaskInfo BatchTaskInfo;

        /// <summary>
        /// BatchTaskInfo stays null until it is assigned.
        /// </summary>
        public UpdateBatchTaskRequest()
        {
        }

        public UpdateBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's BatchTaskInfo reference, not a copy, so edits to that object before
        /// sending change what is serialized. Null is accepted.
        /// </summary>
        public UpdateBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskInfo batchTaskInfo) :
            base(soCredentials, timeZone)
        {
            this.BatchTaskInfo = batchTaskInfo;
        }
    }
}
