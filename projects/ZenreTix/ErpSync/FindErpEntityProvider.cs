/*
 * Registers an archive provider named "FindErpEntity" that builds on ErpEntityProvider for the
 * find interface, supplies no find criteria and no standard columns, and ignores any extra columns
 * it is given.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Entities;
using ZenreTix.Data.SQL;

namespace ZenreTix.ErpSync
{
	[ArchiveProvider ("FindErpEntity", 1073741823)]
	public class FindErpEntityProvider : ErpEntityProvider, IArchiveFindProviderBase<ArchiveRow>
	{
		/// <summary>
		/// Holds the same string as the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "FindErpEntity";

		public FindErpEntityProvider () { }
		public FindErpEntityProvider (string context) : base (context) { }


		#region IArchiveFindProviderBase<ArchiveRow> Members

		public ArchiveRestrictionInfo[] FetchAndSetCriteria (int ownerAssociate)
		{
			return new ArchiveRestrictionInfo[0];
		}

		#endregion

		#region IArchiveProviderHasColumns Members

		public string[] GetStandardColumnNames ()
		{
			return new string[0];
		}

		#endregion

		/// <summary>
		/// Discards every name passed in.
		/// </summary>
		public void SetAdditionalColumns (params string[] additionalColumns)
		{
		}
	}
}
