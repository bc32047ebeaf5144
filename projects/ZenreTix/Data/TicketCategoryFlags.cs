/*
 * Bit flags over twelve bits, 0x0001 to 0x0800, with Unknown = 0 meaning none set; combined,
 * Internal | MembersOnly is 0x0081.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data
{
    [Flags]
    public enum TicketCategoryFlags
    {
        /// <summary>
        /// HasFlag(Unknown) is true for any value, as its value is 0.
        /// </summary>
        Unknown = 0,
        Internal = 0x0001,
        OnlyLoggedInUsers = 0x0002,
        DefaultToCategoryMaster = 0x0004,
        ListInMain = 0x0008,
        RedelegateNewMsg = 0x0010,
        DelegateToOurContact = 0x0020,
        PropagateReplyTemplate = 0x0040,
        MembersOnly = 0x0080,
        NotifyMembers = 0x0100,
        AcceptWhenReplying = 0x0200,
        /// <summary>
        /// Administrative marks that the category list shows as icon hints.
        /// </summary>
        Blocked = 0x0400,
        System = 0x0800
    }
}
