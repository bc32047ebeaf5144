#pragma warning disable 1591


using ZenreTix.CRM.Services;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for CriteriaInformation
	/// </summary>
	public class CriteriaInformation : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// Restrictions - Restrictions defining the filter
		/// </summary>
		public ArchiveRestrictionInfo[] Restrictions { get; set; } 

		/// <summary>
		/// CriteriaArchiveColumns -
		/// </summary>
		public ArchiveColumnInfo[] CriteriaArchiveColumns { get; set; } 

		/// <summary>
		/// CriteriaArchiveRows -
		/// </summary>
		public ArchiveListItem[] CriteriaArchiveRows { get; set; } 

		/// <summary>
		/// RestrictionGroups -
		/// </summary>
		public ArchiveRestrictionGroup[] RestrictionGroups { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
