using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// ZenreTix database table containing the table description of AudienceVisibility.
/// Each instance will contain a unique selection of columns.
/// </summary>
[DatabaseTable("AudienceVisibility")]
[ExcludeFromCodeCoverage]
public class AudienceVisibilityTableInfo : TableInfo
{
	[DatabaseField("AudienceVisibility_id")]
	private readonly Int32FieldInfo _audienceVisibilityId;

	[DatabaseField("sourceTable")]
	private readonly UInt16FieldInfo _sourceTable;

	[DatabaseField("sourceRecord")]
	private readonly Int32FieldInfo _sourceRecord;

	[DatabaseField("controllingTable")]
	private readonly UInt16FieldInfo _controllingTable;

	[DatabaseField("controllingRecord")]
	private readonly Int32FieldInfo _controllingRecord;

	[DatabaseField("constraintEnabled")]
	private readonly UInt16FieldInfo _constraintEnabled;

	[DatabaseField("comment")]
	private readonly StringFieldInfo _comment;

	[DatabaseField("extraInfo")]
	private readonly Int32FieldInfo _extraInfo;

	[DatabaseField("registered")]
	private readonly DateTimeFieldInfo _registered;

	[DatabaseField("registered_associate_id")]
	private readonly Int32FieldInfo _registeredAssociateId;

	[DatabaseField("updated")]
	private readonly DateTimeFieldInfo _updated;

	[DatabaseField("updated_associate_id")]
	private readonly Int32FieldInfo _updatedAssociateId;

	[DatabaseField("updatedCount")]
	private readonly UInt16FieldInfo _updatedCount;


	private SoTable _definition;

	public const string DictionaryTableName = "AudienceVisibility";

	private readonly object _defLock = new();

	/// <summary>
	/// Internal use only. Use GetAudienceVisibilityTableInfo() method to retrieve desired table description instance.
	/// </summary>
	internal AudienceVisibilityTableInfo() : base("AudienceVisibility")
	{
		// Each field object is built before RegisterFields runs, because RegisterFields reads
		// these members and would otherwise receive nulls. The constructor is internal, so
		// instances come only from the table-info lookup methods.
		_audienceVisibilityId = new Int32FieldInfo(this, FieldDataType.Int32, "AudienceVisibility_id");
		// sourceTable is declared with FieldDataType.Integer but exposed through UInt16FieldInfo.
		// Keep the wrapper type and the declared type as they are when editing the column.
		_sourceTable = new UInt16FieldInfo(this, FieldDataType.Integer, "sourceTable");
		_sourceRecord = new Int32FieldInfo(this, FieldDataType.Int32, "sourceRecord");
		_controllingTable = new UInt16FieldInfo(this, FieldDataType.Integer, "controllingTable");
		_controllingRecord = new Int32FieldInfo(this, FieldDataType.Int32, "controllingRecord");
		_constraintEnabled = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "constraintEnabled");
		_comment = new StringFieldInfo(this, FieldDataType.Text, "comment");
		_extraInfo = new Int32FieldInfo(this, FieldDataType.Int32, "extraInfo");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");

		// Registration follows the declaration order above. A column added to the class must also
		// be added here, or the base TableInfo will not know about it.
		RegisterFields(new FieldInfo[]
			{
				_audienceVisibilityId,
				_sourceTable,
				_sourceRecord,
				_controllingTable,
				_controllingRecord,
				_constraintEnabled,
				_comment,
				_extraInfo,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount
			});
	}

	/// <summary>
	/// Used when creating select queries. Use this instead of member variable _tableNumber.
	/// Created as a safeguard since this class is used as a singleton class, and shared among
	/// all current threads. The Dictionary table number is stored for the current database. 
	/// As this table is defined as system table, it is allowed to use another tableno, 
	/// if configured this way in the Dictionary. Failing to adapt to this me propagate errors
	/// down to the sql level. 
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;


	/// <summary>
	/// Absolete parameter, use instance property Definition or static tablenumber instead
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition
	{
		// The Obsolete attribute sets error to true, so any code that references this property
		// fails to compile. Unlike Definition, it looks the table up on every call and caches
		// nothing.
		get
		{
			var quadador = QuadaDor.GetCurrent();
			return quadador.Dictionary["AudienceVisibility"];
		}
	}

	public override SoTable Definition
	{
		get
		{
			// The table definition is looked up once per instance and then reused. After the first
			// successful read, later calls return the cached SoTable even if
			// QuadaDor.GetCurrent() would now point at another database.
			if (_definition == null)
			{
				lock (_defLock)
				{
					// The lookup is keyed by TableName, the name passed to the base constructor,
					// so it follows the dictionary's configuration for this table rather than a
					// fixed table number.
					QuadaDor quadaDor = QuadaDor.GetCurrent();
					_definition = quadaDor.Dictionary[TableName];
				}
			}

			return _definition;
		}
	}

	public Int32FieldInfo AudienceVisibilityId { get { return _audienceVisibilityId; } }
	public UInt16FieldInfo SourceTable { get { return _sourceTable; } }
	public Int32FieldInfo SourceRecord { get { return _sourceRecord; } }
	public UInt16FieldInfo ControllingTable { get { return _controllingTable; } }
	public Int32FieldInfo ControllingRecord { get { return _controllingRecord; } }
	public UInt16FieldInfo ConstraintEnabled { get { return _constraintEnabled; } }
	public StringFieldInfo Comment { get { return _comment; } }
	public Int32FieldInfo ExtraInfo { get { return _extraInfo; } }
	public DateTimeFieldInfo Registered { get { return _registered; } }
	public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
	public DateTimeFieldInfo Updated { get { return _updated; } }
	public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
	public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

	/// <summary>
	/// Creates an inner join constraint which will join AudienceVisibility table on Associate table with registered_associate_id of this.AudienceVisibility equals associateId of Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			// Each access builds a new join object. The Associate table info is fetched from
			// TablesInfo every time, not stored on this instance.
			var ar = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(ar.AssociateId));
		}
	}

	/// <summary>
	/// Creates an inner join constraint which will join AudienceVisibility table on Associate table with updated_associate_id of this.AudienceVisibility equals associateId of Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			var ar = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(ar.AssociateId));
		}
	}

    /// <summary>
    /// Creates restriction for fetching from index IDX_SOURCETABLE (sourceTable)
    /// </summary>
    public Restriction IdxSourceTable(short sourceTable)
    {
        // The short argument is wrapped with S.Parameter and compared by equality against the
        // UInt16 column. A negative value is still passed through as given.
        return SourceTable.Equal(S.Parameter(sourceTable, true));
    }

    /// <summary>
    /// Creates restriction for fetching from index IDX_CONTROLLINGTABLE (controllingTable)
    /// </summary>
    public Restriction IdxControllingTable(short controllingTable)
    {
        // This restriction has the same shape as IdxSourceTable but targets controllingTable, so
        // filtering on it can use the controlling-table index.
        return ControllingTable.Equal(S.Parameter(controllingTable, true));
    }
}
