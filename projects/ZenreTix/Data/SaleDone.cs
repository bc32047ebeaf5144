/*
 * Data-contract, short-backed tri-state for a sale's done flag; Unknown (0) is the default and is
 * distinct from NotDone (1).
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SaleDone : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        NotDone = 1,
        [EnumMember]
        Done = 2
    }
}
