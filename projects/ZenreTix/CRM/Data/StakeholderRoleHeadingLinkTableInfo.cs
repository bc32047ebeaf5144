using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {

	/// <summary>
	/// The schema representation of the StakeholderRoleHeadingLink table, an instance of the <see cref="TableInfo"/> class.
	/// </summary>
	/// <remarks>The Runtime Definition of the StakeholderRoleHeadingLink table is accessible via the <see cref="SoTable"/> Definition property on this class.</remarks>
	[DatabaseTable("StakeholderRoleHeadingLink")]
	[ExcludeFromCodeCoverage]
	public class StakeholderRoleHeadingLinkTableInfo : TableInfo {
		/// <summary>
		/// A constant containing the StakeholderRoleHeadingLink name as defined in the dictionary
		/// </summary>
		public const string DictionaryTableName = "StakeholderRoleHeadingLink";
		/// <summary>
		/// The StakeholderRoleHeadingLink tableNumber as defined in the dictionary
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;
		/// <summary>
		/// Marked obsolete with error set to true, so any reference fails to compile. Instances
		/// read Definition instead.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Each DatabaseField name must match the column string used for that field in the
		/// constructor.
		/// </summary>
		[DatabaseField("stakeholderroleheadinglink_id")]
		readonly Int32FieldInfo _stakeholderRoleHeadingLinkId;

		[DatabaseField("stakeholderrole_id")]
		readonly Int32FieldInfo _stakeholderRoleId;

		[DatabaseField("heading_id")]
		readonly Int32FieldInfo _headingId;

		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// updatedCount is unsigned 16-bit, with range 0 through 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Cached dictionary entry. It is null until Definition is first read.
		/// </summary>
		private SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// The Runtime Definition of the StakeholderRoleHeadingLink table from the Dictionary
		/// </summary>
		public override SoTable Definition {
			// The first read resolves the table from the current dictionary and caches it. A null
			// result means the lookup runs again on the next read.
			get {
				if (_definition == null) {
					// The lock serialises only the write. Concurrent first readers may each
					// perform the lookup.
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Internal constructor. Instances are obtained inside this assembly, for example through
		/// TablesInfo.
		/// </summary>
		internal StakeholderRoleHeadingLinkTableInfo()
			:base(DictionaryTableName) {
			_stakeholderRoleHeadingLinkId = new Int32FieldInfo(this, FieldDataType.Id, "stakeholderroleheadinglink_id");
			_stakeholderRoleId = new Int32FieldInfo(this, FieldDataType.Id, "stakeholderrole_id");
			_headingId = new Int32FieldInfo(this, FieldDataType.Id, "heading_id");
			// registered and updated carry the UTC date-time type.
			_registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Registration order follows declaration order: key, link columns, then audit columns.
			this.RegisterFields(
				_stakeholderRoleHeadingLinkId,
				_stakeholderRoleId,
				_headingId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount);
		}

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.stakeholderroleheadinglink_id" field
		/// </summary>
		public Int32FieldInfo StakeholderRoleHeadingLinkId => _stakeholderRoleHeadingLinkId;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.stakeholderrole_id" field
		/// </summary>
		public Int32FieldInfo StakeholderRoleId => _stakeholderRoleId;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.heading_id" field
		/// </summary>
		public Int32FieldInfo HeadingId => _headingId;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.registered" field
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.registered_associate_id" field
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.updated" field
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.updated_associate_id" field
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// The mapped "StakeholderRoleHeadingLink.updatedCount" field
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// A mapped inner join between the StakeholderRoleHeadingLink.stakeholderrole_id and StakeholderRole.stakeholderrole_id tables
		/// </summary>
		public TargetedInnerJoin<StakeholderRoleTableInfo> StakeholderRoleId_InnerJoin_StakeholderRole {
			// Each read creates a fresh join object, with the StakeholderRole side supplied by
			// TablesInfo.
			get {
				var right = TablesInfo.GetStakeholderRoleTableInfo();
				// Inner join, so rows without a matching StakeholderRole are omitted.
				return new TargetedInnerJoin<StakeholderRoleTableInfo>(this.StakeholderRoleId.Equal(right.StakeholderRoleId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StakeholderRoleHeadingLink.heading_id and Heading.heading_id tables
		/// </summary>
		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading {
			get {
				var right = TablesInfo.GetHeadingTableInfo();
				// heading_id is matched to Heading.heading_id. Rows with no matching heading are
				// omitted.
				return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(right.HeadingId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StakeholderRoleHeadingLink.registered_associate_id and Associate.associate_id tables
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			// Inner join on the registering associate. An unmatched registered_associate_id
			// removes the row.
			get {
				var right = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StakeholderRoleHeadingLink.updated_associate_id and Associate.associate_id tables
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			// Second join to Associate, on the updating associate. Using it together with the
			// registered join references Associate twice.
			get {
				var right = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
			}
		}
	}
} // end namespace
