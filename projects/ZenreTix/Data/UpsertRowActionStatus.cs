/*
 * Int per-row upsert results, numbered from 1, so 0 names no member. An unset field of this type
 * therefore holds a value that DataContractSerializer refuses to serialize.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum UpsertRowActionStatus : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inserted = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Updated = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoUpdateNeeded = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ColumnsZeroed = 5,
    }
}
