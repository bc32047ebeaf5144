/*
 * Holds one inbox record as plain public fields with no behaviour; MailInFilter and LockingId
 * start at -1, the dates at DateTime.MinValue and the strings empty, the same starting values
 * InboxRow gives its columns.
 */
namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class InboxRecordData
    {
        public int InboxId;

        public int MailInFilter = -1;

        public int LockingId = -1;

        public string Uidl = string.Empty;

        public System.DateTime Created = System.DateTime.MinValue;

        public System.DateTime Imported = System.DateTime.MinValue;

        public int Status;

        public int MailSize;

        public System.DateTime NextRetry = System.DateTime.MinValue;

        public string Plugin = string.Empty;

        public string Format = string.Empty;
    }
}
