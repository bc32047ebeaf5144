/*
 * Holds the eight audience layout columns as plain public fields; strings start empty and dates
 * start at DateTime.MinValue, so no field starts null.
 */
namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]		
	public class AudienceLayoutRecordData
	{
		public int AudienceLayoutId;
	
		public string InstanceName = string.Empty;
	
		public string InstanceLayout = string.Empty;

		public System.DateTime Registered = System.DateTime.MinValue;
	
		public int RegisteredAssociateId;

		public System.DateTime Updated = System.DateTime.MinValue;
	
		public int UpdatedAssociateId;

		public short UpdatedCount;
	}
}
