using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// ZenreTix database table containing the table description of available_fonts.
/// Each instance will contain a unique selection of columns.
/// </summary>
[DatabaseTable("available_fonts")]
[ExcludeFromCodeCoverage]
public class AvailableFontsTableInfo : TableInfo
{
	[DatabaseField("available_fonts_id")]
	private readonly Int32FieldInfo _availableFontsId;

	[DatabaseField("display_name")]
	private readonly StringFieldInfo _displayName;

	[DatabaseField("font_family")]
	private readonly StringFieldInfo _fontFamily;

	[DatabaseField("css_path")]
	private readonly StringFieldInfo _cssPath;

	[DatabaseField("rank")]
	private readonly Int32FieldInfo _rank;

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

	[DatabaseField("deleted")]
	private readonly UInt16FieldInfo _deleted;


	private SoTable _definition;

	public const string DictionaryTableName = "available_fonts";

	private readonly object _defLock = new();

	/// <summary>
	/// Internal use only. Use GetAvailableFontsTableInfo() method to retrieve desired table description instance.
	/// </summary>
	internal AvailableFontsTableInfo() : base("available_fonts")
	{
		// Each field object must exist before RegisterFields is called below. Its column name
		// string must match the DatabaseField attribute on the member.
		_availableFontsId = new Int32FieldInfo(this, FieldDataType.Int32, "available_fonts_id");
		_displayName = new StringFieldInfo(this, FieldDataType.Text, "display_name");
		_fontFamily = new StringFieldInfo(this, FieldDataType.Text, "font_family");
		_cssPath = new StringFieldInfo(this, FieldDataType.Text, "css_path");
		// rank is declared as FieldDataType.Int, unlike the Int32 id columns. It is still exposed
		// as an Int32FieldInfo.
		_rank = new Int32FieldInfo(this, FieldDataType.Int, "rank");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
		// deleted is a SmallInteger column exposed as UInt16FieldInfo. It is an ordinary column
		// here, and nothing in this class filters rows by it.
		_deleted = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "deleted");

		// Registration order follows declaration order, ending with deleted. A column added to the
		// class without an entry here is not registered.
		RegisterFields(new FieldInfo[]
			{
				_availableFontsId,
				_displayName,
				_fontFamily,
				_cssPath,
				_rank,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_deleted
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
		// Any reference to this property fails to compile. It repeats the dictionary lookup on
		// each call using the literal "available_fonts".
		get
		{
			var quadador = QuadaDor.GetCurrent();
			return quadador.Dictionary["available_fonts"];
		}
	}

	public override SoTable Definition
	{
		get
		{
			// The result is cached per instance, so the dictionary is consulted only until the
			// first non-null SoTable is stored.
			if (_definition == null)
			{
				lock (_defLock)
				{
					QuadaDor quadaDor = QuadaDor.GetCurrent();
					_definition = quadaDor.Dictionary[TableName];
				}
			}

			return _definition;
		}
	}

	public Int32FieldInfo AvailableFontsId { get { return _availableFontsId; } }
	public StringFieldInfo DisplayName { get { return _displayName; } }
	public StringFieldInfo FontFamily { get { return _fontFamily; } }
	public StringFieldInfo CssPath { get { return _cssPath; } }
	public Int32FieldInfo Rank { get { return _rank; } }
	public DateTimeFieldInfo Registered { get { return _registered; } }
	public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
	public DateTimeFieldInfo Updated { get { return _updated; } }
	public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
	public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
	public UInt16FieldInfo Deleted { get { return _deleted; } }

	/// <summary>
	/// Creates an inner join constraint which will join AvailableFonts table on Associate table with registered_associate_id of this.AvailableFonts equals associateId of Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			// Each read builds a fresh inner join against Associate. Rows whose
			// registered_associate_id has no matching associate are excluded.
			var ar = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(ar.AssociateId));
		}
	}

	/// <summary>
	/// Creates an inner join constraint which will join AvailableFonts table on Associate table with updated_associate_id of this.AvailableFonts equals associateId of Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			// The same holds for updated_associate_id: the join is rebuilt on each access and
			// keeps only rows with a matching associate.
			var ar = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(ar.AssociateId));
		}
	}
}
