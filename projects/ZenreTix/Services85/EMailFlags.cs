namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="EMailFlags", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [System.Flags]
    public enum EMailFlags : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Seen = 1,
        [EnumMember]
        Deleted = 2,
        [EnumMember]
        Recent = 4,
        [EnumMember]
        Flagged = 8,
        [EnumMember]
        Draft = 16,
        [EnumMember]
        Answered = 32
    }
}
