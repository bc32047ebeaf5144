/*
 * Short-based codes for transaction log entries. Under the data contract they are serialized by
 * member name rather than by number. Every value must fit a short, whose upper bound is 32767; the
 * largest here is TruncateTable at 21000. Unknown 0 is also the value an unset field holds.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TrlogTransType : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        /// <summary>
        /// Insert through PublishUdef rise in steps of 256, from 4352 up to 6400 (4352 + 8 × 256).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Insert = 4352,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 4608,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 4864,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateOwner = 5120,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OldUpdateContact = 5376,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OldUpdateProject = 5632,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteAreaUserInclusion = 5888,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteAreaUserAssignment = 6144,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PublishUdef = 6400,
        /// <summary>
        /// UpdateFieldPart1 to UpdateFieldPart8 are consecutive, 8192 to 8199, so part n has the
        /// value 8191 + n.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart1 = 8192,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart2 = 8193,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart3 = 8194,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart4 = 8195,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart5 = 8196,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart6 = 8197,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart7 = 8198,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateFieldPart8 = 8199,
        /// <summary>
        /// UpdateContact 10000 and UpdateProject 20000 share their names with the Old members above
        /// but not their values.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateContact = 10000,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateProject = 20000,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TruncateTable = 21000,
    }
}
