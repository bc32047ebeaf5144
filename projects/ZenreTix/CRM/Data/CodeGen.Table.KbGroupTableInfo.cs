using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.CRM.Localization;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.Data.Middleware;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Data
{
	///-------------------------------------------------------------------------------
	///
	/// <summary>
	///   Compiled data access information for table kb_group in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_group")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbGroupTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbGroupTableInfo.cs are generated based on the table kb_group.
		/// </summary>
		public const string DictionaryTableName = "kb_group";

		/// <summary>
		///   The table number of the table in the ZenreTix database.
		/// </summary>
		public int DictionaryTableNumber
		{
		    get
		    {
		        return Definition.TableNumber;
		    }
		}

		/// <summary>
		///   The definition of the table in the ZenreTix database.
		///   DEPRECATED: Kept so that programs and components referring to this static member from the old code generator still find it.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
		    get
		    {
		        return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
		    }
		}

		[DatabaseField("id")]
		private readonly Int32FieldInfo _kbGroupId;

		[DatabaseField("kb_category_id")]
		private readonly Int32FieldInfo _kbCategoryId;

		[DatabaseField("description")]
		private readonly StringFieldInfo _description;

		[DatabaseField("dbi_agent_id")]
		private readonly Int32FieldInfo _dbiAgentId;

		[DatabaseField("dbi_key")]
		private readonly StringFieldInfo _dbiKey;

		[DatabaseField("dbi_last_syncronized")]
		private readonly DateTimeFieldInfo _dbiLastSyncronized;

		[DatabaseField("dbi_last_modified")]
		private readonly DateTimeFieldInfo _dbiLastModified;

		[DatabaseField("parent_id")]
		private readonly Int32FieldInfo _parentId;

		/// <summary>
		/// The definition of the table in the ZenreTix data dictionary.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		SoTable _definition;

		object _defLock = new object();

		internal KbGroupTableInfo() : base("kb_group")
		{
			_kbGroupId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_kbCategoryId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "kb_category_id");
			_description = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.String, "description");
			_dbiAgentId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "dbi_agent_id");
			_dbiKey = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Text, "dbi_key");
			_dbiLastSyncronized = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.DateTime, "dbi_last_syncronized");
			_dbiLastModified = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.DateTime, "dbi_last_modified");
			_parentId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "parent_id");

			RegisterFields(new FieldInfo[] {_kbGroupId, _kbCategoryId, _description, _dbiAgentId, _dbiKey, _dbiLastSyncronized, _dbiLastModified, _parentId});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_group.id column in the database.
		/// </summary>
		public Int32FieldInfo KbGroupId
		{
			get { return _kbGroupId; }
		}
		/// <summary>
		/// Access to the kb_group.kb_category_id column in the database.
		/// </summary>
		public Int32FieldInfo KbCategoryId
		{
			get { return _kbCategoryId; }
		}
		/// <summary>
		/// Access to the kb_group.description column in the database.
		/// </summary>
		public StringFieldInfo Description
		{
			get { return _description; }
		}
		/// <summary>
		/// Access to the kb_group.dbi_agent_id column in the database.
		/// </summary>
		public Int32FieldInfo DbiAgentId
		{
			get { return _dbiAgentId; }
		}
		/// <summary>
		/// Access to the kb_group.dbi_key column in the database.
		/// </summary>
		public StringFieldInfo DbiKey
		{
			get { return _dbiKey; }
		}
		/// <summary>
		/// Access to the kb_group.dbi_last_syncronized column in the database.
		/// </summary>
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get { return _dbiLastSyncronized; }
		}
		/// <summary>
		/// Access to the kb_group.dbi_last_modified column in the database.
		/// </summary>
		public DateTimeFieldInfo DbiLastModified
		{
			get { return _dbiLastModified; }
		}
		/// <summary>
		/// Access to the kb_group.parent_id column in the database.
		/// </summary>
		public Int32FieldInfo ParentId
		{
			get { return _parentId; }
		}

		#endregion

		#region Inner Join methods

		/// <summary>
		/// Inner join the table KbCategory using KbCategoryId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_group INNER JOIN kb_category ON kb_group.kb_category_id = kb_category.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbCategoryTableInfo> KbCategoryId_InnerJoin_KbCategory
		{
			get
			{
				KbCategoryTableInfo f = TablesInfo.GetKbCategoryTableInfo();
				return new TargetedInnerJoin<KbCategoryTableInfo>(KbCategoryId.Equal(f.KbCategoryId));
			}
		}

		/// <summary>
		/// Inner join the table DbiAgent using DbiAgentId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_group INNER JOIN dbi_agent ON kb_group.dbi_agent_id = dbi_agent.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				DbiAgentTableInfo f = TablesInfo.GetDbiAgentTableInfo();
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(f.DbiAgentId));
			}
		}

		/// <summary>
		/// Inner join the table EjCategory using ParentId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_group INNER JOIN ej_category ON kb_group.parent_id = ej_category.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<EjCategoryTableInfo> ParentId_InnerJoin_EjCategory
		{
			get
			{
				EjCategoryTableInfo f = TablesInfo.GetEjCategoryTableInfo();
				return new TargetedInnerJoin<EjCategoryTableInfo>(ParentId.Equal(f.EjCategoryId));
			}
		}

		#endregion

		#region Outer Join methods

		/// <summary>
		/// Left outer join the table KbGroupEntryTableInfo using KbGroupId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_group LEFT OUTER JOIN kb_group_entry ON kb_group.id = kb_group_entry.kb_group_id
		/// </code>
		/// </summary>
		public TargetedLeftOuterJoin<KbGroupEntryTableInfo> LeftOuterJoin_KbGroupEntry_KbGroupId
		{
			get
			{
				KbGroupEntryTableInfo f = TablesInfo.GetKbGroupEntryTableInfo();
				return new TargetedLeftOuterJoin<KbGroupEntryTableInfo>(KbGroupId.Equal(f.KbGroupId));
			}
		}

		#endregion
	}
}
