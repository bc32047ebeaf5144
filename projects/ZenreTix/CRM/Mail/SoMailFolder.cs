using System;

namespace ZenreTix.CRM.Mail
{
    [Serializable]
    public enum SoMailFolder
    {
        /// <summary>
        /// Since NoFolder is 0, default(SoMailFolder) is NoFolder.
        /// </summary>
        NoFolder = 0,
        Inbox = 1,		/* core folder */
        SentItems = 2,		/* core folder */
        Drafts = 3,		/* core folder */
        DeletedItems = 4		/* core folder */
    }
}
