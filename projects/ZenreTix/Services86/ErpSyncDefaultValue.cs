#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ErpSyncDefaultValue
	/// </summary>
	public class ErpSyncDefaultValue : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// ErpFieldId - Unique ID of the field
		/// </summary>
		public Int32 ErpFieldId { get; set; } 

		/// <summary>
		/// DefaultValue - Default or current value in the ERP system. If first sync all fields are read from ERP
		/// </summary>
		public String DefaultValue { get; set; } 

		/// <summary>
		/// HasFirstSyncDefaultValue - Determins if a special "first sync" value must be used
		/// </summary>
		public bool HasFirstSyncDefaultValue { get; set; } 

		/// <summary>
		/// FirstSyncDefaultValue - Value in the ERP system. If first sync all fields are read from ERP
		/// </summary>
		public String FirstSyncDefaultValue { get; set; } 

		/// <summary>
		/// PromptUser - Determines if the user should be asked when a new record is created, if this field is blank and mandatory
		/// </summary>
		public bool PromptUser { get; set; } 

		/// <summary>
		/// Mandatory - Determines if a value is mandatory
		/// </summary>
		public bool Mandatory { get; set; } 

		/// <summary>
		/// ErpFieldKey - Key of the ERP field
		/// </summary>
		public String ErpFieldKey { get; set; } 

		/// <summary>
		/// FieldType - Type of the underlying field
		/// </summary>
		public FieldMetadataType FieldType { get; set; } 

		/// <summary>
		/// ListName - List name or list reference, 0 if no list
		/// </summary>
		public String ListName { get; set; } 

		/// <summary>
		/// Access - Information about access to data by role
		/// </summary>
		public FieldAccess Access { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
