/*
 * Bit flags stored as a short, marking which visitor fields a widget requires. Set fields are
 * combined with bitwise OR.
 */
using System;
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [Flags]
    public enum WidgetRequiredFields : short
    {
        /// <summary>
        /// None has no EnumMember, so it is not a named member of the contract.
        /// </summary>
        None    = 0,

        /// <summary>
        /// Email plus Phone gives 1 + 8 = 9; all five flags give 31.
        /// </summary>
        [EnumMember]
        Email   = 1 << 0,

        [EnumMember]
        Name    = 1 << 1,

        [EnumMember]
        Company = 1 << 2,

        [EnumMember]
        Phone   = 1 << 3,

        [EnumMember]
        Country = 1 << 4
    }
}
