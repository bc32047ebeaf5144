/*
 * Sort keys for the envelope lists that the incoming mail interface returns.
 */
namespace ZenreTix.CRM.Mail
{
    public enum MailSortCriterion
    {
        OrdinalPosition,
        SentDate,
        From,
        To,
        Size,
        Priority,
        Subject,
        Status,
        Attachment
    }
}
