using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum RoleType : short
    {
        /// <summary>
        /// Backed by short, so values must stay within its range.
        /// </summary>
        [EnumMember]
        Employee = 0,
        [EnumMember]
        ExternalUser = 1,
        [EnumMember]
        Anonymous = 2,

        /// <summary>
        /// System is the last member, and new roles should take values above 3.
        /// </summary>
        [EnumMember]
        System = 3,

        // The role types the function-right cache knows beyond the four: Demo for a role it can't resolve,
        // OpenEnterprise for a role holding every right but the "hide" ones.
        [EnumMember]
        Demo = 4,
        [EnumMember]
        OpenEnterprise = 5
    }
}
