namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Brings message ids to the one form they are stored and compared in.
    /// </summary>
    public static class MailIdConverter
    {
        /// <summary>
        /// The message id without surrounding white space and without the angle brackets of the
        /// Message-Id header, so "&lt;abc@host&gt;" and "abc@host" give the same id. Null gives an
        /// empty string.
        /// </summary>
        public static string NormalizeMailId(string mailId)
        {
            if (string.IsNullOrEmpty(mailId))
                return string.Empty;

            string id = mailId.Trim();
            if (id.Length >= 2 && id[0] == '<' && id[id.Length - 1] == '>')
                id = id.Substring(1, id.Length - 2).Trim();
            return id;
        }
    }
}
