namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketCategoryFlags", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    [System.Flags]
    public enum TicketCategoryFlags
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Internal = 1,
        [EnumMember]
        OnlyLoggedInUsers = 2,
        [EnumMember]
        DefaultToCategoryMaster = 4,
        [EnumMember]
        ListInMain = 8,
        [EnumMember]
        RedelegateNewMsg = 16,
        [EnumMember]
        DelegateToOurContact = 32,
        [EnumMember]
        PropagateReplyTemplate = 64,
        [EnumMember]
        MembersOnly = 128,
        [EnumMember]
        NotifyMembers = 256,
        [EnumMember]
        AcceptWhenReplying = 512
    }
}
