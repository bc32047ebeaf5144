/*
 * Picks return fields for contact search from the search fields in use. Name fields are blocked
 * and nameDepartment is always returned. Any person-level, phone or address search returns full
 * name and direct phone instead of the contact phone. An address restriction returns the
 * restriction address's first line, city and zip; otherwise the main address's city and zip are
 * returned.
 */
namespace ZenreTix.CRM.ArchiveLists.ReturnFields
{
    [ReturnFieldsCalculator("FindContact")]
    public class FindContactReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FindContactReturnFieldsCalculator()
        { }
        protected override void InnerCalculateReturnFields()
        {
            bool phoneReasonForExtensibility = HasSearchFields("searchPhone/formattedNumber");
            bool restrictionAddress = HasSearchFields("restrictionAddress/line1", "restrictionAddress/line2", "restrictionAddress/line3", "restrictionAddress/county",
                "restrictionAddress/city", "restrictionAddress/zip");
            bool extraSearch = HasSearchFields("lastName", "firstName", "personId", "middleName", "contactId", "mrMrs", "position", "personNumber", "academic", "title", "rank", "personCountry", "position", "personInterestIds", "contactNoMail", "personNoMail");
            // A phone or address search counts as a person-level search too.
            extraSearch |= phoneReasonForExtensibility || restrictionAddress;

            AddBlockedFields("name", "department", "firstName", "middleName", "lastName");
            AddReturnFields("nameDepartment");

            if (extraSearch)
                AddReturnFields("fullName", "personDirectPhone/formattedNumber");
            else
                AddReturnFields("contactPhone/formattedNumber");

            if (restrictionAddress)
                AddReturnFields("restrictionAddress/line1", "restrictionAddress/city", "restrictionAddress/zip");
            else
                AddReturnFields("address/city", "address/zip");
        }
    }
}
