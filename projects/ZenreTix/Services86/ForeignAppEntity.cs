#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ForeignAppEntity
	/// </summary>
	public class ForeignAppEntity : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// ForeignAppId -
		/// </summary>
		public Int32 ForeignAppId { get; set; } 

		/// <summary>
		/// Name -
		/// </summary>
		public String Name { get; set; } 

		/// <summary>
		/// CreatedDate -
		/// </summary>
		public DateTime CreatedDate { get; set; } 

		/// <summary>
		/// UpdatedDate -
		/// </summary>
		public DateTime UpdatedDate { get; set; } 

		/// <summary>
		/// CreatedBy -
		/// </summary>
		public Associate CreatedBy { get; set; } 

		/// <summary>
		/// UpdatedBy -
		/// </summary>
		public Associate UpdatedBy { get; set; } 

		/// <summary>
		/// Devices -
		/// </summary>
		public ForeignDevice[] Devices { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
