namespace ZenreTix.MailSanitization
{
    /// <summary>
    /// The markup that MailSanitizer writes its result in.
    /// </summary>
    public enum OutputFormat
    {
        Html,
        Xhtml
    }
}
