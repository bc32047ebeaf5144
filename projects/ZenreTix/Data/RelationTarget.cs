/*
 * Data-contract enum for what a relation points at; Both (3) equals Contact (1) ORed with Person
 * (2).
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum RelationTarget
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Contact = 1,
        [EnumMember]
        Person = 2,
        [EnumMember]
        Both = 3
    }
}
