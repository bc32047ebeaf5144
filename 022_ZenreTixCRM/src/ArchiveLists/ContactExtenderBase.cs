namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Column keys for contacts. The favourite contact constants inherit these unchanged.
    /// </summary>
    public class ContactExtenderBaseConstants
    {
        public const string ColContactId = "contactId";
        public const string ColCategory = "category";
    }

	public class FavouriteContactExtenderConstants : ContactExtenderBaseConstants
	{
	}
}
