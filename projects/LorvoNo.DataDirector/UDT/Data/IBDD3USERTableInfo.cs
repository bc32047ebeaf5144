using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace LorvoNo.DataDirector.UDT.Data
{
    /// <summary>
    /// Table info class for dynamically generated table IBDD3USER.
    /// </summary>
	public class IBDD3USERTableInfo:TableInfo
	{
		private FieldInfo	_IBDD3USER_id;
		private FieldInfo	_associate_id;
		private FieldInfo	_mask;
		private FieldInfo	_name;
		private FieldInfo	_status;
		private FieldInfo	_reserved1;
		private FieldInfo	_reserved2;
		private FieldInfo	_rank;
		private FieldInfo	_registered;
		private FieldInfo	_registered_associate_id;
		private FieldInfo	_updated;
		private FieldInfo	_updated_associate_id;
		private FieldInfo	_description;
	
		/// <summary>
		/// Cached on first access and shared by every instance, so the dictionary lookup runs once
		/// per process; a later change to the dictionary is not seen.
		/// </summary>
		private static SoTable _definition;

		/// <summary>
		/// For the guaranteed correct dictionary at runtime.
		/// </summary>
		public static SoTable RuntimeDefinition
        {
			get
            {
				// Not locked: two threads may both look up the table, which is harmless because
				// each stores the same dictionary entry.
				if (_definition == null)
					_definition = QuadaDor.GetCurrent().Dictionary["IBDD3USER"];
				return _definition;
			}
		}
		/// <summary>
		/// Get the SoTable from the dictionary.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				return RuntimeDefinition;
			}
		}

		/// <summary>
		/// All fields.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				// A new array is built on every call, so callers may reorder or change it without
				// affecting other callers. It has 13 entries, one per field, in the same order as
				// the fields are created in the constructor.
				FieldInfo[] ret = new FieldInfo[13]
					{ 
						IBDD3USERId	,
						AssociateId	,
						Mask	,
						Name	,
						Status	,
						Reserved1	,
						Reserved2	,
						Rank	,
						Registered	,
						RegisteredAssociateId	,
						Updated	,
						UpdatedAssociateId	,
						Description	
						};
				return ret;
			}
		}
				/// <summary>
				/// Creates one FieldInfo per column. The lower-case "ibdd3user" is the table name
				/// passed to the base class, while the dictionary lookup above uses "IBDD3USER".
				/// </summary>
				internal IBDD3USERTableInfo(): base("ibdd3user")
		{
			_IBDD3USER_id	=	new FieldInfo(this, FieldDataType.Int, "IBDD3USER_id");
			_associate_id	=	new FieldInfo(this, FieldDataType.Int, "associate_id");
			_mask	=	new FieldInfo(this, FieldDataType.Int, "mask");
			_name	=	new FieldInfo(this, FieldDataType.String, "name");
			_status	=	new FieldInfo(this, FieldDataType.Int, "status");
			_reserved1	=	new FieldInfo(this, FieldDataType.Int, "reserved1");
			_reserved2	=	new FieldInfo(this, FieldDataType.String, "reserved2");
			// rank is the only Short column; a value read from it must fit in 16 bits.
			_rank	=	new FieldInfo(this, FieldDataType.Short, "rank");
			_registered	=	new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registered_associate_id	=	new FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated	=	new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updated_associate_id	=	new FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_description	=	new FieldInfo(this, FieldDataType.String, "description");
		}

		/// <summary>
		/// Field info for IBDD3USER_id.
		/// </summary>
		public FieldInfo IBDD3USERId
		{
			get
			{
				return _IBDD3USER_id;
			}
		}

		/// <summary>
		/// Field info for associate_id.
		/// </summary>
		public FieldInfo AssociateId
		{
			get
			{
				return _associate_id;
			}
		}

		/// <summary>
		/// Field info for mask.
		/// </summary>
		public FieldInfo Mask
		{
			get
			{
				return _mask;
			}
		}

		/// <summary>
		/// Field info for name.
		/// </summary>
		public FieldInfo Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Field info for status.
		/// </summary>
		public FieldInfo Status
		{
			get
			{
				return _status;
			}
		}

		/// <summary>
		/// Field info for reserved1.
		/// </summary>
		public FieldInfo Reserved1
		{
			get
			{
				return _reserved1;
			}
		}

		/// <summary>
		/// Field info for reserved2.
		/// </summary>
		public FieldInfo Reserved2
		{
			get
			{
				return _reserved2;
			}
		}

		/// <summary>
		/// Field info for rank.
		/// </summary>
		public FieldInfo Rank
		{
			get
			{
				return _rank;
			}
		}

		/// <summary>
		/// Field info for registered.
		/// </summary>
		public FieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		/// <summary>
		/// Field info for registered_associate_id.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registered_associate_id;
			}
		}

		/// <summary>
		/// Field info for updated.
		/// </summary>
		public FieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		/// <summary>
		/// Field info for updated_associate_id.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updated_associate_id;
			}
		}

		/// <summary>
		/// Field info for description.
		/// </summary>
		public FieldInfo Description
		{
			get
			{
				return _description;
			}
		}

	}
}
