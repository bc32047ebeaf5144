/*
 * Describes the leadstatus table for query building. The constructor creates five typed column
 * descriptors and passes them to RegisterFields, and read-only accessors expose each one. Two join
 * properties link leadstatus_id to the LeadstatusId column of the person table and of the
 * automated category update table. The dictionary entry is looked up by table name on the first
 * read of Definition and then kept for later reads.
 */
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
	[DatabaseTable("leadstatus")]
	[ExcludeFromCodeCoverage]
	public class LeadstatusTableInfo : TableInfo
	{
		[DatabaseField("leadstatus_id")]
		private readonly Int32FieldInfo _leadstatusId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;


		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;

		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;

		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;

		#region IDataDictionaryProvider implementation

        /// <summary>
        /// Stays null until Definition is first read; after a non-null lookup, later reads return
        /// this cached entry without asking QuadaDor again.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition = null;

		public const string DictionaryTableName = "leadstatus";

		/// <summary>
		/// Reads through Definition, so the first call here also triggers and caches the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get 
			{
				return Definition.TableNumber;
			}
		}


		/// <summary>
		/// The true flag turns any use into a compile error; unlike Definition it would look the
		/// entry up on every read and cache nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get 
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get 
			{
				if(_definition == null)
				{
					lock(_defLock) 
					{
						// The lookup key is DictionaryTableName, which is the same string handed
						// to the base constructor.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;

			}
		}

		#endregion

        /// <summary>
        /// Field initializers run before the constructor body, so this lock object already exists
        /// before Definition can be read.
        /// </summary>
        private object _defLock = new Object();
        internal LeadstatusTableInfo() : base("leadstatus")
		{
            _leadstatusId = new Int32FieldInfo(this, FieldDataType.Int, "leadstatus_id");
            _name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.SmallInt, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.VarChar, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.SmallInt, "deleted");

            RegisterFields(new FieldInfo[]
			{
_leadstatusId,_name,_rank,_tooltip,_deleted,
			});
		}

        public Int32FieldInfo LeadstatusId { get { return _leadstatusId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        /// <summary>
        /// Each read builds a new join object: it fetches the person table info and equates this
        /// table's leadstatus_id with that table's LeadstatusId column.
        /// </summary>
        public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_LeadstatusId { get { PersonTableInfo ti = TablesInfo.GetPersonTableInfo(); return new TargetedLeftOuterJoin<PersonTableInfo>(LeadstatusId.Equal(ti.LeadstatusId)); } }
        public TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo> LeftOuterJoin_AutomatedCategoryUpdate_LeadstatusId { get { AutomatedCategoryUpdateTableInfo ti = TablesInfo.GetAutomatedCategoryUpdateTableInfo(); return new TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo>(LeadstatusId.Equal(ti.LeadstatusId)); } }
	}
}
