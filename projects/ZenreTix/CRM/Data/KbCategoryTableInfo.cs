/*
 * Describes the kb_category table to the query layer. The internal constructor builds and
 * registers fourteen typed column objects: the parent link, names, sort order, two access levels,
 * creator and the dbi_ columns. Definition resolves the dictionary entry by table name on first
 * use and caches it per instance, and DictionaryTableNumber reads through it. Three inner joins
 * follow parent_id, created_by and dbi_agent_id outward. Six left outer joins go from this table's
 * id to tables whose columns point back at it.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Data {
	[DatabaseTable("kb_category")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbCategoryTableInfo : TableInfo {
		public const string DictionaryTableName = "kb_category";
		/// <summary>
		/// The first read goes through Definition, so the number comes from the QuadaDor dictionary
		/// that was current when Definition was first read.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		#region Fields

		[DatabaseField("id")]
		private readonly Int32FieldInfo _kbCategoryId;

		public Int32FieldInfo KbCategoryId {
			get { return _kbCategoryId; }
		}

		[DatabaseField("parent_id")]
		private readonly Int32FieldInfo _parentId;

		public Int32FieldInfo ParentId {
			get { return _parentId; }
		}

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		public StringFieldInfo Name {
			get { return _name; }
		}

		[DatabaseField("fullname")]
		private readonly StringFieldInfo _fullname;

		public StringFieldInfo Fullname {
			get { return _fullname; }
		}

		[DatabaseField("description")]
		private readonly StringFieldInfo _description;

		public StringFieldInfo Description {
			get { return _description; }
		}

		[DatabaseField("sort_order")]
		private readonly Int32FieldInfo _sortOrder;

		public Int32FieldInfo SortOrder {
			get { return _sortOrder; }
		}

		[DatabaseField("access_level")]
		private readonly UInt16FieldInfo _accessLevel;

		public UInt16FieldInfo AccessLevel {
			get { return _accessLevel; }
		}

		[DatabaseField("inherited_access_level")]
		private readonly UInt16FieldInfo _inheritedAccessLevel;

		public UInt16FieldInfo InheritedAccessLevel {
			get { return _inheritedAccessLevel; }
		}

		[DatabaseField("created_by")]
		private readonly Int32FieldInfo _createdBy;

		public Int32FieldInfo CreatedBy {
			get { return _createdBy; }
		}

		[DatabaseField("access_check")]
		private readonly StringFieldInfo _accessCheck;

		public StringFieldInfo AccessCheck {
			get { return _accessCheck; }
		}

		[DatabaseField("dbi_agent_id")]
		private readonly Int32FieldInfo _dbiAgentId;

		public Int32FieldInfo DbiAgentId {
			get { return _dbiAgentId; }
		}

		[DatabaseField("dbi_key")]
		private readonly StringFieldInfo _dbiKey;

		public StringFieldInfo DbiKey {
			get { return _dbiKey; }
		}

		[DatabaseField("dbi_last_syncronized")]
		private readonly DateTimeFieldInfo _dbiLastSyncronized;

		public DateTimeFieldInfo DbiLastSyncronized {
			get { return _dbiLastSyncronized; }
		}

		[DatabaseField("dbi_last_modified")]
		private readonly DateTimeFieldInfo _dbiLastModified;

		public DateTimeFieldInfo DbiLastModified {
			get { return _dbiLastModified; }
		}

		#endregion

		#region Table definition

		private SoTable _definition;

		/// <summary>
		/// The error flag on Obsolete makes any reference to this member fail compilation; unlike
		/// Definition, it looks the table up again on every read instead of caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		private object _defLock = new object();

		public override SoTable Definition {
			get {
				// The null check runs before the lock is taken and the assignment happens inside
				// it; once a lookup has stored a value, every read returns the cached object
				// without locking.
				if (_definition == null) { lock (_defLock) {						
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}}					
				return _definition;
			}
		}

		#endregion

		#region Constructor

		internal KbCategoryTableInfo() : base(DictionaryTableName)	{
			_kbCategoryId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "id");
			_parentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "parent_id");
			_name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
			// name and dbi_key are declared as FieldDataType.String, while fullname, description
			// and access_check use FieldDataType.Text, although all five share the StringFieldInfo
			// wrapper.
			_fullname = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "fullname");
			_description = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "description");
			_sortOrder = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "sort_order");
			// Both access level columns use the unsigned 16-bit wrapper, so their values run from
			// 0 to 65535.
			_accessLevel = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "access_level");
			_inheritedAccessLevel = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "inherited_access_level");
			_createdBy = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "created_by");
			_accessCheck = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "access_check");
			_dbiAgentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "dbi_agent_id");
			_dbiKey = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "dbi_key");
			_dbiLastSyncronized = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "dbi_last_syncronized");
			_dbiLastModified = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "dbi_last_modified");

			// Registers all fourteen columns with the base class in declaration order; a new
			// column needs both a field built above and an entry in this call.
			RegisterFields(
					_kbCategoryId,
					_parentId,
					_name,
					_fullname,
					_description,
					_sortOrder,
					_accessLevel,
					_inheritedAccessLevel,
					_createdBy,
					_accessCheck,
					_dbiAgentId,
					_dbiKey,
					_dbiLastSyncronized,
					_dbiLastModified );
		}

		#endregion

		#region Joins
		/// <summary>
		/// Self-join matching parent_id against the id of the category table info obtained from
		/// TablesInfo; because it is an inner join, a category whose parent_id matches no row is
		/// dropped.
		/// </summary>
		public TargetedInnerJoin<KbCategoryTableInfo> ParentId_InnerJoin_KbCategory {
			get {
				var right = TablesInfo.GetKbCategoryTableInfo();
				return new TargetedInnerJoin<KbCategoryTableInfo>(ParentId.Equal(right.KbCategoryId));
			}
		}

		public TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser {
			get {
				var right = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(right.EjuserId));
			}
		}

		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent {
			get {
				var right = TablesInfo.GetDbiAgentTableInfo();
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(right.DbiAgentId));
			}
		}

		/// <summary>
		/// Left outer join from this table's id to the AutofaqKbCategory column of the mail-in
		/// filter table; every category row is kept, and the filter columns come back null where no
		/// filter refers to it.
		/// </summary>
		public TargetedLeftOuterJoin<MailInFilterTableInfo> LeftOuterJoin_MailInFilter_AutofaqKbCategory {
			get {
				var right = TablesInfo.GetMailInFilterTableInfo();
				return new TargetedLeftOuterJoin<MailInFilterTableInfo>(KbCategoryId.Equal(right.AutofaqKbCategory));
			}
		}

		public TargetedLeftOuterJoin<KbEntryTableInfo> LeftOuterJoin_KbEntry_CategoryId {
			get {
				var right = TablesInfo.GetKbEntryTableInfo();
				return new TargetedLeftOuterJoin<KbEntryTableInfo>(KbCategoryId.Equal(right.CategoryId));
			}
		}

		public TargetedLeftOuterJoin<KbGroupTableInfo> LeftOuterJoin_KbGroup_KbCategoryId {
			get {
				var right = TablesInfo.GetKbGroupTableInfo();
				return new TargetedLeftOuterJoin<KbGroupTableInfo>(KbCategoryId.Equal(right.KbCategoryId));
			}
		}

		public TargetedLeftOuterJoin<KbCategoryLogTableInfo> LeftOuterJoin_KbCategoryLog_KbCategoryId {
			get {
				var right = TablesInfo.GetKbCategoryLogTableInfo();
				return new TargetedLeftOuterJoin<KbCategoryLogTableInfo>(KbCategoryId.Equal(right.KbCategoryId));
			}
		}

		/// <summary>
		/// Matches this category's id against the KbRoot column of CustLangTableInfo, and again
		/// keeps categories that have no matching row.
		/// </summary>
		public TargetedLeftOuterJoin<CustLangTableInfo> LeftOuterJoin_CustLang_KbRoot {
			get {
				var right = TablesInfo.GetCustLangTableInfo();
				return new TargetedLeftOuterJoin<CustLangTableInfo>(KbCategoryId.Equal(right.KbRoot));
			}
		}

		/// <summary>
		/// Left outer join on the chat topic table's KbCategoryId column; a category referenced by
		/// several topics appears once for each matching topic.
		/// </summary>
		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_KbCategoryId {
			get {
				var right = TablesInfo.GetChatTopicTableInfo();
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(KbCategoryId.Equal(right.KbCategoryId));
			}
		}

		#endregion

	}
}
