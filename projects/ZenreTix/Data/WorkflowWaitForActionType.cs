/*
 * Short codes: None 0 by default, LinkClicked 1 and FormSubmitted 2. They are numbered differently
 * from the same names in the trigger and goal enums.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowWaitForActionType : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkClicked = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormSubmitted = 2,
    }
}
