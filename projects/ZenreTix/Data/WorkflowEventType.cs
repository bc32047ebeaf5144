/*
 * Int event codes. Run 1 stands alone, and the events from 1001 up mirror WorkflowTriggerType by
 * name and order. Each has the value of the same-named trigger plus 1000, so SaleSold is 1012 here
 * and 12 there. The two enums also differ in width, int here and short there, and None is 0 in
 * both.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowEventType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Run = 1,
        /// <summary>
        /// PersonCreated 1001 through SaleLost 1013 are consecutive.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonCreated = 1001,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonUpdated = 1002,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedToProject = 1003,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedRequest = 1004,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkClicked = 1005,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedToSelection = 1006,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormSubmitted = 1007,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedMessage = 1008,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartedChat = 1009,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderPlaced = 1010,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleCreated = 1011,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleSold = 1012,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleLost = 1013,
    }
}
