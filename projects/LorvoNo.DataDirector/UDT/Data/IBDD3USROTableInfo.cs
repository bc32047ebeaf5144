#region Using directives

using System;
using System.Collections.Generic;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

using LorvoNo.DataDirector;

#endregion

namespace LorvoNo.DataDirector.UDT.Data
{
	/// <summary>
	/// TableInfo class for the BDD3USRO table
	/// </summary>
	/// 
	public class IBDD3USROTableInfo : TableInfo
	{
		/// <summary>
		/// The base receives the lower-case table name, while RuntimeDefinition looks up the
		/// dictionary by "IBDD3USRO"; the column names given here must match the database
		/// dictionary exactly.
		/// </summary>
		internal IBDD3USROTableInfo() : base("ibdd3usro")
		{
			_IBDD3USRO_id = new FieldInfo((TableInfo)this, FieldDataType.Integer, "IBDD3USRO_id");
			_ibdd3user_id = new FieldInfo((TableInfo)this, FieldDataType.Integer, "ibdd3user_id");
			_ibdd3role_id = new FieldInfo((TableInfo)this, FieldDataType.Integer, "ibdd3role_id");
			_name = new FieldInfo((TableInfo)this, FieldDataType.String, "name");
			_status = new FieldInfo((TableInfo)this, FieldDataType.Integer, "status");
			_reserved1 = new FieldInfo((TableInfo)this, FieldDataType.Integer, "reserved1");
			_reserved2 = new FieldInfo((TableInfo)this, FieldDataType.String, "reserved2");
			// The float type maps to a double, as the Rank property's documentation states.
			_rank = new FieldInfo((TableInfo)this, FieldDataType.Float, "rank");
			// The registered/updated pairs hold creation and change stamps, each a time plus the
			// associate id that made the change.
			_registered = new FieldInfo((TableInfo)this, FieldDataType.DateTime, "registered");
			_registered_associate_id = new FieldInfo((TableInfo)this, FieldDataType.Integer, "registered_associate_id");
			_updated = new FieldInfo((TableInfo)this, FieldDataType.DateTime, "updated");
			_updated_associate_id = new FieldInfo((TableInfo)this, FieldDataType.Integer, "updated_associate_id");
			_description = new FieldInfo((TableInfo)this, FieldDataType.String, "description");
		}

		FieldInfo _IBDD3USRO_id;
		FieldInfo _ibdd3user_id;
		FieldInfo _ibdd3role_id;
		FieldInfo _name;
		FieldInfo _status;
		FieldInfo _reserved1;
		FieldInfo _reserved2;
		FieldInfo _rank;
		FieldInfo _registered;
		FieldInfo _registered_associate_id;
		FieldInfo _updated;
		FieldInfo _updated_associate_id;
		FieldInfo _description;

		/// <summary>
		/// Shared by every instance and filled lazily on first read, so it holds the definition of
		/// whichever database was current at that time.
		/// </summary>
		private static ZenreTix.Data.Dictionary.SoTable _definition = null;



		/// <summary>
		/// Returns the specification for the BDD3USRO table as defined in the database in used
		/// </summary>
		/// 
		public static SoTable RuntimeDefinition
		{
			get
			{ 
				// The check and assignment are not locked, so concurrent first reads may each
				// perform the lookup; the last assignment wins.
				if (_definition == null)
				{
					// Resolved from the current database's dictionary rather than built locally,
					// so it reflects the schema actually installed.
					_definition = QuadaDor.GetCurrent().Dictionary["IBDD3USRO"];
				}
				return _definition; 
			}
		}



		/// <summary>
		/// Returns the specification for the BDD3USRO table as defined in the database in use
		/// </summary>
		/// 
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}



		/// <summary>
		/// Returns a collection of all the fields in the table
		/// </summary>
		/// 
		public override FieldInfo[] All
		{
			get
			{
				// A new array is returned on each call, so callers may modify it freely. The order
				// follows the field declarations and is the column order used wherever the full
				// field set is selected; keep it in step with the constructor when adding a
				// column.
				return new FieldInfo[] {
					IBDD3USROId,
					Ibdd3userId,
					Ibdd3roleId,
					Name,
					Status,
					Reserved1,
					Reserved2,
					Rank,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					Description,
				};
			}
		}



		/// <summary>
		/// FieldInfo instance for the IBDD3USRO_id field (Int32)
		/// </summary>
		/// 
		public FieldInfo IBDD3USROId { get { return _IBDD3USRO_id; } }



		/// <summary>
		/// FieldInfo instance for the ibdd3user_id field (Int32)
		/// </summary>
		/// 
		public FieldInfo Ibdd3userId { get { return _ibdd3user_id; } }



		/// <summary>
		/// FieldInfo instance for the ibdd3role_id field (Int32)
		/// </summary>
		/// 
		public FieldInfo Ibdd3roleId { get { return _ibdd3role_id; } }



		/// <summary>
		/// FieldInfo instance for the name field (String)
		/// </summary>
		/// 
		public FieldInfo Name { get { return _name; } }



		/// <summary>
		/// FieldInfo instance for the status field (Int32)
		/// </summary>
		/// 
		public FieldInfo Status { get { return _status; } }



		/// <summary>
		/// FieldInfo instance for the reserved1 field (Int32)
		/// </summary>
		/// 
		public FieldInfo Reserved1 { get { return _reserved1; } }



		/// <summary>
		/// FieldInfo instance for the reserved2 field (String)
		/// </summary>
		/// 
		public FieldInfo Reserved2 { get { return _reserved2; } }



		/// <summary>
		/// FieldInfo instance for the rank field (Double)
		/// </summary>
		/// 
		public FieldInfo Rank { get { return _rank; } }



		/// <summary>
		/// FieldInfo instance for the registered field (DateTime)
		/// </summary>
		/// 
		public FieldInfo Registered { get { return _registered; } }



		/// <summary>
		/// FieldInfo instance for the registered_associate_id field (Int32)
		/// </summary>
		/// 
		public FieldInfo RegisteredAssociateId { get { return _registered_associate_id; } }



		/// <summary>
		/// FieldInfo instance for the updated field (DateTime)
		/// </summary>
		/// 
		public FieldInfo Updated { get { return _updated; } }



		/// <summary>
		/// FieldInfo instance for the updated_associate_id field (Int32)
		/// </summary>
		/// 
		public FieldInfo UpdatedAssociateId { get { return _updated_associate_id; } }



		/// <summary>
		/// FieldInfo instance for the description field (String)
		/// </summary>
		/// 
		public FieldInfo Description { get { return _description; } }
	}
}
