namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Holds free text count data for a certain activity type.
	/// </summary>
	public class ArchiveFreetextCountRow : ArchiveRow
	{

		#region
		// The name of the entity from which the result is reported
		public const string ColumnOwnerEntityName = "ownerEntityName";

		// Number of results found
		public const string ColumnCount = "count";
		
		// Adding the column to contain the localized string
		public const string ColumnEntityLocalizedName = "entityLocalizedName";

		#endregion
		
		#region Public Functions
		/// <summary>
		/// Name of the entity the count is reported for, eg. Document, Appointments.
		/// </summary>
		public string OwnerEntityName
		{
			get { return GetDisplayValue(ColumnOwnerEntityName); }	
		}

		/// <summary>
		/// Count of freetext search.
		/// </summary>
		public int Count
		{
			// int.Parse throws on empty or non-numeric text, so the "count" column must always
			// hold a plain integer.
			get { return int.Parse(GetDisplayValue(ColumnCount)); }
		}
		#endregion
	}
}
