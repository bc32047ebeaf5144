/*
 * Supplies a fixed list of five report categories whose ids are ReportCategory enum values,
 * registered as "reportCategory". Construct forwards to the base with that name in place of the
 * list name it received, and AddItems adds the items without touching the database.
 */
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
            // The listName argument is discarded; the base always sees "reportCategory".
            base.Construct(ProviderName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        /// <summary>
        /// Add the reporter items
        /// </summary>
        protected override void AddItems()
        {
            // Favorites is the only item with 1 in the short position; the other four share 2.
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Favorites), "[SR_REPORTER_FAVORITES]", "", (short)1, false, "", 0,
                                            ";reporter-favorites", "", ReportCategory.Favorites.ToString(),
                                            ""));

            // Each item carries a ";reporter-..." string and the enum member name as text
            // arguments.
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Contact), "[SR_COMPANY_AND_PERSON]", "", (short)2, false, "", 0, ";reporter-company", "", ReportCategory.Contact.ToString(), ""));
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Project), "[SR_SINGULAR_PROJECT]", "", (short)2, false, "", 0, ";reporter-project", "", ReportCategory.Project.ToString(), ""));
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Sale), "[SR_SINGULAR_SALE]", "", (short)2, false, "", 0, ";reporter-sale", "", ReportCategory.Sale.ToString(), ""));
            // Appointment is the exception: its label is the plural activities key, and its name
            // argument is the literal "activity" instead of the enum name.
            RawRootItems.Add(new SoListItem(((int)ReportCategory.Appointment), "[SR_PL_ACTIVITIES]", "", (short)2, false, "", 0, ";reporter-activity", "", "activity", ""));
        }
    }
}
