/*
 * Bit flags with no zero member; values combine with |, e.g. ActionEmail | ActionSms is 68, and a
 * value of 0 prints as "0".
 */
using System;

namespace ZenreTix.Data
{
    [Flags]
    public enum TicketAlertAction
    {
        ActionDelegate = 1,
        ActionEmail = 4,
        ActionEmailCustomer = 8,
        ActionEmailUser = 16,
        ActionEmailCategoryMaster = 32,
        ActionSms = 64,
        ActionSmsCustomer = 128,
        ActionSmsUser = 256,
        ActionSmsCategoryMaster = 512,
        ActionScript = 1024
    }
}
