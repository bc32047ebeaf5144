/*
 * Serializable choice of text style. With implicit numbering, None is 0, Rephrase 1, Correct 2,
 * Casual 3 and Formal 4.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AiTextStyle
    {
        [EnumMember]
        None,

        [EnumMember]
        Rephrase,

        [EnumMember]
        Correct,

        [EnumMember]
        Casual,

        [EnumMember]
        Formal,
    }
}
