namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="QuoteVersionState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum QuoteVersionState : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Draft = 1,
        [EnumMember]
        DraftNotCalculated = 2,
        [EnumMember]
        DraftNeedsApproval = 3,
        [EnumMember]
        DraftApproved = 4,
        [EnumMember]
        DraftNotApproved = 5,
        [EnumMember]
        Sent = 6,
        [EnumMember]
        Archived = 7,
        [EnumMember]
        Lost = 8,
        [EnumMember]
        Sold = 9
    }
}
