/*
 * Int split option codes for person data, form submission, a clicked link, project or selection
 * membership and form data, numbered 1 to 6, with None 0 as the default. LinkClicked is 3 here, 5
 * in WorkflowTriggerType and 1 in WorkflowWaitForActionType.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowSplitOptionType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonData = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormSubmission = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkClicked = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProjectMembership = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelectionMembership = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormData = 6,
    }
}
