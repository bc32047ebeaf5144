/*
 * Describes the DocTmplGroupLink table to the query layer, building one field-info object per
 * column in the constructor and registering them. Inner-join properties connect its doctmpl_id,
 * group_id and associate columns to the DocTmpl, UserGroup and Associate table descriptions. The
 * table's dictionary definition is looked up through QuadaDor.GetCurrent() on first read and then
 * kept on the instance. DocTmplTableInfo links back to this table with a left outer join on the
 * same template id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
	[DatabaseTable("DocTmplGroupLink")]
	[ExcludeFromCodeCoverage]
	public class DocTmplGroupLinkTableInfo : TableInfo {

		public const string DictionaryTableName = "DocTmplGroupLink";
		/// <summary>
		/// Goes through Definition, so reading the number triggers the dictionary lookup if nothing
		/// has been cached yet.
		/// </summary>
		public int DictionaryTableNumber { get { return this.Definition.TableNumber; }  } 

		/// <summary>
		/// Marked obsolete with the error flag set to true, so any code that references this static
		/// property fails to compile. It also bypasses the instance's cached definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
		public static SoTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		SoTable _definition = null;
		public override SoTable Definition {
			get {
				// The null test sits outside the lock, so reads after a non-null result never
				// lock. If the dictionary lookup yields null, _definition stays null and the next
				// read looks it up again.
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Each instance has its own lock object, and its initializer runs before the constructor
		/// body.
		/// </summary>
		object _defLock = new object();

		internal DocTmplGroupLinkTableInfo() : base("DocTmplGroupLink") {
			// Each field is bound to this table and given its data type and column name. The names
			// match the DatabaseField attributes on the backing fields below.
			_doctmplgrouplinkId = new Int32FieldInfo( this, FieldDataType.Int32, "doctmplgrouplink_id" );
			_docTmplId = new Int32FieldInfo( this, FieldDataType.Int32, "doctmpl_id" );
			_groupId = new Int32FieldInfo( this, FieldDataType.Int32, "group_id" );
			_registered = new DateTimeFieldInfo( this, FieldDataType.Date, "registered" );
			_registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "registered_associate_id" );
			_updated = new DateTimeFieldInfo( this, FieldDataType.Date, "updated" );
			_updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "updated_associate_id" );
			_updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16, "updatedCount" );

			RegisterFields(
				_doctmplgrouplinkId,
				_docTmplId,
				_groupId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount
			);
		}

		[DatabaseField("doctmplgrouplink_id")]
		private  readonly Int32FieldInfo _doctmplgrouplinkId;
		public Int32FieldInfo DoctmplgrouplinkId{
			get{ return _doctmplgrouplinkId; }
		}

		[DatabaseField("doctmpl_id")]
		private  readonly Int32FieldInfo _docTmplId;
		public Int32FieldInfo DocTmplId{
			get{ return _docTmplId; }
		}

		[DatabaseField("group_id")]
		private  readonly Int32FieldInfo _groupId;
		public Int32FieldInfo GroupId{
			get{ return _groupId; }
		}

		[DatabaseField("registered")]
		private  readonly DateTimeFieldInfo _registered;
		public DateTimeFieldInfo Registered{
			get{ return _registered; }
		}

		[DatabaseField("registered_associate_id")]
		private  readonly Int32FieldInfo _registeredAssociateId;
		public Int32FieldInfo RegisteredAssociateId{
			get{ return _registeredAssociateId; }
		}

		[DatabaseField("updated")]
		private  readonly DateTimeFieldInfo _updated;
		public DateTimeFieldInfo Updated{
			get{ return _updated; }
		}

		[DatabaseField("updated_associate_id")]
		private  readonly Int32FieldInfo _updatedAssociateId;
		public Int32FieldInfo UpdatedAssociateId{
			get{ return _updatedAssociateId; }
		}

		[DatabaseField("updatedCount")]
		private  readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount{
			get{ return _updatedCount; }
		}
						
		
		// Foreign key links
		public TargetedInnerJoin<DocTmplTableInfo> DocTmplId_InnerJoin_DocTmpl { get {
			// Every read of a join property builds a fresh join whose condition compares a column
			// of this table with the key of the target table. Here doctmpl_id is compared with
			// DocTmpl's DocTmplId.
			DocTmplTableInfo info = TablesInfo.GetDocTmplTableInfo();
			return new TargetedInnerJoin<DocTmplTableInfo>(DocTmplId.Equal(info.DocTmplId));
		} }

		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup { get {
			UserGroupTableInfo info = TablesInfo.GetUserGroupTableInfo();
			return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(info.UserGroupId));
		} }

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
		} }

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
		} }
	}
}
