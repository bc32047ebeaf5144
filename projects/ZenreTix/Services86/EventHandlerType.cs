namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="EventHandlerType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum EventHandlerType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        NewTicket = 100,
        [EnumMember]
        NewTicketFromCustomerCenter = 101,
        [EnumMember]
        NewTicketFromEmail = 102,
        [EnumMember]
        NewTicketFromCustomerCenterBeforeSave = 103,
        [EnumMember]
        NewTicketFromSpmLink = 104,
        [EnumMember]
        NewNotifyTicketFromForm = 105,
        [EnumMember]
        NewTicketFromForm = 106,
        [EnumMember]
        TicketSave = 109,
        [EnumMember]
        TicketClosed = 110,
        [EnumMember]
        TicketPostponed = 111,
        [EnumMember]
        TicketDeleted = 112,
        [EnumMember]
        TicketActivated = 113,
        [EnumMember]
        TicketReopened = 120,
        [EnumMember]
        TicketReopenedFromCustomerCenter = 121,
        [EnumMember]
        TicketReopenedFromEmail = 122,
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
        TicketMessageSentimentCalculated = 153,
        [EnumMember]
        CompactModeInjection = 200,
        [EnumMember]
        CustomerCenterAuthentication = 210,
        [EnumMember]
        ScheduledTaskFailed = 300,
        [EnumMember]
        DbiTaskFailed = 301,
        [EnumMember]
        CustomerSetSubscriptions = 302,
        [EnumMember]
        ImportMailBeforeProcessing = 303,
        [EnumMember]
        ImportMailAfterProcessing = 304,
        [EnumMember]
        MainMenu = 305,
        [EnumMember]
        ChatNewSession = 400,
        [EnumMember]
        ChatSessionChangedStatus = 401,
        [EnumMember]
        ChatBeforeSaveNewMessage = 402,
        [EnumMember]
        ChatAfterSaveNewMessage = 403,
        [EnumMember]
        ServiceScreenNewTicketLoad = 500,
        [EnumMember]
        ServiceScreenNewQuickTicketLoad = 501,
        [EnumMember]
        ServiceScreenListTicketMessagesLoad = 502,
        [EnumMember]
        ServiceScreenAddMessageLoad = 503,
        [EnumMember]
        ServiceScreenEditTicketLoad = 504,
        [EnumMember]
        ServiceScreenViewCustomerLoad = 505,
        [EnumMember]
        ServiceScreenEditCustomerLoad = 506,
        [EnumMember]
        ServiceScreenViewCompanyLoad = 507,
        [EnumMember]
        ServiceScreenEditCompanyLoad = 508,
        [EnumMember]
        ServiceScreenForwardLoad = 509,
        [EnumMember]
        ServiceScreenEditExtraTableLoad = 510,
        [EnumMember]
        ServiceScreenNewTicketBeforeSubmit = 600,
        [EnumMember]
        ServiceScreenNewQuickTicketBeforeSubmit = 601,
        [EnumMember]
        ServiceScreenListTicketMessagesBeforeSubmit = 602,
        [EnumMember]
        ServiceScreenAddMessageBeforeSubmit = 603,
        [EnumMember]
        ServiceScreenEditTicketBeforeSubmit = 604,
        [EnumMember]
        ServiceScreenViewCustomerBeforeSubmit = 605,
        [EnumMember]
        ServiceScreenEditCustomerBeforeSubmit = 606,
        [EnumMember]
        ServiceScreenViewCompanyBeforeSubmit = 607,
        [EnumMember]
        ServiceScreenEditCompanyBeforeSubmit = 608,
        [EnumMember]
        ServiceScreenForwardBeforeSubmit = 609,
        [EnumMember]
        ServiceScreenEditExtraTableBeforeSubmit = 610,
        [EnumMember]
        ServiceScreenNewTicketAfterSubmit = 700,
        [EnumMember]
        ServiceScreenNewQuickTicketAfterSubmit = 701,
        [EnumMember]
        ServiceScreenListTicketMessagesAfterSubmit = 702,
        [EnumMember]
        ServiceScreenAddMessageAfterSubmit = 703,
        [EnumMember]
        ServiceScreenEditTicketAfterSubmit = 704,
        [EnumMember]
        ServiceScreenViewCustomerAfterSubmit = 705,
        [EnumMember]
        ServiceScreenEditCustomerAfterSubmit = 706,
        [EnumMember]
        ServiceScreenViewCompanyAfterSubmit = 707,
        [EnumMember]
        ServiceScreenEditCompanyAfterSubmit = 708,
        [EnumMember]
        ServiceScreenForwardAfterSubmit = 709,
        [EnumMember]
        ServiceScreenEditExtraTableAfterSubmit = 710,
        [EnumMember]
        SalesBeforeSaveAppointment = 1001,
        [EnumMember]
        SalesBeforeSaveStakeholder = 1002,
        [EnumMember]
        SalesBeforeSaveQuote = 1003,
        [EnumMember]
        SalesBeforeSaveDocument = 1004,
        [EnumMember]
        SalesBeforeSaveContact = 1005,
        [EnumMember]
        SalesBeforeSavePerson = 1006,
        [EnumMember]
        SalesBeforeSaveRelation = 1007,
        [EnumMember]
        SalesBeforeSaveSale = 1008,
        [EnumMember]
        SalesBeforeSaveProject = 1009,
        [EnumMember]
        SalesBeforeSaveSelection = 1010,
        [EnumMember]
        SalesBeforeSaveProjectMember = 1011,
        [EnumMember]
        SalesBeforeSaveSelectionMember = 1012,
        [EnumMember]
        SalesBeforeSaveQuoteLine = 1013,
        [EnumMember]
        SalesBeforeSaveApproveQuote = 1014,
        [EnumMember]
        SalesBeforeSaveRejectQuote = 1015,
        [EnumMember]
        SalesBeforeSaveTicket = 1016,
        [EnumMember]
        SalesLoadCustomObject = 1017,
        [EnumMember]
        SalesBeforeSaveCustomObject = 1018,
        [EnumMember]
        SalesAfterSaveAppointment = 1101,
        [EnumMember]
        SalesAfterSaveStakeholder = 1102,
        [EnumMember]
        SalesAfterSaveQuote = 1103,
        [EnumMember]
        SalesAfterSaveDocument = 1104,
        [EnumMember]
        SalesAfterSaveContact = 1105,
        [EnumMember]
        SalesAfterSavePerson = 1106,
        [EnumMember]
        SalesAfterSaveRelation = 1107,
        [EnumMember]
        SalesAfterSaveSale = 1108,
        [EnumMember]
        SalesAfterSaveProject = 1109,
        [EnumMember]
        SalesAfterSaveSelection = 1110,
        [EnumMember]
        SalesAfterSaveProjectMember = 1111,
        [EnumMember]
        SalesAfterSaveSelectionMember = 1112,
        [EnumMember]
        SalesAfterSaveQuoteLine = 1113,
        [EnumMember]
        SalesAfterSaveApproveQuote = 1114,
        [EnumMember]
        SalesAfterSaveRejectQuote = 1115,
        [EnumMember]
        SalesAfterSaveTicket = 1116,
        [EnumMember]
        SalesAfterSaveCustomObject = 1117,
        [EnumMember]
        SalesSplitTicket = 1019,
        [EnumMember]
        SalesLoadTicket = 1020,
        [EnumMember]
        SalesLoadTicketMessage = 1021
    }
}
