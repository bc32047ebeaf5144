#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for RestrictionGroupInfo
	/// </summary>
	public class RestrictionGroupInfo : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// Name -
		/// </summary>
		public String Name { get; set; } 

		/// <summary>
		/// Description -
		/// </summary>
		public String Description { get; set; } 

		/// <summary>
		/// Rank -
		/// </summary>
		public Int32 Rank { get; set; } 

		/// <summary>
		/// Restrictions -
		/// </summary>
		public ArchiveRestrictionInfo[] Restrictions { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
