/*
 * Alert actions as int bit flags, each a power of two from 1 to 1024, so several actions combine:
 * ActionEmail | ActionSmsUser is 260.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88), Flags]
    public enum TicketAlertAction
    {
        [EnumMember]
        ActionDelegate = 1,
        /// <summary>
        /// UndefinedValue2 holds bit 2, which keeps every later member on its own bit.
        /// </summary>
        [EnumMember]
        UndefinedValue2 = 2,
        [EnumMember]
        ActionEmail = 4,
        [EnumMember]
        ActionEmailCustomer = 8,
        [EnumMember]
        ActionEmailUser = 16,
        [EnumMember]
        ActionEmailCategoryMaster = 32,
        [EnumMember]
        ActionSms = 64,
        [EnumMember]
        ActionSmsCustomer = 128,
        [EnumMember]
        ActionSmsUser = 256,
        [EnumMember]
        ActionSmsCategoryMaster = 512,
        [EnumMember]
        ActionScript = 1024
    }
}
