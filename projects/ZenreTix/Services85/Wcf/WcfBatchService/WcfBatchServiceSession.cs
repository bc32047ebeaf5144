/*
 * Defines wrapped WCF request messages for listing and deleting batch tasks. Each class derives
 * from SoWcfAuthenticatedRequest and forwards the credential and time-zone headers to its base.
 * Body fields serialize inside the WrapperName element in the Services85 namespace in ascending
 * Order, and the constructors copy their arguments into fields without checks.
 */
using System.ServiceModel;
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndAssociates",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetBatchTaskInfosByNameAndAssociatesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because of Order 0 and Order 1, Name comes before AssociateIds in the body.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string Name;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int[] AssociateIds;

        public GetBatchTaskInfosByNameAndAssociatesRequest()
        {
        }

        public GetBatchTaskInfosByNameAndAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetBatchTaskInfosByNameAndAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string name, int[] associateIds) : base(soCredentials, timeZone)
        {
            // Both values are stored as passed; a null name or a null id array goes into the
            // message unchanged.
            Name = name;
            AssociateIds = associateIds;
        }
    }

    [MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesAndState",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetBatchTaskInfosByAssociatesAndStateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int[] AssociateIds;

        /// <summary>
        /// State follows AssociateIds at Order 1; the header-only constructor leaves it at its
        /// type's default value.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public BatchTaskState State;

        public GetBatchTaskInfosByAssociatesAndStateRequest()
        {
        }

        public GetBatchTaskInfosByAssociatesAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetBatchTaskInfosByAssociatesAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            int[] associateIds, BatchTaskState state) : base(soCredentials, timeZone)
        {
            AssociateIds = associateIds;
            State = state;
        }
    }

    /// <summary>
    /// Carries an array of ids, while DeleteBatchTaskRequest below carries one int id; the two use
    /// different wrapper names.
    /// </summary>
    [MessageContract(WrapperName = "DeleteBatchTasks",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class DeleteBatchTasksRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int[] BatchTaskIds;

        public DeleteBatchTasksRequest()
        {
        }

        public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] batchTaskIds) 
            : base(soCredentials, timeZone)
        {
            BatchTaskIds = batchTaskIds;
        }
    }

    [MessageContract(WrapperName = "DeleteBatchTask",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class DeleteBatchTaskRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 when the parameterless or header-only constructor is used, since nothing else
        /// assigns it.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int BatchTaskId;

        public DeleteBatchTaskRequest()
        {
        }

        public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int batchTaskId) 
            : base(soCredentials, timeZone)
        {
            BatchTaskId = batchTaskId;
        }
    }
}
