/*
 * Describes three dictionary metadata tables as column layouts: each class passes its table name
 * to the TableInfo base and exposes one FieldInfo per column, built from the owning table, a
 * FieldDataType and the column name. Each column property creates its FieldInfo on first read and
 * caches it in a private field, so later reads return the same instance. The overridden All
 * property gathers every column in a fixed order, creating any not yet built, and returns a fresh
 * array on each call. No column depends on another, so the properties can be read in any order.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
#region DataTableInfo classes
	/// <summary>
	/// Column layout of the "physicalschema" table: an integer id, an integer link to a conceptual
	/// database, a varchar name and two binary checksum columns.
	/// </summary>
	public class PhysicalSchemaTableInfo : TableInfo 
	{
		/// <summary>
		/// Each backing field stays null until its property is first read; nothing else in the
		/// class assigns them.
		/// </summary>
		private FieldInfo _physicalSchemaId;
		private FieldInfo _conceptualDatabaseId;
		private FieldInfo _name;
		private FieldInfo _pdbChecksum;
		private FieldInfo _checksum;

		/// <summary>
		/// Internal, so only code in this assembly can create the table description; all three
		/// tables here pass true as the second base argument.
		/// </summary>
		internal PhysicalSchemaTableInfo()
			: base("physicalschema", true)
		{

		}
	
		public FieldInfo PhysicalSchemaId
		{
			get
			{
				// Lazy creation: the first read builds the FieldInfo and later reads return the
				// cached one, so two reads compare as the same object.
				if (_physicalSchemaId == null)
				{
					_physicalSchemaId = new FieldInfo(this, FieldDataType.Integer, "id");
				}
				return _physicalSchemaId;
			}
		}		
		
			
		public FieldInfo ConceptualDatabaseId
		{
			get
			{
				if (_conceptualDatabaseId == null)
				{
					_conceptualDatabaseId = new FieldInfo(this, FieldDataType.Integer, "conceptualdatabase_id");
				}
				return _conceptualDatabaseId;
			}
		}		
		
			
		public FieldInfo Name
		{
			get
			{
				if (_name == null)
				{
					_name = new FieldInfo(this, FieldDataType.Varchar, "name");
				}
				return _name;
			}
		}		
		
			
		public FieldInfo PdbChecksum
		{
			get
			{
				if (_pdbChecksum == null)
				{
					// Both checksum columns share the Binary type and differ only in column name.
					_pdbChecksum = new FieldInfo(this, FieldDataType.Binary, "pdb_checksum");
				}
				return _pdbChecksum;
			}
		}		
		
			
		public FieldInfo Checksum
		{
			get
			{
				if (_checksum == null)
				{
					_checksum = new FieldInfo(this, FieldDataType.Binary, "checksum");
				}
				return _checksum;
			}
		}		
		
		
		/// <summary>
		/// Returns a new array on every read, so a caller changing it does not affect later
		/// results; the order is id, conceptual database id, name, pdb checksum, checksum, and
		/// reading it creates all five cached columns.
		/// </summary>
		public override FieldInfo[] All
		{
			get 
			{
				return new FieldInfo[] 
				{
					PhysicalSchemaId, ConceptualDatabaseId, Name, PdbChecksum, Checksum 
				};
			}
		}
	}

	
	
	/// <summary>
	/// Column layout of the "physicaltable" table: integer ids for the row, its conceptual table
	/// and its physical database, plus numbering, naming, master, file extent and file mode
	/// settings and two binary checksums.
	/// </summary>
	public class PhysicalTableTableInfo : TableInfo 
	{
		private FieldInfo _physicalTableId;
		private FieldInfo _conceptualTableId;
		private FieldInfo _physicalDatabaseId;
		private FieldInfo _tableNumber;
		private FieldInfo _name;
		private FieldInfo _prefix;
		private FieldInfo _master;
		private FieldInfo _dataFileExtent;
		private FieldInfo _indexFileExtent;
		private FieldInfo _dataFileMode;
		private FieldInfo _indexFileMode;
		private FieldInfo _pfldChecksum;
		private FieldInfo _checksum;

		/// <summary>
		/// Same construction rule as the other tables: internal, with the table name and true
		/// passed to the base.
		/// </summary>
		internal PhysicalTableTableInfo()
			: base("physicaltable", true)
		{

		}
	
		public FieldInfo PhysicalTableId
		{
			get
			{
				if (_physicalTableId == null)
				{
					_physicalTableId = new FieldInfo(this, FieldDataType.Integer, "id");
				}
				return _physicalTableId;
			}
		}		
		
			
		public FieldInfo ConceptualTableId
		{
			get
			{
				if (_conceptualTableId == null)
				{
					_conceptualTableId = new FieldInfo(this, FieldDataType.Integer, "conceptualtable_id");
				}
				return _conceptualTableId;
			}
		}		
		
			
		public FieldInfo PhysicalDatabaseId
		{
			get
			{
				if (_physicalDatabaseId == null)
				{
					_physicalDatabaseId = new FieldInfo(this, FieldDataType.Integer, "physicaldatabase_id");
				}
				return _physicalDatabaseId;
			}
		}		
		
			
		public FieldInfo TableNumber
		{
			get
			{
				if (_tableNumber == null)
				{
					// Serial is used for the table number and for both file extent columns, while
					// master and both file mode columns are Boolean.
					_tableNumber = new FieldInfo(this, FieldDataType.Serial, "tablenumber");
				}
				return _tableNumber;
			}
		}		
		
			
		public FieldInfo Name
		{
			get
			{
				if (_name == null)
				{
					_name = new FieldInfo(this, FieldDataType.Varchar, "name");
				}
				return _name;
			}
		}		
		
			
		public FieldInfo Prefix
		{
			get
			{
				if (_prefix == null)
				{
					_prefix = new FieldInfo(this, FieldDataType.Varchar, "prefix");
				}
				return _prefix;
			}
		}		
		
			
		public FieldInfo Master
		{
			get
			{
				if (_master == null)
				{
					_master = new FieldInfo(this, FieldDataType.Boolean, "master");
				}
				return _master;
			}
		}		
		
			
		public FieldInfo DataFileExtent
		{
			get
			{
				if (_dataFileExtent == null)
				{
					// The column name string differs from the property name; the string, not the
					// property, is what identifies the column.
					_dataFileExtent = new FieldInfo(this, FieldDataType.Serial, "datafilextent");
				}
				return _dataFileExtent;
			}
		}		
		
			
		public FieldInfo IndexFileExtent
		{
			get
			{
				if (_indexFileExtent == null)
				{
					_indexFileExtent = new FieldInfo(this, FieldDataType.Serial, "indexfilextent");
				}
				return _indexFileExtent;
			}
		}		
		
			
		public FieldInfo DataFileMode
		{
			get
			{
				if (_dataFileMode == null)
				{
					_dataFileMode = new FieldInfo(this, FieldDataType.Boolean, "datafilemode");
				}
				return _dataFileMode;
			}
		}		
		
			
		public FieldInfo IndexFileMode
		{
			get
			{
				if (_indexFileMode == null)
				{
					_indexFileMode = new FieldInfo(this, FieldDataType.Boolean, "indexfilemode");
				}
				return _indexFileMode;
			}
		}		
		
			
		public FieldInfo PfldChecksum
		{
			get
			{
				if (_pfldChecksum == null)
				{
					_pfldChecksum = new FieldInfo(this, FieldDataType.Binary, "pfld_checksum");
				}
				return _pfldChecksum;
			}
		}		
		
			
		public FieldInfo Checksum
		{
			get
			{
				if (_checksum == null)
				{
					_checksum = new FieldInfo(this, FieldDataType.Binary, "checksum");
				}
				return _checksum;
			}
		}		
		
		
		/// <summary>
		/// Returns all 13 columns in declaration order, as a new array on each read, creating any
		/// column not yet cached.
		/// </summary>
		public override FieldInfo[] All
		{
			get 
			{
				return new FieldInfo[] 
				{
					PhysicalTableId, ConceptualTableId, PhysicalDatabaseId, TableNumber, Name, Prefix, Master, DataFileExtent, IndexFileExtent, DataFileMode, IndexFileMode, PfldChecksum, Checksum 
				};
			}
		}
	}

	
	
	/// <summary>
	/// Column layout of the "relationship" table: a name, integer links to a foreign key and a
	/// primary key, cardinality and extension settings, two extra field references with numeric
	/// values, operation data and a checksum.
	/// </summary>
	public class RelationshipTableInfo : TableInfo 
	{
		private FieldInfo _relationshipId;
		private FieldInfo _name;
		private FieldInfo _fromForeignKeyId;
		private FieldInfo _toPrimaryKey;
		private FieldInfo _cardinality;
		private FieldInfo _extension;
		private FieldInfo _numXFields;
		private FieldInfo _xField1Id;
		private FieldInfo _xField2Id;
		private FieldInfo _xFieldValue1;
		private FieldInfo _xFieldValue2;
		private FieldInfo _opCode;
		private FieldInfo _opData;
		private FieldInfo _checksum;

		internal RelationshipTableInfo()
			: base("relationship", true)
		{

		}
	
		public FieldInfo RelationshipId
		{
			get
			{
				if (_relationshipId == null)
				{
					_relationshipId = new FieldInfo(this, FieldDataType.Integer, "id");
				}
				return _relationshipId;
			}
		}		
		
			
		public FieldInfo Name
		{
			get
			{
				if (_name == null)
				{
					_name = new FieldInfo(this, FieldDataType.Varchar, "name");
				}
				return _name;
			}
		}		
		
			
		public FieldInfo FromForeignKeyId
		{
			get
			{
				if (_fromForeignKeyId == null)
				{
					_fromForeignKeyId = new FieldInfo(this, FieldDataType.Integer, "from_foreignkey_id");
				}
				return _fromForeignKeyId;
			}
		}		
		
			
		/// <summary>
		/// The property name has no Id suffix, but the column is "to_primarykey_id", an integer
		/// like the other key links.
		/// </summary>
		public FieldInfo ToPrimaryKey
		{
			get
			{
				if (_toPrimaryKey == null)
				{
					_toPrimaryKey = new FieldInfo(this, FieldDataType.Integer, "to_primarykey_id");
				}
				return _toPrimaryKey;
			}
		}		
		
			
		public FieldInfo Cardinality
		{
			get
			{
				if (_cardinality == null)
				{
					// Cardinality is stored as a Serial value; this class does no mapping of it to
					// any other type.
					_cardinality = new FieldInfo(this, FieldDataType.Serial, "cardinality");
				}
				return _cardinality;
			}
		}		
		
			
		public FieldInfo Extension
		{
			get
			{
				if (_extension == null)
				{
					_extension = new FieldInfo(this, FieldDataType.Boolean, "extension");
				}
				return _extension;
			}
		}		
		
			
		/// <summary>
		/// Serial count column stored next to the two xfield id and value pairs below; the class
		/// itself does not tie the count to those pairs.
		/// </summary>
		public FieldInfo NumXFields
		{
			get
			{
				if (_numXFields == null)
				{
					_numXFields = new FieldInfo(this, FieldDataType.Serial, "numxfields");
				}
				return _numXFields;
			}
		}		
		
			
		public FieldInfo XField1Id
		{
			get
			{
				if (_xField1Id == null)
				{
					_xField1Id = new FieldInfo(this, FieldDataType.Integer, "xfield1_id");
				}
				return _xField1Id;
			}
		}		
		
			
		public FieldInfo XField2Id
		{
			get
			{
				if (_xField2Id == null)
				{
					_xField2Id = new FieldInfo(this, FieldDataType.Integer, "xfield2_id");
				}
				return _xField2Id;
			}
		}		
		
			
		public FieldInfo XFieldValue1
		{
			get
			{
				if (_xFieldValue1 == null)
				{
					// Both xfield values use DoubleFloat, unlike the integer xfield ids beside
					// them.
					_xFieldValue1 = new FieldInfo(this, FieldDataType.DoubleFloat, "xfieldval1");
				}
				return _xFieldValue1;
			}
		}		
		
			
		public FieldInfo XFieldValue2
		{
			get
			{
				if (_xFieldValue2 == null)
				{
					_xFieldValue2 = new FieldInfo(this, FieldDataType.DoubleFloat, "xfieldval2");
				}
				return _xFieldValue2;
			}
		}		
		
			
		public FieldInfo OpCode
		{
			get
			{
				if (_opCode == null)
				{
					_opCode = new FieldInfo(this, FieldDataType.Boolean, "opcode");
				}
				return _opCode;
			}
		}		
		
			
		public FieldInfo OpData
		{
			get
			{
				if (_opData == null)
				{
					_opData = new FieldInfo(this, FieldDataType.Binary, "opdata");
				}
				return _opData;
			}
		}		
		
			
		public FieldInfo Checksum
		{
			get
			{
				if (_checksum == null)
				{
					_checksum = new FieldInfo(this, FieldDataType.Binary, "checksum");
				}
				return _checksum;
			}
		}		
		
		
		/// <summary>
		/// Returns all 14 columns in declaration order, as a new array on each read.
		/// </summary>
		public override FieldInfo[] All
		{
			get 
			{
				return new FieldInfo[] 
				{
					RelationshipId, Name, FromForeignKeyId, ToPrimaryKey, Cardinality, Extension, 
					NumXFields, XField1Id, XField2Id, XFieldValue1, XFieldValue2, OpCode, 
					OpData, Checksum 
				};
			}
		}
	}

#endregion DataTableInfo classes
}
