#pragma warning disable 1591


using ZenreTix.CRM.Services;
using System;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ErpSyncEngineStatus
	/// </summary>
	public class ErpSyncEngineStatus : Carrier
	{
	
		#region Domain Members 
		/// <summary>
		/// IsRunning -
		/// </summary>
		public bool IsRunning { get; set; } 

		/// <summary>
		/// StatusMessage -
		/// </summary>
		public String StatusMessage { get; set; } 

		/// <summary>
		/// Interval -
		/// </summary>
		public TimeSpan Interval { get; set; } 

		#endregion
	}
	
}


#pragma warning restore 1591
