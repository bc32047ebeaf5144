namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="NotificationEventType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum NotificationEventType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        NewTicket = 1,
        [EnumMember]
        AppointmentInvitation = 2,
        [EnumMember]
        AppointmentMoved = 3,
        [EnumMember]
        AppointmentCancelled = 4,
        [EnumMember]
        NewTicketMessage = 5,
        [EnumMember]
        TicketActivated = 6,
        [EnumMember]
        TicketEscalated = 7,
        [EnumMember]
        QuoteApprovalRequest = 8,
        [EnumMember]
        QuoteApprovalApproved = 9,
        [EnumMember]
        QuoteApprovalDenied = 10,
        [EnumMember]
        AppointmentDeclined = 11
    }
}
