#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for FindResults
	/// </summary>
	public class FindResults : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// ArchiveColumns -
		/// </summary>
		public ArchiveColumnInfo[] ArchiveColumns { get; set; } 

		/// <summary>
		/// ArchiveRows -
		/// </summary>
		public ArchiveListItem[] ArchiveRows { get; set; } 

		/// <summary>
		/// RowCount -
		/// </summary>
		public Int32 RowCount { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
