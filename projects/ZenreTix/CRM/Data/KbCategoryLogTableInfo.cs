/*
 * Describes the kb_category_log table to the query layer. The internal constructor builds and
 * registers four typed column objects: id, kb_category_id, user_id and log_when. Two join
 * properties lead from this table to the category and user tables. Definition looks the table up
 * by name in the current QuadaDor dictionary on first use and caches it per instance, while each
 * join property builds a new condition on every read.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Data {
	[DatabaseTable("kb_category_log")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbCategoryLogTableInfo : TableInfo {
		public const string DictionaryTableName = "kb_category_log";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		#region Fields

		[DatabaseField("id")]
		private readonly Int32FieldInfo _kbCategoryLogId;

		public Int32FieldInfo KbCategoryLogId {
			get { return _kbCategoryLogId; }
		}

		[DatabaseField("kb_category_id")]
		private readonly Int32FieldInfo _kbCategoryId;

		public Int32FieldInfo KbCategoryId {
			get { return _kbCategoryId; }
		}

		[DatabaseField("user_id")]
		private readonly Int32FieldInfo _userId;

		public Int32FieldInfo UserId {
			get { return _userId; }
		}

		[DatabaseField("log_when")]
		private readonly DateTimeFieldInfo _logWhen;

		public DateTimeFieldInfo LogWhen {
			get { return _logWhen; }
		}

		#endregion

		#region Table definition

		private SoTable _definition;

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		private object _defLock = new object();

		public override SoTable Definition {
			get {
				// The first read looks the table up by DictionaryTableName in the current QuadaDor
				// dictionary and stores the result. Later reads return the stored object, so an
				// instance keeps the definition from whichever dictionary was current at that
				// first read.
				if (_definition == null) { lock (_defLock) {						
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}}					
				return _definition;
			}
		}

		#endregion

		#region Constructor

		internal KbCategoryLogTableInfo() : base(DictionaryTableName)	{
			_kbCategoryLogId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "id");
			_kbCategoryId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "kb_category_id");
			_userId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "user_id");
			_logWhen = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "log_when");

			// Hands the four column objects to the base class; a column built above but left out
			// of this call is not registered with it.
			RegisterFields(
					_kbCategoryLogId,
					_kbCategoryId,
					_userId,
					_logWhen );
		}

		#endregion

		#region Joins
		public TargetedInnerJoin<KbCategoryTableInfo> KbCategoryId_InnerJoin_KbCategory {
			get {
				// Each read fetches the category table info from TablesInfo and returns a new
				// inner join matching kb_category_id to that table's id, so log rows with no
				// matching category drop out of the result.
				var right = TablesInfo.GetKbCategoryTableInfo();
				return new TargetedInnerJoin<KbCategoryTableInfo>(KbCategoryId.Equal(right.KbCategoryId));
			}
		}

		public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser {
			get {
				var right = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(right.EjuserId));
			}
		}

		#endregion

	}
}
