/*
 * Data-contract, int-backed match mode for string search; Exact (0) is the default, then prefix,
 * suffix and substring matching.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum StringSearchType : int
    {
        [EnumMember]
        Exact = 0,
        [EnumMember]
        BeginsWith = 1,
        [EnumMember]
        EndsWith = 2,
        [EnumMember]
        Contains = 3
    }
}
