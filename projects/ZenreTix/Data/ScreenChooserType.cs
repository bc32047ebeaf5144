/*
 * Data-contract enum naming the events and places a screen chooser can be attached to. Values are
 * grouped in numeric blocks: 0 to 4 for general kinds, 100 to 103 for new tickets, 110 to 152 for
 * ticket changes, and 200 and 300 for other events.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    /// <summary>
    /// Available types of Screen Choosers
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ScreenChooserType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        System = 1,
        [EnumMember]
        ExtraTableEntry = 2,
        [EnumMember]
        ExtraTableAll = 3,
        [EnumMember]
        ExtraTableEdit = 4,

        /// <summary>
        /// Each block leaves gaps, such as 104 to 109 after the new-ticket group, so a member can
        /// join its block without renumbering others.
        /// </summary>
        [EnumMember]
        NewTicket = 100,
        [EnumMember]
        NewTicketFromCustomerCenter = 101,
        [EnumMember]
        NewTicketFromEmail = 102,
        [EnumMember]
        NewTicketFromCustomerCenterBeforeSave = 103,

        [EnumMember]
        TicketClosed = 110,
        [EnumMember]
        TicketPostponed = 111,
        [EnumMember]
        TicketDeleted = 112,
        [EnumMember]
        TicketActivated = 113,

        /// <summary>
        /// Reopen events form their own block at 120 to 122, apart from the state changes at 110 to
        /// 113.
        /// </summary>
        [EnumMember]
        TicketReopened = 120,

        [EnumMember]
        TicketReopenedFromCustomerCenter = 121,

        [EnumMember]
        TicketReopenedFromEmail = 122,

        /// <summary>
        /// Changes to single ticket fields use 140 to 145.
        /// </summary>
        [EnumMember]
        TicketChangedPriority = 140,
        [EnumMember]
        TicketChangedCategory = 141,
        [EnumMember]
        TicketChangedOwnedBy = 142,
        [EnumMember]
        TicketChangedPrimaryCustomer = 143,
        [EnumMember]
        TicketChangedTicketStatus = 144,
        [EnumMember]
        TicketChangedSlevel = 145,

        [EnumMember]
        TicketMessageAdded = 150,
        [EnumMember]
        TicketInternalMessageAdded = 151,
        [EnumMember]
        TicketExternalMessageAdded = 152,

        [EnumMember]
        CompactModeInjection = 200,

        /// <summary>
        /// Failures of scheduled tasks and Dbi tasks share the 300 block.
        /// </summary>
        [EnumMember]
        ScheduledTaskFailed = 300,
        [EnumMember]
        DbiTaskFailed = 301
    }
}
