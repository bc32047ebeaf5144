/*
 * Int codes for the time-wait algorithm: NumIntervals 1, UntilSpecified 2 and UntilDateField 3,
 * with None 0 as the default.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowTimeWaitAlgorithm : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumIntervals = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UntilSpecified = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UntilDateField = 3,
    }
}
