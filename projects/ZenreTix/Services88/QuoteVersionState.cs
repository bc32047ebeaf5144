/*
 * Quote version states stored as short. Implicit numbering makes Unknown 0, the five Draft
 * variants 1 to 5, Sent 6, and Sold 9.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum QuoteVersionState : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Draft,
        [EnumMember]
        DraftNotCalculated,
        [EnumMember]
        DraftNeedsApproval,
        [EnumMember]
        DraftApproved,
        [EnumMember]
        DraftNotApproved,
        [EnumMember]
        Sent,
        [EnumMember]
        Archived,
        [EnumMember]
        Lost,
        [EnumMember]
        Sold
    }
}
