/*
 * Selection kinds: Static 0, Dynamic 1, Combined 2. Static is therefore the default value.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum SelectionType
    {
        [EnumMember]
        Static,
        [EnumMember]
        Dynamic,
        [EnumMember]
        Combined
    }
}
