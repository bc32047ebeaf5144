#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ForeignKey
	/// </summary>
	public class ForeignKey : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// Key -
		/// </summary>
		public String Key { get; set; } 

		/// <summary>
		/// Value -
		/// </summary>
		public String Value { get; set; } 

		/// <summary>
		/// RecordId -
		/// </summary>
		public Int32 RecordId { get; set; } 

		/// <summary>
		/// CreatedDate -
		/// </summary>
		public DateTime CreatedDate { get; set; } 

		/// <summary>
		/// UpdatedDate -
		/// </summary>
		public DateTime UpdatedDate { get; set; } 

		/// <summary>
		/// UpdatedBy -
		/// </summary>
		public Int32 UpdatedBy { get; set; } 

		/// <summary>
		/// CreatedBy -
		/// </summary>
		public Int32 CreatedBy { get; set; } 

		/// <summary>
		/// TableName -
		/// </summary>
		public String TableName { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
