/*
 * Which side a relation points at: None 0, Contact 1, Person 2, Both 3.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RelationTarget
    {
        [EnumMember]
        None,
        [EnumMember]
        Contact,
        [EnumMember]
        Person,
        [EnumMember]
        Both
    }
}
