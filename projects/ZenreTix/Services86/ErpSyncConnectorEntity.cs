#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ErpSyncConnector
	/// </summary>
	public class ErpSyncConnectorEntity : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// ErpConnectorId - The unique ID of the ErpConnector
		/// </summary>
		public Int32 ErpConnectorId { get; set; } 

		/// <summary>
		/// DisplayName - The name of the ErpConnector, as it will be shown on the agent
		/// </summary>
		public String DisplayName { get; set; } 

		/// <summary>
		/// URL - The URL of the ERP system
		/// </summary>
		public String URL { get; set; } 

		/// <summary>
		/// Deleted -
		/// </summary>
		public bool Deleted { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
