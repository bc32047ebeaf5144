/*
 * Numbers ownership categories for data-contract serialization, where only members marked
 * EnumMember belong to the contract, serialized by name.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Security
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum EOwnershipIndex
    {
        /// <summary>
        /// Owner takes 0, and each following member counts up by one to OtherToExternal at 8.
        /// </summary>
        [EnumMember]
        Owner,
        [EnumMember]
        Group,
        [EnumMember]
        Other,
        [EnumMember]
        OtherGroup,
        [EnumMember]
        External,
        [EnumMember]
        Anonymous,
        [EnumMember]
        MyCompany,
        [EnumMember]
        SameProject,
        /// <summary>
        /// Below, System fails to compile when referenced and is absent from the contract, and
        /// CustomObjects is fixed at 10, leaving 9 unassigned.
        /// </summary>
        [EnumMember]
        OtherToExternal,
        /// <summary>
        /// Deprecated/unused index (was: pseudo-principal System)
        /// </summary>
        [Obsolete("System is obsolete", true)]
        System = -1,

        /// <summary>
        /// Modifications to custom objects
        /// </summary>
        [EnumMember]
        CustomObjects = 10
    }
}
