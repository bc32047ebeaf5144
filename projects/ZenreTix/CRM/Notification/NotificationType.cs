/*
 * Kinds of notification, from plain and important messages to questions, web pages, meeting
 * changes and sale approvals.
 */
namespace ZenreTix.CRM.Notification
{
    public enum NotificationType
    {
        Message,
        ImportantMessage,
        RemoteAction,
        YesNoQuestion,
        ShowWebPage,
        MeetingInvitation,
        MeetingCancelled,
        MeetingChanged,
        SaleApprovalNeeded,
    };
}
