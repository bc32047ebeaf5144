/*
 * Names four short-backed values, 0 to 3, that DataContractSerializer writes by member name, so
 * renaming a member changes the serialized text.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TaskListItemType : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Url = 1,

        [EnumMember]
        CrmScript = 2,

        [EnumMember]
        SoProtocol = 3,

    }
}
