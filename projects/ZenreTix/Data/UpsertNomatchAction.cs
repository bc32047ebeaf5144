/*
 * Int codes for the upsert no-match case: NoChange 0, which is also the default, then ZeroColumns
 * 1 and DeleteRow 2.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum UpsertNomatchAction : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoChange = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZeroColumns = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteRow = 2,
    }
}
