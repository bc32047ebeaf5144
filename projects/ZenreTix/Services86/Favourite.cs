#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for Favourite
	/// </summary>
	public class Favourite : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// TableName -
		/// </summary>
		public String TableName { get; set; } 

		/// <summary>
		/// RecordId -
		/// </summary>
		public Int32 RecordId { get; set; } 

		/// <summary>
		/// AssociateId -
		/// </summary>
		public Int32 AssociateId { get; set; } 

		/// <summary>
		/// ExtraInfo -
		/// </summary>
		public String ExtraInfo { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
