/*
 * Serializable widget size: Normal at 0 and Large at 1.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ChatWidgetSize
    {
        [EnumMember]
        Normal = 0,

        [EnumMember]
        Large = 1,
    }
}
