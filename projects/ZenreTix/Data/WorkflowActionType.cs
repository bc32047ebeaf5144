/*
 * Int codes: None 0 by default, then FirstAvailable 1, FirstAvailableAfter 2, Today 3, After 4 and
 * Estimated 5. They are serialized by name under the data contract namespace, so renaming a member
 * changes what is sent.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowActionType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstAvailable = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstAvailableAfter = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Today = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        After = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Estimated = 5,
    }
}
