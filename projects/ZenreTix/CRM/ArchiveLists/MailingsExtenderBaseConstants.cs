/*
 * Column names for a mailing's id and description; the favourite-mailing constants inherit both
 * unchanged.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class MailingsExtenderBaseConstants
    {
        public const string ColMailingId = "mailingId";

        public const string ColMailingDescription = "mailingDescription";
    }

    public class FavouriteMailingExtenderConstants : MailingsExtenderBaseConstants
    {
    }
}
