/*
 * Describes the columns of the ibdd3rest table. The constructor creates one FieldInfo per column,
 * each with its data type and bound to this instance, and the getters return those same objects.
 * All lists them in a fixed order. Definition looks the table up in the current dictionary on
 * first use and caches the result in a static field, so every instance shares one SoTable.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;

namespace LorvoNo.DataDirector.UDT.Data
{
	public class IBDD3RESTTableInfo : TableInfo
	{
		#region Initialization //--------------------------------------------------------------------------------
		#region Persistent fields //--------------------------------------------------------------------------------
		/// <summary>
		/// Column descriptors are assigned once in the constructor and never reassigned, so each
		/// getter returns the same object for the life of the instance.
		/// </summary>
		private FieldInfo _IBDD3REST_id;
		private FieldInfo _ibdd3rule_id;
		private FieldInfo _mask;
		private FieldInfo _type;
		private FieldInfo _tableid;
		private FieldInfo _tablename;
		private FieldInfo _fieldid;
		private FieldInfo _fieldname;
		private FieldInfo _name;
		private FieldInfo _status;
		private FieldInfo _reserved1;
		private FieldInfo _reserved2;
		private FieldInfo _rank;
		private FieldInfo _registered;
		private FieldInfo _registered_associate_id;
		private FieldInfo _updated;
		private FieldInfo _updated_associate_id;
		private FieldInfo _description;
		#endregion Persistent fields //--------------------------------------------------------------------------------


		/// <summary>
		/// Shared by all instances; stays null until RuntimeDefinition is first read.
		/// </summary>
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get
			{
				// The dictionary is queried only on the first read. Later reads return the cached
				// table, even if QuadaDor.GetCurrent() would now return a different dictionary.
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["IBDD3REST"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Delegates to the static cache, so each instance reports the same definition object.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				return RuntimeDefinition;
			}
		}

		/// <summary>
		/// Builds a new 18-element array on each call, in the same order as the constructor creates
		/// the fields. Replacing an array element does not change the getters.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				return new FieldInfo[]{ IBDD3RESTId, Ibdd3ruleId, Mask, Type, Tableid, Tablename, Fieldid, Fieldname, Name, Status, Reserved1, Reserved2, Rank, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, Description };
			}
		}

		/// <summary>
		/// The base gets the lowercase table name "ibdd3rest". Each FieldInfo gets this as its
		/// owner, so its descriptors belong to this instance only.
		/// </summary>
		internal IBDD3RESTTableInfo()
			: base ("ibdd3rest")
		{
			#region Field initialization //--------------------------------------------------------------------------------
			_IBDD3REST_id = new FieldInfo(this, FieldDataType.Integer, "IBDD3REST_id");
			_ibdd3rule_id = new FieldInfo(this, FieldDataType.Integer, "ibdd3rule_id");
			_mask = new FieldInfo(this, FieldDataType.Integer, "mask");
			_type = new FieldInfo(this, FieldDataType.Integer, "type");
			_tableid = new FieldInfo(this, FieldDataType.Integer, "tableid");
			_tablename = new FieldInfo(this, FieldDataType.String, "tablename");
			_fieldid = new FieldInfo(this, FieldDataType.Integer, "fieldid");
			_fieldname = new FieldInfo(this, FieldDataType.String, "fieldname");
			_name = new FieldInfo(this, FieldDataType.String, "name");
			_status = new FieldInfo(this, FieldDataType.Integer, "status");
			_reserved1 = new FieldInfo(this, FieldDataType.Integer, "reserved1");
			_reserved2 = new FieldInfo(this, FieldDataType.String, "reserved2");
			// Rank is the only Byte column; the other numeric columns are Integer.
			_rank = new FieldInfo(this, FieldDataType.Byte, "rank");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registered_associate_id = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updated_associate_id = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_description = new FieldInfo(this, FieldDataType.String, "description");
			#endregion Field initialization //--------------------------------------------------------------------------------
		}
		#endregion Initialization //--------------------------------------------------------------------------------

		#region Persistent fields need getters //--------------------------------------------------------------------------------
		public FieldInfo IBDD3RESTId
		{
			get
			{
				return _IBDD3REST_id;
			}
		}

		public FieldInfo Ibdd3ruleId
		{
			get
			{
				return _ibdd3rule_id;
			}
		}

		public FieldInfo Mask
		{
			get
			{
				return _mask;
			}
		}

		public FieldInfo Type
		{
			get
			{
				return _type;
			}
		}

		public FieldInfo Tableid
		{
			get
			{
				return _tableid;
			}
		}

		public FieldInfo Tablename
		{
			get
			{
				return _tablename;
			}
		}

		public FieldInfo Fieldid
		{
			get
			{
				return _fieldid;
			}
		}

		public FieldInfo Fieldname
		{
			get
			{
				return _fieldname;
			}
		}

		public FieldInfo Name
		{
			get
			{
				return _name;
			}
		}

		public FieldInfo Status
		{
			get
			{
				return _status;
			}
		}

		public FieldInfo Reserved1
		{
			get
			{
				return _reserved1;
			}
		}

		public FieldInfo Reserved2
		{
			get
			{
				return _reserved2;
			}
		}

		public FieldInfo Rank
		{
			get
			{
				return _rank;
			}
		}

		public FieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		public FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registered_associate_id;
			}
		}

		public FieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		public FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updated_associate_id;
			}
		}

		public FieldInfo Description
		{
			get
			{
				return _description;
			}
		}
		#endregion Persistent fields need getters //--------------------------------------------------------------------------------



	}
}
