using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{

	/// <summary>
	/// Generated class representing a column set on the underlying database-table "<c>form_field_restriction</c>"
	/// </summary>
	[DatabaseTable("form_field_restriction")]
	[ExcludeFromCodeCoverage] //  (this is generated code, only tested when it behaves badly)
	public class FormFieldRestrictionTableInfo : TableInfo {
		/// <remarks>Database field <b>form_field_restriction_id</b> warning <b>this field is not null</b> of datatype <b>int32</b>.   Title: &quot;FormFieldRestrictionId&quot;</remarks>
		[DatabaseField("form_field_restriction_id")]
		private readonly Int32FieldInfo _formFieldRestrictionId;

		/// <remarks>Database field <b>field_identifier</b> warning <b>this field is not null</b> of datatype <b>char</b>.   Title: &quot;Field ID&quot;</remarks>
		[DatabaseField("field_identifier")]
		private readonly StringFieldInfo _fieldIdentifier;

		/// <remarks>locking property: FieldRestriction, prop index: 2, dbType: short,tblnr:104 Database field <b>field_restriction</b> warning <b>this field is not null</b> of datatype <b>tinyint</b>.   Title: &quot;Field Restriction&quot;</remarks>
		[DatabaseField("field_restriction")]
		private readonly FormFieldRestrictionTypeFieldInfo _fieldRestriction;

		/// <remarks>Database field <b>registered</b> warning <b>this field is not null</b> of datatype <b>datetime</b> with default value: (getDate()).   Title: &quot;Registered&quot;</remarks>
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		/// <remarks>Database field <b>registered_associate_id</b> warning <b>this field is not null</b> of datatype <b>int32</b>.   Title: &quot;Registered By ID&quot;</remarks>
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		/// <remarks>Database field <b>updated</b> warning <b>this field is not null</b> of datatype <b>datetime</b> with default value: (getDate()).   Title: &quot;Updated&quot;</remarks>
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		/// <remarks>Database field <b>updated_associate_id</b> warning <b>this field is not null</b> of datatype <b>int32</b>.   Title: &quot;Updated By ID&quot;</remarks>
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <remarks>locking property: UpdatedCount, prop index: 1, dbType: short,tblnr:104 Database field <b>updatedCount</b> warning <b>this field is not null</b> of datatype <b>tinyint</b> with default value: (0).   Title: &quot;Updated Count&quot;</remarks>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Cached table definition; it stays null until Definition is first read.
		/// </summary>
		private SoTable? _definition;

		/// <summary>
		/// This name is the key for the dictionary lookup and matches the name passed to the base
		/// constructor.
		/// </summary>
		public const string DictionaryTableName = "form_field_restriction";
		/// <summary>
		/// Reading this resolves Definition, so it needs a current database dictionary on first
		/// use.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// With the error flag set, any reference fails at compile time. The message names the
		/// members to use instead.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Resolved lazily from the current database's dictionary and then kept for this instance.
		/// Threads that see null at the same moment each look it up under the lock, and the last
		/// assignment stays.
		/// </summary>
		public override SoTable Definition {
			get {
				if (_definition is null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Each instance has its own lock object, so separate instances never contend with each
		/// other.
		/// </summary>
		private object _defLock = new();

		/// <summary>
		/// All eight column objects are created before RegisterFields, which receives their values.
		/// A column added later needs a field, an assignment here and an entry in that call.
		/// </summary>
		internal FormFieldRestrictionTableInfo() : base("form_field_restriction")
		{
			_formFieldRestrictionId = new Int32FieldInfo(this, FieldDataType.Int32, "form_field_restriction_id");
			_fieldIdentifier = new StringFieldInfo(this, FieldDataType.String, "field_identifier");
			// The restriction uses its own field info type over a non-null tinyint column with no
			// default, so inserts must supply it.
			_fieldRestriction = new FormFieldRestrictionTypeFieldInfo(this, FieldDataType.UInt8, "field_restriction");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// A tinyint with default 0 held in a UInt16 field info; every stored value from 0 to
			// 255 fits.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt8, "updatedCount");
			RegisterFields(_formFieldRestrictionId, _fieldIdentifier, _fieldRestriction, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}

		public Int32FieldInfo FormFieldRestrictionId => _formFieldRestrictionId;
		public StringFieldInfo FieldIdentifier => _fieldIdentifier;

		/// <remarks>database field <b>field_restriction</b></remarks>
		public FormFieldRestrictionTypeFieldInfo FieldRestriction => _fieldRestriction;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <remarks>database field <b>updatedCount</b> warning <b>this field is not null</b> with default value (0)</remarks>
		public UInt16FieldInfo UpdatedCount => _updatedCount;
		/// <summary>
		/// Each read builds a new inner join. Both audit columns are non-null, so only a missing
		/// associate row drops a restriction row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get {
				AssociateTableInfo target_t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target_t.AssociateId));
			}
		}

		/// <summary>
		/// This join targets the same associate table info as the registered join, so using both
		/// adds two conditions against one table object.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get {
				AssociateTableInfo target_t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target_t.AssociateId));
			}
		}
	}
}
