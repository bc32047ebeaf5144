/*
 * Short status codes for a workflow instance: None 0 by default, then Idle 1, Active 2, Finished
 * 3, FinishedWithSuccess 4, DropOut 5 and Cancelled 6. Without the Flags attribute these are
 * single codes: FinishedWithSuccess is 4, not Finished combined with anything.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowInstanceStatus : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Idle = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Finished = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinishedWithSuccess = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DropOut = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 6,
    }
}
