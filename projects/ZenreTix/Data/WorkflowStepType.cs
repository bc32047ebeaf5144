/*
 * Short codes for workflow step kinds, numbered 1 to 15 without gaps after None 0, which is also
 * the default. Under the data contract they travel by member name, so renaming one changes the
 * serialized form even though its number stays the same.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowStepType : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendEmail = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendSMS = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitForTime = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitForAction = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Split = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateParticipant = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddToList = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoveFromList = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateRequest = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateFollowUp = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateSale = 11,
        /// <summary>
        /// NotifyByEmail 12 and NotifyBySMS 13 are distinct codes from SendEmail 1 and SendSMS 2,
        /// so matching only SendEmail leaves NotifyByEmail out.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotifyByEmail = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotifyBySMS = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunScript = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistributeToOwner = 15,
    }
}
