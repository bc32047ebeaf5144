using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Extends the person entity to archive lists.
	/// </summary>
	[ArchiveProvider("SimplePerson", 1073741823)]
	public class SimplePersonsProvider:
        TypedQueryProviderBase<ArchiveRow, SimplePersonExtender>
	{
		public SimplePersonsProvider() : 
			base(new ArchiveRowTypeInfo("person", "[SR_SINGULAR_CONTACT]", false)) 
		{
		}

        /// <summary>
        /// Builds the navigation hint from the person id, for example "nav=person&amp;person_id=7",
        /// so the row opens that person.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The cast relies on SetJoin in the person extender returning a PersonTableInfo.
            PersonTableInfo tbl = (PersonTableInfo)this.PrimaryTable;

            // Add a link hint to the person. This is useful in outlook addins and CRM.NET browsers
            // and navigates to that person in the archive
            row.AddLinkHint("nav=person&person_id="
                    + reader.GetInt32(tbl.PersonId));
        }
	}
}
