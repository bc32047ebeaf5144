namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A link into the application to the details of one record, given to an archive row as its
    /// link hint (for example nav=person&amp;person_id=12).
    /// </summary>
    public class AppLink
    {
        private readonly string _nav;
        private readonly string _idName;
        private readonly int _id;

        private AppLink(string nav, string idName, int id)
        {
            _nav = nav;
            _idName = idName;
            _id = id;
        }

        public static AppLink CompanyDetails(int contactId) => new AppLink("contact", "contact_id", contactId);

        public static AppLink PersonDetails(int personId) => new AppLink("person", "person_id", personId);

        public static AppLink ProjectDetails(int projectId) => new AppLink("project", "project_id", projectId);

        public static AppLink SaleDetails(int saleId) => new AppLink("sale", "sale_id", saleId);

        /// <summary>
        /// The link hint: the navigation target and the record id.
        /// </summary>
        public string ToUrl()
        {
            return "nav=" + _nav + "&" + _idName + "=" + _id;
        }
    }
}
