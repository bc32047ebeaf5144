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
	///   Compiled data access information for table kb_solution_finder in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_solution_finder")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbSolutionFinderTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbSolutionFinderTableInfo.cs are generated based on the table kb_solution_finder.
		/// </summary>
		public const string DictionaryTableName = "kb_solution_finder";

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
		private readonly Int32FieldInfo _kbSolutionFinderId;

		[DatabaseField("parent_id")]
		private readonly Int32FieldInfo _parentId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		[DatabaseField("body")]
		private readonly StringFieldInfo _body;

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

		internal KbSolutionFinderTableInfo() : base("kb_solution_finder")
		{
			_kbSolutionFinderId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_parentId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "parent_id");
			_name = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Text, "name");
			_body = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.String, "body");

			RegisterFields(new FieldInfo[] {_kbSolutionFinderId, _parentId, _name, _body});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_solution_finder.id column in the database.
		/// </summary>
		public Int32FieldInfo KbSolutionFinderId
		{
			get { return _kbSolutionFinderId; }
		}
		/// <summary>
		/// Access to the kb_solution_finder.parent_id column in the database.
		/// </summary>
		public Int32FieldInfo ParentId
		{
			get { return _parentId; }
		}
		/// <summary>
		/// Access to the kb_solution_finder.name column in the database.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}
		/// <summary>
		/// Access to the kb_solution_finder.body column in the database.
		/// </summary>
		public StringFieldInfo Body
		{
			get { return _body; }
		}

		#endregion

		#region Inner Join methods

		/// <summary>
		/// Inner join the table KbSolutionFinderTableInfo using ParentId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_solution_finder INNER JOIN kb_solution_finder ON kb_solution_finder.parent_id = kb_solution_finder.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbSolutionFinderTableInfo> ParentId_InnerJoin_KbSolutionFinder
		{
			get
			{
				KbSolutionFinderTableInfo f = TablesInfo.GetKbSolutionFinderTableInfo();
				return new TargetedInnerJoin<KbSolutionFinderTableInfo>(ParentId.Equal(f.KbSolutionFinderId));
			}
		}

		#endregion

		#region Outer Join methods

		/// <summary>
		/// Left outer join the table KbSolutionFinderEntryTableInfo using KbSolutionFinderId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_solution_finder LEFT OUTER JOIN kb_solution_finder_entry ON kb_solution_finder.id = kb_solution_finder_entry.solution_finder
		/// </code>
		/// </summary>
		public TargetedLeftOuterJoin<KbSolutionFinderEntryTableInfo> LeftOuterJoin_KbSolutionFinderEntry_SolutionFinder
		{
			get
			{
				KbSolutionFinderEntryTableInfo f = TablesInfo.GetKbSolutionFinderEntryTableInfo();
				return new TargetedLeftOuterJoin<KbSolutionFinderEntryTableInfo>(KbSolutionFinderId.Equal(f.SolutionFinder));
			}
		}

		#endregion
	}
}
