namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="EMailFlags", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
