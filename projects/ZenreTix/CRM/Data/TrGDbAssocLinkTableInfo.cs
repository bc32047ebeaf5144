using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Contains a description of the database table TrgdbAssocLink.
	/// </summary>
	/// <remarks>
	/// The actual database table might not contain all these fields, depending on the
	/// configuration of the system.<p>
	/// If you want to support non-default configurations, you can use the
	/// Schema collection, and run the meth TableData meth
	/// GetBySchema in order to fetch a TableData object containing the
	/// right table information. Alternatively, you can use the TableNames and
	/// TableStructures collections in order to decide which fields were chosen to
	/// be available.
	/// </remarks>
	/// seealso cref="Schema"
	public class TrGDbAssocLinkTableInfo : TableInfo
	{
		/// <summary>
		/// Returns the runtime table definition for the table TrgdbAssocLink.
		/// </summary>
		public static SoTable RuntimeDefinition 
		{
			// The table definition is looked up by name in the current database dictionary on
			// first access and cached for the rest of the process, so later dictionary changes are
			// not picked up.
			get 
			{
				// The null check is not synchronized; two threads may both perform the lookup, and
				// the last assignment wins.
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["TrgdbAssocLink"];
				}
				return _definition;
			}
		}
		/// <summary>
		/// Every instance shares the one static definition, so per-instance configuration never
		/// reaches it.
		/// </summary>
		public override SoTable Definition 
		{
			get 
			{
				return TrGDbAssocLinkTableInfo.RuntimeDefinition;
			}
		}
		
		/// <summary>
		/// Each column descriptor is built once in the constructor and handed out unchanged by its
		/// property, so a caller always gets the same object for the same column.
		/// </summary>
		private FieldInfo _trgdbAssocLinkId = null;
		private FieldInfo _trgdbId = null;
		private FieldInfo _assocId = null;
		private FieldInfo _startTime = null;
		private FieldInfo _expectedEnd = null;
		private FieldInfo _operType = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;

		//--- Construction
		internal TrGDbAssocLinkTableInfo() : base("TrgdbAssocLink")
		{
			// The third argument is the column name in the database, and its casing differs from
			// the property names; keep it in step with the physical schema rather than with the
			// property.
			_trgdbAssocLinkId = new FieldInfo(this, FieldDataType.Key, "trgdbAssocLink_id");
			_trgdbId = new FieldInfo(this, FieldDataType.Key, "trgdb_id");
			_assocId = new FieldInfo(this, FieldDataType.Key, "assoc_id");
			_startTime = new FieldInfo(this, FieldDataType.DateTime, "startTime");
			_expectedEnd = new FieldInfo(this, FieldDataType.DateTime, "expectedEnd");
			_operType = new FieldInfo(this, FieldDataType.Int, "operType");
			// The registered and updated columns are described as DateTime, so
			// restrictions on them compare timestamps.
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.Int, "updatedCount");
		}
#region Field/column properties
		/// <summary>
		/// Column TrgdbAssocLinkId.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo TrgdbAssocLinkId
		{
			get 
			{
				return _trgdbAssocLinkId;
			}
		}
		/// <summary>
		/// Column TrgdbId.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo TrgdbId
		{
			get 
			{
				return _trgdbId;
			}
		}
		/// <summary>
		/// Column AssocId.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo AssocId
		{
			get 
			{
				return _assocId;
			}
		}
		/// <summary>
		/// Column StartTime.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo StartTime
		{
			get 
			{
				return _startTime;
			}
		}
		/// <summary>
		/// Column ExpectedEnd.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo ExpectedEnd
		{
			get 
			{
				return _expectedEnd;
			}
		}
		/// <summary>
		/// Column OperType.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo OperType
		{
			get 
			{
				return _operType;
			}
		}
		/// <summary>
		/// Column Registered.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo Registered
		{
			get 
			{
				return _registered;
			}
		}
		/// <summary>
		/// Column RegisteredAssociateId.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo RegisteredAssociateId
		{
			get 
			{
				return _registeredAssociateId;
			}
		}
		/// <summary>
		/// Column Updated.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo Updated
		{
			get 
			{
				return _updated;
			}
		}
		/// <summary>
		/// Column UpdatedAssociateId.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo UpdatedAssociateId
		{
			get 
			{
				return _updatedAssociateId;
			}
		}
		/// <summary>
		/// Column UpdatedCount.
		/// </summary>
		/// <value></value>
		/// <returns>A FieldInfo object describing the table column.</returns>
		/// <remarks type="inherit"></remarks>
		public FieldInfo UpdatedCount
		{
			get 
			{
				return _updatedCount;
			}
		}
		/// <summary>
		/// Returns an array containing all columns.
		/// </summary>
		/// <value></value>
		/// <remarks type="inherit"></remarks>
		public override FieldInfo[] All
		{
			// A new array is built on every call, so changing it never affects the table
			// description or another caller.
			get 
			{
				// The order here sets the column order callers get from All; keep it in step with
				// the field list in the constructor.
				FieldInfo[] ret = {
					TrgdbAssocLinkId,
					TrgdbId,
					AssocId,
					StartTime,
					ExpectedEnd,
					OperType,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					UpdatedCount
				};
				return ret;
			}
		}
#endregion

		/// <summary>
		/// Shared by every instance and filled lazily by RuntimeDefinition.
		/// </summary>
		private static SoTable _definition = null;
	}
}
