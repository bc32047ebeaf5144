/*
 * Short goal codes whose names overlap WorkflowTriggerType but whose numbers do not line up:
 * AddedToProject is 5 here and 3 there, and LinkClicked is 9 here and 5 there. A goal and a
 * trigger can therefore be matched only by name, not by casting the number. RequestCreated here
 * corresponds to CreatedRequest there.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowGoalType : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonUpdated = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleCreatedOnPerson = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaleCreatedOnCompany = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppointmentCreated = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedToProject = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddedToSelection = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormSubmitted = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HadChat = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkClicked = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCreated = 10,
    }
}
