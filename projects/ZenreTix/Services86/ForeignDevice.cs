#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ForeignDevice
	/// </summary>
	public class ForeignDevice : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// ForeignDeviceId -
		/// </summary>
		public Int32 ForeignDeviceId { get; set; } 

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
		/// AssociateFullName -
		/// </summary>
		public String AssociateFullName { get; set; } 

		/// <summary>
		/// CreatedBy -
		/// </summary>
		public Int32 CreatedBy { get; set; } 

		/// <summary>
		/// UpdatedBy -
		/// </summary>
		public Int32 UpdatedBy { get; set; } 

		/// <summary>
		/// DeviceIdentifier -
		/// </summary>
		public String DeviceIdentifier { get; set; } 

		/// <summary>
		/// ForeignAppId -
		/// </summary>
		public Int32 ForeignAppId { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
