/*
 * Holds the column values of one import object record as plain public fields with no behavior, so
 * callers copy values in and out directly.
 */
namespace ZenreTix.CRM.Rows
{
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.CRM.Data;
	using ZenreTix.Data;

    /// <summary>
	/// Data holder for a row in the table "ImportObjectAlias".
	/// </summary>
    /// 
    [ExcludeFromCodeCoverage]
	public class ImportObjectRecordData
	{
		#region Constructors
		public ImportObjectRecordData()
		{
		}
			    #endregion

		#region Data Members

		public int ImportObjectId;
		/// <summary>
		/// Starts empty rather than null, so reading an unset tag never yields null.
		/// </summary>
		public string Tag = string.Empty;
		public short TableId;
		public short ShowInGui;
		public int ExtensionOf;
		/// <summary>
		/// Starts at DateTime.MinValue, as Updated does, so an unset date is never null.
		/// </summary>
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public short IsBuiltin;

		#endregion
	}

}
