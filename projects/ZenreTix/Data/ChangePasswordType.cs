/*
 * Serializable choice with two members: Email at 0 and Password at 1.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ChangePasswordType
    {
        [EnumMember]
        Email = 0,

        [EnumMember]
        Password = 1
    }
}
