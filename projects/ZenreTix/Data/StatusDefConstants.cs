/*
 * String keys for status-definition options, each value spelled like its constant's name.
 */
namespace ZenreTix.Data
{
	public static class StatusDefConstants
	{
		public const string GetOwnerTable = "GetOwnerTable";
		public const string GetDeletedStatusDefs = "GetDeletedStatusDefs";
		public const string OwnerTable = "OwnerTable";
		public const string IsVisual = "IsVisual";
		public const string BinaryObjectId = "BinaryObjectId";
	}
}
