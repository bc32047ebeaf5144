namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The kinds of mailing the mailing archives show and restrict on; the values are the ids of
    /// the MailingType list (e-mail 1, sms 2, document 3).
    /// </summary>
    public enum MailingType
    {
        Msg = 1,
        Sms = 2,
        Doc = 3
    }
}
