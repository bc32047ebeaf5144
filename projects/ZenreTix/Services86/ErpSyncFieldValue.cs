#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ErpSyncFieldValue
	/// </summary>
	public class ErpSyncFieldValue : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// DisplayName -
		/// </summary>
		public String DisplayName { get; set; } 

		/// <summary>
		/// CrmFieldKey - Key of the CRM Field
		/// </summary>
		public String CrmFieldKey { get; set; } 

		/// <summary>
		/// Value -
		/// </summary>
		public String Value { get; set; } 

		/// <summary>
		/// DisplayValue -
		/// </summary>
		public String DisplayValue { get; set; } 

		/// <summary>
		/// SyncToCrm - Sync from ERP to CRM
		/// </summary>
		public bool SyncToCrm { get; set; } 

		/// <summary>
		/// SyncToErp - Sync from CRM to ERP
		/// </summary>
		public bool SyncToErp { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
