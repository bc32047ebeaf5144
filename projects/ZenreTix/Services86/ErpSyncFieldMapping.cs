#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ErpSyncFieldMapping
	/// </summary>
	public class ErpSyncFieldMapping : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// ErpFieldId -
		/// </summary>
		public Int32 ErpFieldId { get; set; } 

		/// <summary>
		/// CrmFieldKey -
		/// </summary>
		public String CrmFieldKey { get; set; } 

		/// <summary>
		/// CrmDisplayName -
		/// </summary>
		public String CrmDisplayName { get; set; } 

		/// <summary>
		/// CrmDisplayTooltip -
		/// </summary>
		public String CrmDisplayTooltip { get; set; } 

		/// <summary>
		/// ErpFieldKey -
		/// </summary>
		public String ErpFieldKey { get; set; } 

		/// <summary>
		/// FieldType - Type of the underlying field
		/// </summary>
		public FieldMetadataType FieldType { get; set; } 

		/// <summary>
		/// ErpDisplayName -
		/// </summary>
		public String ErpDisplayName { get; set; } 

		/// <summary>
		/// ErpDisplayTooltip -
		/// </summary>
		public String ErpDisplayTooltip { get; set; } 

		/// <summary>
		/// SyncToCrm - Sync from ERP to CRM
		/// </summary>
		public bool SyncToCrm { get; set; } 

		/// <summary>
		/// SyncToErp - Sync from CRM to ERP
		/// </summary>
		public bool SyncToErp { get; set; } 

		/// <summary>
		/// ShowInGui -
		/// </summary>
		public bool ShowInGui { get; set; } 

		/// <summary>
		/// ShowInSearch -
		/// </summary>
		public bool ShowInSearch { get; set; } 

		/// <summary>
		/// AlreadyMapped -
		/// </summary>
		public bool AlreadyMapped { get; set; } 

		/// <summary>
		/// MissingInERP - ERP sent a mapping for a field which does not exist in ERP. Please report to your ERP Host.
		/// </summary>
		public bool MissingInERP { get; set; } 

		/// <summary>
		/// MissingInCRM - The mapping contains a CRM field which does not exist. This is probably a version problem. Please report to your ERP Host.
		/// </summary>
		public bool MissingInCRM { get; set; } 

		/// <summary>
		/// Access - Information about access to data by role
		/// </summary>
		public FieldAccess Access { get; set; } 

		/// <summary>
		/// ListReference -
		/// </summary>
		public String ListReference { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
