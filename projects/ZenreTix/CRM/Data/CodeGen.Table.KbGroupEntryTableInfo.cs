using System;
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
	///   Compiled data access information for table kb_group_entry in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_group_entry")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbGroupEntryTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbGroupEntryTableInfo.cs are generated based on the table kb_group_entry.
		/// </summary>
		public const string DictionaryTableName = "kb_group_entry";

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
		private readonly Int32FieldInfo _kbGroupEntryId;

		[DatabaseField("kb_group_id")]
		private readonly Int32FieldInfo _kbGroupId;

		[DatabaseField("kb_entry_id")]
		private readonly Int32FieldInfo _kbEntryId;

		[DatabaseField("sort_pos")]
		private readonly Int32FieldInfo _sortPos;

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

		internal KbGroupEntryTableInfo() : base("kb_group_entry")
		{
			_kbGroupEntryId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_kbGroupId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "kb_group_id");
			_kbEntryId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "kb_entry_id");
			_sortPos = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.IntZero, "sort_pos");

			RegisterFields(new FieldInfo[] {_kbGroupEntryId, _kbGroupId, _kbEntryId, _sortPos});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_group_entry.id column in the database.
		/// </summary>
		public Int32FieldInfo KbGroupEntryId
		{
			get { return _kbGroupEntryId; }
		}
		/// <summary>
		/// Access to the kb_group_entry.kb_group_id column in the database.
		/// </summary>
		public Int32FieldInfo KbGroupId
		{
			get { return _kbGroupId; }
		}
		/// <summary>
		/// Access to the kb_group_entry.kb_entry_id column in the database.
		/// </summary>
		public Int32FieldInfo KbEntryId
		{
			get { return _kbEntryId; }
		}
		/// <summary>
		/// Access to the kb_group_entry.sort_pos column in the database.
		/// </summary>
		public Int32FieldInfo SortPos
		{
			get { return _sortPos; }
		}

		#endregion

		#region Inner Join methods

		/// <summary>
		/// Inner join the table KbGroupTableInfo using KbGroupId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_group_entry INNER JOIN kb_group ON kb_group_entry.kb_group_id = kb_group.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbGroupTableInfo> KbGroupId_InnerJoin_KbGroup
		{
			get
			{
				KbGroupTableInfo f = TablesInfo.GetKbGroupTableInfo();
				return new TargetedInnerJoin<KbGroupTableInfo>(KbGroupId.Equal(f.KbGroupId));
			}
		}

		/// <summary>
		/// Inner join the table KbEntry using KbEntryId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_group_entry INNER JOIN kb_entry ON kb_group_entry.kb_entry_id = kb_entry.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbEntryTableInfo> KbEntryId_InnerJoin_KbEntry
		{
			get
			{
				KbEntryTableInfo f = TablesInfo.GetKbEntryTableInfo();
				return new TargetedInnerJoin<KbEntryTableInfo>(KbEntryId.Equal(f.KbEntryId));
			}
		}

		#endregion
	}
}
