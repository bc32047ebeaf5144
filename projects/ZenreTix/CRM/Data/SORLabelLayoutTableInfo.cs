/*
 * Describes the columns of the SORLabelLayout table as field objects that queries can be built
 * from. The constructor creates one descriptor per column, each tied to this table with a data
 * type and a column name, and hands them all to the base class through RegisterFields. Read-only
 * properties return the descriptors. Two join properties pair the registered and updated associate
 * id columns with the associate table's id. The table's dictionary definition is fetched from the
 * current QuadaDor on first use and then cached.
 */
#pragma warning disable 1591, 1572, 1573
namespace ZenreTix.CRM.Data {
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

/// <summary>
/// Provides generated meta data for the SORLabelLayout table in the ZenreTix.CRM database
/// </summary>
[DatabaseTable("SORLabelLayout")]
[ExcludeFromCodeCoverage]
public class SORLabelLayoutTableInfo: TableInfo {

	public const string DictionaryTableName = "SORLabelLayout";
	/// <summary>
	/// Reads Definition, so the first call performs the dictionary lookup and needs a current
	/// QuadaDor.
	/// </summary>
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	/// <summary>
	/// The Obsolete error flag makes any reference a compile error; unlike Definition, it would
	/// repeat the dictionary lookup on every read instead of caching.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

	private SoTable _definition;
	private object _defLock = new object();

	/// <summary>
	/// The lock is entered only while the cached value is null. If the lookup itself returns null,
	/// nothing is cached and the next read looks the table up again.
	/// </summary>
	public override SoTable Definition {
		get {
			if (_definition == null)
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			return _definition;
		}
	}

	/// <summary>
	/// Each attribute carries the same column string that the constructor later passes to the
	/// descriptor, so a rename has to change both places.
	/// </summary>
	[DatabaseField("SORLabelLayout_id")]
	readonly Int32FieldInfo _sORLabelLayoutId;
	[DatabaseField("name")]
	readonly StringFieldInfo _name;
	/// <summary>
	/// The real-valued size and margin columns are held as plain FieldInfo rather than a typed
	/// subclass, matching FieldDataType.Real below.
	/// </summary>
	[DatabaseField("paperWidth")]
	readonly FieldInfo _paperWidth;
	[DatabaseField("paperHeight")]
	readonly FieldInfo _paperHeight;
	[DatabaseField("topMargin")]
	readonly FieldInfo _topMargin;
	[DatabaseField("bottomMargin")]
	readonly FieldInfo _bottomMargin;
	[DatabaseField("leftMargin")]
	readonly FieldInfo _leftMargin;
	[DatabaseField("rightMargin")]
	readonly FieldInfo _rightMargin;
	[DatabaseField("countColumns")]
	readonly UInt16FieldInfo _countColumns;
	[DatabaseField("countRows")]
	readonly UInt16FieldInfo _countRows;
	[DatabaseField("orientation")]
	readonly UInt16FieldInfo _orientation;
	[DatabaseField("printWidth")]
	readonly FieldInfo _printWidth;
	[DatabaseField("labelHeight")]
	readonly FieldInfo _labelHeight;
	[DatabaseField("registered")]
	readonly DateTimeFieldInfo _registered;
	[DatabaseField("registered_associate_id")]
	readonly Int32FieldInfo _registeredAssociateId;
	[DatabaseField("updated")]
	readonly DateTimeFieldInfo _updated;
	[DatabaseField("updated_associate_id")]
	readonly Int32FieldInfo _updatedAssociateId;
	[DatabaseField("updatedCount")]
	readonly UInt16FieldInfo _updatedCount;
	[DatabaseField("description")]
	readonly StringFieldInfo _description;

	/// <summary>
	/// Internal, so only code in this assembly creates it. The table name reaches the base
	/// constructor before any field is built, and each descriptor receives this as its owning
	/// table.
	/// </summary>
	internal SORLabelLayoutTableInfo() : base(DictionaryTableName) {
		_sORLabelLayoutId = new Int32FieldInfo(this, FieldDataType.Integer, "SORLabelLayout_id");
		_name = new StringFieldInfo(this, FieldDataType.FixedLengthText, "name");
		_paperWidth = new FieldInfo(this, FieldDataType.Real, "paperWidth");
		_paperHeight = new FieldInfo(this, FieldDataType.Real, "paperHeight");
		_topMargin = new FieldInfo(this, FieldDataType.Real, "topMargin");
		_bottomMargin = new FieldInfo(this, FieldDataType.Real, "bottomMargin");
		_leftMargin = new FieldInfo(this, FieldDataType.Real, "leftMargin");
		_rightMargin = new FieldInfo(this, FieldDataType.Real, "rightMargin");
		_countColumns = new UInt16FieldInfo(this, FieldDataType.Short, "countColumns");
		_countRows = new UInt16FieldInfo(this, FieldDataType.Short, "countRows");
		_orientation = new UInt16FieldInfo(this, FieldDataType.Short, "orientation");
		_printWidth = new FieldInfo(this, FieldDataType.Real, "printWidth");
		_labelHeight = new FieldInfo(this, FieldDataType.Real, "labelHeight");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateWithTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateWithTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
		_description = new StringFieldInfo(this, FieldDataType.FixedLengthText, "description");

		// All nineteen descriptors are passed in declaration order; a column added to the class
		// must also be listed here to be registered with the base table.
		RegisterFields(_sORLabelLayoutId, _name, _paperWidth, _paperHeight, _topMargin, _bottomMargin, _leftMargin, _rightMargin, _countColumns, _countRows, _orientation, _printWidth, _labelHeight, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _description);
	}

	public Int32FieldInfo SORLabelLayoutId { get { return _sORLabelLayoutId; } }

	public StringFieldInfo Name { get { return _name; } }

	public FieldInfo PaperWidth { get { return _paperWidth; } }

	public FieldInfo PaperHeight { get { return _paperHeight; } }

	public FieldInfo TopMargin { get { return _topMargin; } }

	public FieldInfo BottomMargin { get { return _bottomMargin; } }

	public FieldInfo LeftMargin { get { return _leftMargin; } }

	public FieldInfo RightMargin { get { return _rightMargin; } }

	public UInt16FieldInfo CountColumns { get { return _countColumns; } }

	public UInt16FieldInfo CountRows { get { return _countRows; } }

	public UInt16FieldInfo Orientation { get { return _orientation; } }

	public FieldInfo PrintWidth { get { return _printWidth; } }

	public FieldInfo LabelHeight { get { return _labelHeight; } }

	public DateTimeFieldInfo Registered { get { return _registered; } }

	public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

	public DateTimeFieldInfo Updated { get { return _updated; } }

	public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

	public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

	public StringFieldInfo Description { get { return _description; } }

	/// <summary>
	/// Each read fetches the associate table descriptor from TablesInfo and returns a new join on
	/// RegisteredAssociateId equal to its AssociateId; nothing is cached.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
		AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
		return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
	} }

	/// <summary>
	/// Built the same way as the join above but compares UpdatedAssociateId, so both joins reach
	/// the same associate table through different columns.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
		AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
		return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
	} }

}
}
#pragma warning restore 1591, 1572, 1573
