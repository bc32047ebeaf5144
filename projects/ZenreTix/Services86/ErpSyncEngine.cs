#pragma warning disable 1591


using ZenreTix.CRM.Services;

// This file is auto-generated, and can be overwritten at any time.
// Please modify this file to add your own functionality.

namespace ZenreTix.Services86
{
	/// <summary>
	/// Generic entity for ErpSyncEngine
	/// </summary>
	public class ErpSyncEngine : Carrier
	{
	
		#region Domain Members 
		#endregion
	}
	
}


#pragma warning restore 1591
