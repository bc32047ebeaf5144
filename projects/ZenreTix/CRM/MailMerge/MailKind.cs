namespace ZenreTix.CRM.MailMerge
{
    /// <summary>
    /// Whether a contact or person takes mailings, as their no-mail columns (contactNoMail,
    /// personNoMail) show it; the values are those of the nomailing flag (0 takes mailings, 1
    /// does not).
    /// </summary>
    public enum MailKind
    {
        Mailings = 0,
        NoMailings = 1
    }
}
