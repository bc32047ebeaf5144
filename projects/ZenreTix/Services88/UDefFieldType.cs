/*
 * Field types for UDef fields, explicitly numbered from Number 1 to Decimal 8. No member has 0, so
 * a default-initialized value names no type.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum UDefFieldType
    {
        [EnumMember]
        Number = 1,
        [EnumMember]
        ShortText = 2,
        [EnumMember]
        LongText = 3,
        [EnumMember]
        Date = 4,
        [EnumMember]
        UnlimitedDate = 5,
        [EnumMember]
        Checkbox = 6,
        [EnumMember]
        List = 7,
        [EnumMember]
        Decimal = 8
    }
}
