/*
 * Defines the GetBatchTaskInfosByNameAndState message, whose wrapped body carries a name string
 * followed by a BatchTaskState value. The credentials and time zone are set through the base
 * authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetBatchTaskInfosByNameAndState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetBatchTaskInfosByNameAndStateRequest : SoWcfAuthenticatedRequest
    {
        public GetBatchTaskInfosByNameAndStateRequest()
        {
        }

        public GetBatchTaskInfosByNameAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns both members as given; the shorter constructors leave Name null and State at its
        /// default value.
        /// </summary>
        public GetBatchTaskInfosByNameAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, BatchTaskState state) : base(soCredentials, timeZone)
        {
            Name = name;
            State = state;
        }

        /// <summary>
        /// Order 0 and 1 write Name before State inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public BatchTaskState State;
    }
}
