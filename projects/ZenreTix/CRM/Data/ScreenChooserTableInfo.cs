/*
 * Describes the screen_chooser database table for the query layer: one typed field descriptor per
 * column, a lazily cached dictionary definition, and ready-made join conditions to the associate,
 * ejscript and extra-tables tables. The constructor builds every descriptor and registers them
 * with the TableInfo base in one call, so the descriptor properties are usable as soon as an
 * instance exists. Definition and DictionaryTableNumber read the runtime dictionary through
 * QuadaDor.GetCurrent() on first use and reuse the cached entry afterwards. Each join property
 * builds a fresh condition on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name given here matches the one passed to the base constructor and the
	/// DictionaryTableName constant; all three are the literal screen_chooser.
	/// </summary>
	[DatabaseTable("screen_chooser")]
	[ExcludeFromCodeCoverage]
	public class ScreenChooserTableInfo : TableInfo
	{
		/// <summary>
		/// Each DatabaseField attribute names the same column string that the constructor passes
		/// when it creates that field's descriptor.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _screenChooserId;
		[DatabaseField("screen_type")]
		private readonly UInt16FieldInfo _screenType;
		[DatabaseField("screen_target")]
		private readonly Int32FieldInfo _screenTarget;
		[DatabaseField("ejscript")]
		private readonly StringFieldInfo _ejscript;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
		[DatabaseField("enabled")]
		private readonly UInt16FieldInfo _enabled;
		[DatabaseField("unique_identifier")]
		private readonly StringFieldInfo _uniqueIdentifier;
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
		[DatabaseField("ejscript_id")]
		private readonly Int32FieldInfo _ejscriptId;

		/// <summary>
		/// Holds the dictionary entry after the first Definition read; null until then.
		/// </summary>
		private SoTable _definition;
		private object _defLock = new object();

		/// <summary>string with the name of the dictionary table</summary>
		public const string DictionaryTableName = "screen_chooser";
		///<summary>The dictionary table number for this table</summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>runtime definition of this table.</summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Returns the cached entry without locking once it is set; while it is still null, each
		/// caller takes _defLock and assigns the entry found under DictionaryTableName in the
		/// current dictionary, so later reads skip the lookup.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition != null) return _definition;
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}

		/// <summary>
		/// Internal, so instances are created only inside this assembly; the fields are built one
		/// by one and then handed to RegisterFields as a single array of 13 descriptors.
		/// </summary>
		internal ScreenChooserTableInfo() : base("screen_chooser")
		{
			_screenChooserId = new Int32FieldInfo(this, FieldDataType.Int, "id");
			_screenType = new UInt16FieldInfo(this, FieldDataType.UInt16, "screen_type");
			_screenTarget = new Int32FieldInfo(this, FieldDataType.UInt, "screen_target");
			_ejscript = new StringFieldInfo(this, FieldDataType.Text, "ejscript");
			_description = new StringFieldInfo(this, FieldDataType.VarChar, "description");
			_enabled = new UInt16FieldInfo(this, FieldDataType.UInt16, "enabled");
			_uniqueIdentifier = new StringFieldInfo(this, FieldDataType.VarChar, "unique_identifier");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_ejscriptId = new Int32FieldInfo(this, FieldDataType.Int, "ejscript_id");
			// The array lists the descriptors in the same order as the field declarations, and
			// every descriptor the properties below return is part of it.
			RegisterFields(new FieldInfo[] {
				_screenChooserId,
				_screenType,
				_screenTarget,
				_ejscript,
				_description,
				_enabled,
				_uniqueIdentifier,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_ejscriptId
			});
		}

			
		/// <summary>
		/// Screen chooser primary key
		/// </summary>
		public Int32FieldInfo ScreenChooserId { get { return _screenChooserId; } }

		/// <summary>
		/// Entry, List, ListContact, ListPerson
		/// </summary>
		public UInt16FieldInfo ScreenType { get { return _screenType; } }

		/// <summary>
		/// Target group for keyboard shortcuts
		/// </summary>
		public Int32FieldInfo ScreenTarget { get { return _screenTarget; } }

		/// <summary>
		/// Link to ejscript
		/// </summary>
		public StringFieldInfo Ejscript { get { return _ejscript; } }

		/// <summary>
		/// Description of screen inserted into ejscript
		/// </summary>
		public StringFieldInfo Description { get { return _description; } }

		/// <summary>
		/// Enabled for the user
		/// </summary>
		public UInt16FieldInfo Enabled { get { return _enabled; } }

		/// <summary>
		/// The id of web screens
		/// </summary>
		public StringFieldInfo UniqueIdentifier { get { return _uniqueIdentifier; } }

		public DateTimeFieldInfo Registered { get { return _registered; } }

		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		public DateTimeFieldInfo Updated { get { return _updated; } }

		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		public Int32FieldInfo EjscriptId { get { return _ejscriptId; } }

		/// <summary>
		/// Each read fetches the associate table descriptor from TablesInfo and builds a new inner
		/// join whose condition is registered_associate_id equal to that table's AssociateId; the
		/// next property does the same for updated_associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { var table = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId)); } }

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { var table = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId)); } }

		/// <summary>
		/// Inner join on ejscript_id equal to the ejscript table's EjscriptId, so rows without a
		/// matching ejscript row drop out of the result.
		/// </summary>
		public TargetedInnerJoin<EjscriptTableInfo> EjscriptId_InnerJoin_Ejscript { get { var table = TablesInfo.GetEjscriptTableInfo(); return new TargetedInnerJoin<EjscriptTableInfo>(EjscriptId.Equal(table.EjscriptId)); } }

		/// <summary>
		/// The three left outer joins here all start from this table's id but each matches a
		/// different ExtraTables column, ScreenChooserEntry, ScreenChooserAll or ScreenChooserEdit;
		/// being outer joins, they keep screen_chooser rows that have no match.
		/// </summary>
		public TargetedLeftOuterJoin<ExtraTablesTableInfo> LeftOuterJoin_ExtraTables_ScreenChooserEntry { get { var table = TablesInfo.GetExtraTablesTableInfo(); return new TargetedLeftOuterJoin<ExtraTablesTableInfo>(ScreenChooserId.Equal(table.ScreenChooserEntry)); } }

		public TargetedLeftOuterJoin<ExtraTablesTableInfo> LeftOuterJoin_ExtraTables_ScreenChooserAll { get { var table = TablesInfo.GetExtraTablesTableInfo(); return new TargetedLeftOuterJoin<ExtraTablesTableInfo>(ScreenChooserId.Equal(table.ScreenChooserAll)); } }

		public TargetedLeftOuterJoin<ExtraTablesTableInfo> LeftOuterJoin_ExtraTables_ScreenChooserEdit { get { var table = TablesInfo.GetExtraTablesTableInfo(); return new TargetedLeftOuterJoin<ExtraTablesTableInfo>(ScreenChooserId.Equal(table.ScreenChooserEdit)); } }
	}
}
