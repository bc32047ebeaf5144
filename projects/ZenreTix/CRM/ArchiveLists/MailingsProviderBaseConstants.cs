/*
 * Name of the mailings provider and the row-type strings for all rows, mailings and deleted
 * mailings.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class MailingsProviderBaseConstants
    {
        public const string ProviderName = "Mailings";
        public const string RowTypeAll = "all";
        public const string RowTypeMailing = "mailing";
        public const string RowTypeDeletedMailing = "deletedMailing";
    }
}
