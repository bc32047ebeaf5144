using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Lets you pick a report category
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class ReportCategoryProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Provider name
        /// </summary>
        public new const string ProviderName = "reportCategory";

        /// <summary>
        /// Construct list
        /// </summary>
        public override void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory,
                                       string searchValue, bool forceFlatList)
        {
            // The incoming list name is ignored; the list is always built under this provider's
            // name.
            base.Construct(ProviderName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        /// <summary>
        /// Add the reporter items
        /// </summary>
        protected override void AddItems()
        {
            // Favorites sorts first with value 1; the other categories share 2, so their order
            // among themselves is left to the list.
            RawRootItems.Add(new SoListItem(((int)ReportCategory.ReporterFavorites), "[SR_REPORTER_FAVORITES]", "", (short)1, false, "", 0,
                                            ";reporter-favorites", "", ReportCategory.ReporterFavorites.ToString(),
                                            ""));

            RawRootItems.Add(new SoListItem(((int)ReportCategory.Companies), "[SR_COMPANY_AND_PERSON]", "", (short)2, false, "", 0, ";reporter-company", "", ReportCategory.Companies.ToString(), ""));
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Projects), "[SR_SINGULAR_PROJECT]", "", (short)2, false, "", 0, ";reporter-project", "", ReportCategory.Projects.ToString(), ""));
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Sales), "[SR_SINGULAR_SALE]", "", (short)2, false, "", 0, ";reporter-sale", "", ReportCategory.Sales.ToString(), ""));
            // Unlike the other categories, the extra text here is the fixed word "activity" rather
            // than the enum name.
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Activities), "[SR_PL_ACTIVITIES]", "", (short)2, false, "", 0, ";reporter-activity", "", "activity", ""));
        }
    }
}
