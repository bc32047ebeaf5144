/*
 * Plain data holder for one SBounceShipment record, with defaults of 0 for SBounceShipmentId, -1
 * for the other two ids and an empty Email.
 */
using System.Xml.Serialization;

using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{   
#pragma warning disable CS1591 // Missing XML comment
#pragma warning restore CS1591 // Missing XML comment

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SBounceShipmentRecordData
	{
		#region members
			public int	SBounceShipmentId = 0;
			public int	ShipmentId = -1;
			public int	CustomerId = -1;
			public string	Email = string.Empty;
		#endregion
		public SBounceShipmentRecordData()
		{
		}
	}
}
