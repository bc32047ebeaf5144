namespace LorvoNo.DataDirector.UDT.Data
{
    using System;

    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Tableinfo for the table "ibdd3rule"
    /// </summary>
    public class IBDD3RULETableInfo : TableInfo
    {
    
		#region TableInfo fields
	
		/// <summary>
		/// Primary key field "IBDD3RULE_id"
		/// </summary>
		private FieldInfo _IBDD3RULE_id;
		/// <summary>
		/// Field "ibdd3role_id"
		/// </summary>
		private FieldInfo _ibdd3role_id;
		/// <summary>
		/// Field "type"
		/// </summary>
		private FieldInfo _type;
		/// <summary>
		/// Field "name"
		/// </summary>
		private FieldInfo _name;
		/// <summary>
		/// Field "status"
		/// </summary>
		private FieldInfo _status;
		/// <summary>
		/// Field "reserved1"
		/// </summary>
		private FieldInfo _reserved1;
		/// <summary>
		/// Field "reserved2"
		/// </summary>
		private FieldInfo _reserved2;
		/// <summary>
		/// Field "rank"
		/// </summary>
		private FieldInfo _rank;
		/// <summary>
		/// Field "registered"
		/// </summary>
		private FieldInfo _registered;
		/// <summary>
		/// Field "registered_associate_id"
		/// </summary>
		private FieldInfo _registered_associate_id;
		/// <summary>
		/// Field "updated"
		/// </summary>
		private FieldInfo _updated;
		/// <summary>
		/// Field "updated_associate_id"
		/// </summary>
		private FieldInfo _updated_associate_id;
		/// <summary>
		/// Field "description"
		/// </summary>
		private FieldInfo _description;
		/// <summary>
		/// The static cached table defintion
		/// </summary>
		private static SoTable _definition;

		#endregion

		/// <summary>
		/// Returns the runtime definition from the database
		/// </summary>
		public static SoTable RuntimeDefinition
		{
			get
			{
				// The first call caches the definition for the whole process; later calls never
				// read the dictionary again, even if the current database changes.
				if( _definition == null )
				{
					// The dictionary lookup uses the upper-case name while the base constructor
					// uses "ibdd3rule"; both must name the same table.
					_definition = QuadaDor.GetCurrent().Dictionary["IBDD3RULE"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// The db table definition for this table.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// Delegates to the static cache, so every instance shares one table definition.
				return IBDD3RULETableInfo.RuntimeDefinition;
			}
		}

		/// <summary>
		/// All fields in this tables
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				// A new array is built on every call; the order of entries follows the column
				// order used by the other table code, so keep the two in step when adding a field.
				return	new FieldInfo[] 
				{
					this.IBDD3RULEId,
					this.Ibdd3roleId,
					this.Type,
					this.Name,
					this.Status,
					this.Reserved1,
					this.Reserved2,
					this.Rank,
					this.Registered,
					this.RegisteredAssociateId,
					this.Updated,
					this.UpdatedAssociateId,
					this.Description
				};
			}
		}
		
    
        /// <summary>
        /// Creates tableinfo for the table "IBDD3RULE"
        /// </summary>
        internal IBDD3RULETableInfo() : base( "ibdd3rule" )
        {
			// Column names here must match the database exactly; each FieldInfo is bound to this
			// table instance.
			_IBDD3RULE_id = new FieldInfo( this, FieldDataType.Int, "IBDD3RULE_id" );

			_ibdd3role_id = new FieldInfo( this, FieldDataType.Int, "ibdd3role_id" );

			_type = new FieldInfo( this, FieldDataType.Int, "type" );

			_name = new FieldInfo( this, FieldDataType.NVarChar, "name" );

			_status = new FieldInfo( this, FieldDataType.Int, "status" );

			_reserved1 = new FieldInfo( this, FieldDataType.Int, "reserved1" );

			_reserved2 = new FieldInfo( this, FieldDataType.NVarChar, "reserved2" );

			// Rank is the only floating-point column in the table.
			_rank = new FieldInfo( this, FieldDataType.Double, "rank" );

			// The SmallDateTime type keeps only minute precision, so seconds are lost when these
			// values are stored.
			_registered = new FieldInfo( this, FieldDataType.SmallDateTime, "registered" );

			_registered_associate_id = new FieldInfo( this, FieldDataType.Int, "registered_associate_id" );

			_updated = new FieldInfo( this, FieldDataType.SmallDateTime, "updated" );

			_updated_associate_id = new FieldInfo( this, FieldDataType.Int, "updated_associate_id" );

			_description = new FieldInfo( this, FieldDataType.NVarChar, "description" );

        }
        
		/// <summary>
		/// Primary key field "IBDD3RULE_id"
		/// </summary>
		public FieldInfo IBDD3RULEId
		{
			get
			{
				return _IBDD3RULE_id;
			}
		}
		
		/// <summary>
		/// Field "ibdd3role_id"
		/// </summary>
		public FieldInfo Ibdd3roleId
		{
			get
			{
				return _ibdd3role_id;
			}
		}
		
		/// <summary>
		/// Field "type"
		/// </summary>
		public FieldInfo Type
		{
			get
			{
				return _type;
			}
		}
		
		/// <summary>
		/// Field "name"
		/// </summary>
		public FieldInfo Name
		{
			get
			{
				return _name;
			}
		}
		
		/// <summary>
		/// Field "status"
		/// </summary>
		public FieldInfo Status
		{
			get
			{
				return _status;
			}
		}
		
		/// <summary>
		/// Field "reserved1"
		/// </summary>
		public FieldInfo Reserved1
		{
			get
			{
				return _reserved1;
			}
		}
		
		/// <summary>
		/// Field "reserved2"
		/// </summary>
		public FieldInfo Reserved2
		{
			get
			{
				return _reserved2;
			}
		}
		
		/// <summary>
		/// Field "rank"
		/// </summary>
		public FieldInfo Rank
		{
			get
			{
				return _rank;
			}
		}
		
		/// <summary>
		/// Field "registered"
		/// </summary>
		public FieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		
		/// <summary>
		/// Field "registered_associate_id"
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registered_associate_id;
			}
		}
		
		/// <summary>
		/// Field "updated"
		/// </summary>
		public FieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		
		/// <summary>
		/// Field "updated_associate_id"
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updated_associate_id;
			}
		}
		
		/// <summary>
		/// Field "description"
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
