/*
 * Translates criterion icon hints into bracketed resource strings through a fixed static table.
 * Unknown hints are returned unchanged, so the caller always gets some text back.
 */
namespace ZenreTix.CRM.ArchiveLists
{
	public class ResourceIconHintMapping
	{
		public string IconHint;
		public string ResourceString;

		/// <summary>
		/// If the table held duplicate hints, the lookup would only ever return the earlier entry.
		/// </summary>
		public ResourceIconHintMapping(string iconHint, string resourceString)
		{
			IconHint = iconHint;
			ResourceString = resourceString;
		}
	}


	public class ResourceIconHintMappingHelper
	{
        // Maps criterion icon hints to their matching resource strings.
        private static readonly ResourceIconHintMapping[] _map = new ResourceIconHintMapping[] 
        {
            new ResourceIconHintMapping("Person", "[SR_CRITERIONTYPE_PERSON]"),
            new ResourceIconHintMapping("Contact", "[SR_CRITERIONTYPE_CONTACT]"),
            new ResourceIconHintMapping("Saint_Counter_Contact", "[SR_CRITERIONTYPE_CONTACT_SAINT]"),
            new ResourceIconHintMapping("Saint_Counter_Person", "[SR_CRITERIONTYPE_PERSON_SAINT3]"),
            new ResourceIconHintMapping("Project", "[SR_CRITERIONTYPE_PROJECT]"),
            new ResourceIconHintMapping("Products", "[SR_CRITERIONTYPE_QUOTELINE]"),
            new ResourceIconHintMapping("Saint_Counter_Project", "[SR_CRITERIONTYPE_PROJECT_SAINT]"),
            new ResourceIconHintMapping("Appointment", "[SR_CRITERIONTYPE_APPOINTMENT]"),
            new ResourceIconHintMapping("Sale", "[SR_CRITERIONTYPE_SALE]"),
            new ResourceIconHintMapping("Saint_Counter_Saint", "[SR_CRITERIONTYPE_SALE_SAINT]"),
            new ResourceIconHintMapping("Document", "[SR_CRITERIONTYPE_DOCUMENT]"),
            new ResourceIconHintMapping("Relation", "[SR_CRITERIONTYPE_COMPANY_RELATION]"),
            new ResourceIconHintMapping("Person_Relation", "[SR_CRITERIONTYPE_PERSON_RELATION]"),
            new ResourceIconHintMapping("Selection", "[SR_CRITERIONTYPE_SELECTION]"),
            new ResourceIconHintMapping("Ticket", "[SR_TICKETARCHIVE_TICKET]"),
            new ResourceIconHintMapping("Quote_Version", "[SR_CRITERIONTYPE_QUOTEVERSION]"),
            new ResourceIconHintMapping("Quote_Alternative", "[SR_CRITERIONTYPE_QUOTEALTERNATIVE]"),
            new ResourceIconHintMapping("Quote_Connection", "[SR_CRITERIONTYPE_QUOTECONNECTION]"),
            new ResourceIconHintMapping("Other_Criteria", "[SR_CRITERIONTYPE_OTHER]"),
		};

		/// <summary>
		/// Scans the table linearly in declaration order, and the first entry whose hint equals the
		/// argument under case-sensitive ordinal == wins. For example, "Sale" maps to its SALE
		/// token, while "sale" matches nothing.
		/// </summary>
		public static string GetResourceFromIconHint(string iconHint)
		{
            foreach (ResourceIconHintMapping map in _map)
            {
                if (map.IconHint == iconHint)
                {
                    return map.ResourceString;
                }
            }
		    // The fallback returns the input as given. An unmapped hint comes back unchanged, and
		    // so does null, since no entry has a null hint.
		    return iconHint;
		}
	}
}
