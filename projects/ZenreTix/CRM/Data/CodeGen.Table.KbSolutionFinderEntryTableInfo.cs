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
	///   Compiled data access information for table kb_solution_finder_entry in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_solution_finder_entry")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbSolutionFinderEntryTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbSolutionFinderEntryTableInfo.cs are generated based on the table kb_solution_finder_entry.
		/// </summary>
		public const string DictionaryTableName = "kb_solution_finder_entry";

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
		private readonly Int32FieldInfo _kbSolutionFinderEntryId;

		[DatabaseField("solution_finder")]
		private readonly Int32FieldInfo _solutionFinder;

		[DatabaseField("kb_entry")]
		private readonly Int32FieldInfo _kbEntry;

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

		internal KbSolutionFinderEntryTableInfo() : base("kb_solution_finder_entry")
		{
			_kbSolutionFinderEntryId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_solutionFinder = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "solution_finder");
			_kbEntry = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "kb_entry");

			RegisterFields(new FieldInfo[] {_kbSolutionFinderEntryId, _solutionFinder, _kbEntry});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_solution_finder_entry.id column in the database.
		/// </summary>
		public Int32FieldInfo KbSolutionFinderEntryId
		{
			get { return _kbSolutionFinderEntryId; }
		}
		/// <summary>
		/// Access to the kb_solution_finder_entry.solution_finder column in the database.
		/// </summary>
		public Int32FieldInfo SolutionFinder
		{
			get { return _solutionFinder; }
		}
		/// <summary>
		/// Access to the kb_solution_finder_entry.kb_entry column in the database.
		/// </summary>
		public Int32FieldInfo KbEntry
		{
			get { return _kbEntry; }
		}

		#endregion

		#region Inner Join methods

		/// <summary>
		/// Inner join the table KbSolutionFinderTableInfo using SolutionFinder. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_solution_finder_entry INNER JOIN kb_solution_finder ON kb_solution_finder_entry.solution_finder = kb_solution_finder.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbSolutionFinderTableInfo> SolutionFinder_InnerJoin_KbSolutionFinder
		{
			get
			{
				KbSolutionFinderTableInfo f = TablesInfo.GetKbSolutionFinderTableInfo();
				return new TargetedInnerJoin<KbSolutionFinderTableInfo>(SolutionFinder.Equal(f.KbSolutionFinderId));
			}
		}

		/// <summary>
		/// Inner join the table KbEntry using KbEntry. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_solution_finder_entry INNER JOIN kb_entry ON kb_solution_finder_entry.kb_entry = kb_entry.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbEntryTableInfo> KbEntry_InnerJoin_KbEntry
		{
			get
			{
				KbEntryTableInfo f = TablesInfo.GetKbEntryTableInfo();
				return new TargetedInnerJoin<KbEntryTableInfo>(KbEntry.Equal(f.KbEntryId));
			}
		}

		#endregion
	}
}
