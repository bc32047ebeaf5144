/*
 * Int interval unit codes from Seconds 1 to Weeks 6, with WorkingDays 4 placed between Hours 3 and
 * Days 5. None 0 is what an unset field holds.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowTimeWaitIntervalType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seconds = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Minutes = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hours = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkingDays = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Days = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weeks = 6,
    }
}
