using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// ZenreTix database table containing the table description of AutomatedCategoryUpdate.
/// Each instance will contain a unique selection of columns.
/// </summary>
[DatabaseTable("AutomatedCategoryUpdate")]
[ExcludeFromCodeCoverage]
public class AutomatedCategoryUpdateTableInfo : TableInfo
{
	[DatabaseField("automatedcategoryupdate_id")]
	private readonly Int32FieldInfo _automatedCategoryUpdateId;

	[DatabaseField("trigger_type")]
	private readonly CategoryUpdateTriggerFieldInfo _triggerType;

	[DatabaseField("user_confirmation")]
	private readonly UInt16FieldInfo _userConfirmation;

	[DatabaseField("default_category")]
	private readonly Int32FieldInfo _defaultCategory;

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

	[DatabaseField("leadstatus_id")]
	private readonly Int32FieldInfo _leadstatusId;


	private SoTable _definition;

	public const string DictionaryTableName = "AutomatedCategoryUpdate";

	private readonly object _defLock = new();

	/// <summary>
	/// Internal use only. Use GetAutomatedCategoryUpdateTableInfo() method to retrieve desired table description instance.
	/// </summary>
	internal AutomatedCategoryUpdateTableInfo() : base("AutomatedCategoryUpdate")
	{
		// All fields are constructed before RegisterFields. Registering a field that has not been
		// assigned yet would hand the base class a null entry.
		_automatedCategoryUpdateId = new Int32FieldInfo(this, FieldDataType.Int32, "automatedcategoryupdate_id");
		// trigger_type uses its own CategoryUpdateTriggerFieldInfo wrapper over a SmallInteger
		// column rather than a plain UInt16FieldInfo. Restrictions on this column therefore go
		// through that wrapper's members.
		_triggerType = new CategoryUpdateTriggerFieldInfo(this, FieldDataType.SmallInteger, "trigger_type");
		_userConfirmation = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "user_confirmation");
		_defaultCategory = new Int32FieldInfo(this, FieldDataType.Int32, "default_category");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
		_leadstatusId = new Int32FieldInfo(this, FieldDataType.Int32, "leadstatus_id");

		// The list mirrors the declaration order, with leadstatus_id last. A new column needs both
		// a field and an entry here to be visible to the base TableInfo.
		RegisterFields(new FieldInfo[]
			{
				_automatedCategoryUpdateId,
				_triggerType,
				_userConfirmation,
				_defaultCategory,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_leadstatusId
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
		// Referencing this property is a compile error because the Obsolete attribute is marked as
		// an error. Its lookup uses a literal name and is repeated on every call.
		get
		{
			var quadador = QuadaDor.GetCurrent();
			return quadador.Dictionary["AutomatedCategoryUpdate"];
		}
	}

	public override SoTable Definition
	{
		get
		{
			// The SoTable is cached per instance after the first lookup. Later reads skip both the
			// lock and QuadaDor.GetCurrent().
			if (_definition == null)
			{
				lock (_defLock)
				{
					QuadaDor quadaDor = QuadaDor.GetCurrent();
					// The key is TableName, which is "AutomatedCategoryUpdate" from the base
					// constructor and matches DictionaryTableName.
					_definition = quadaDor.Dictionary[TableName];
				}
			}

			return _definition;
		}
	}

	public Int32FieldInfo AutomatedCategoryUpdateId { get { return _automatedCategoryUpdateId; } }
	public CategoryUpdateTriggerFieldInfo TriggerType { get { return _triggerType; } }
	public UInt16FieldInfo UserConfirmation { get { return _userConfirmation; } }
	public Int32FieldInfo DefaultCategory { get { return _defaultCategory; } }
	public DateTimeFieldInfo Registered { get { return _registered; } }
	public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
	public DateTimeFieldInfo Updated { get { return _updated; } }
	public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
	public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
	public Int32FieldInfo LeadstatusId { get { return _leadstatusId; } }

	/// <summary>
	/// Creates an inner join constraint which will join AutomatedCategoryUpdate table on Category table with default_category of this.AutomatedCategoryUpdate equals categoryId of Category.
	/// </summary>
	public TargetedInnerJoin<CategoryTableInfo> DefaultCategory_InnerJoin_Category
	{
		get
		{
			// A new join is created on each read. It compares default_category with the Category
			// id, so rows whose default_category has no matching category are dropped by the inner
			// join.
			var ar = TablesInfo.GetCategoryTableInfo();
			return new TargetedInnerJoin<CategoryTableInfo>(this.DefaultCategory.Equal(ar.CategoryId));
		}
	}

	/// <summary>
	/// Creates an inner join constraint which will join AutomatedCategoryUpdate table on Associate table with registered_associate_id of this.AutomatedCategoryUpdate equals associateId of Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			var ar = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(ar.AssociateId));
		}
	}

	/// <summary>
	/// Creates an inner join constraint which will join AutomatedCategoryUpdate table on Associate table with updated_associate_id of this.AutomatedCategoryUpdate equals associateId of Associate.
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
	/// Creates an inner join constraint which will join AutomatedCategoryUpdate table on Leadstatus table with leadstatus_id of this.AutomatedCategoryUpdate equals leadstatusId of Leadstatus.
	/// </summary>
	public TargetedInnerJoin<LeadstatusTableInfo> LeadstatusId_InnerJoin_Leadstatus
	{
		get
		{
			// The same applies to leadstatus_id: an inner join drops rows with no matching
			// Leadstatus row.
			var ar = TablesInfo.GetLeadstatusTableInfo();
			return new TargetedInnerJoin<LeadstatusTableInfo>(this.LeadstatusId.Equal(ar.LeadstatusId));
		}
	}
}
