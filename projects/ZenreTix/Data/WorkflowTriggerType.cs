/*
 * Short trigger codes 1 to 13, with None 0 as the default. WorkflowEventType repeats these names
 * in the same order at 1001 to 1013, so a trigger's event code is its value plus 1000:
 * FormSubmitted is 7 here and 1007 there. WorkflowGoalType reuses some of these names at other
 * numbers, so it cannot be mapped the same way.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowTriggerType : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        /// <summary>
        /// PersonCreated 1 has no WorkflowGoalType counterpart, while PersonUpdated is 2 here and 1
        /// there.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonCreated = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonUpdated = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedToProject = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedRequest = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkClicked = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedToSelection = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormSubmitted = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedMessage = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartedChat = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderPlaced = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleCreated = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleSold = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleLost = 13,
    }
}
