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
	///   Compiled data access information for table kb_entry_log in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_entry_log")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbEntryLogTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbEntryLogTableInfo.cs are generated based on the table kb_entry_log.
		/// </summary>
		public const string DictionaryTableName = "kb_entry_log";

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
		private readonly Int32FieldInfo _kbEntryLogId;

		[DatabaseField("kb_entry_id")]
		private readonly Int32FieldInfo _kbEntryId;

		[DatabaseField("user_id")]
		private readonly Int32FieldInfo _userId;

		[DatabaseField("log_when")]
		private readonly DateTimeFieldInfo _logWhen;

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

		internal KbEntryLogTableInfo() : base("kb_entry_log")
		{
			_kbEntryLogId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_kbEntryId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "kb_entry_id");
			_userId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "user_id");
			_logWhen = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.DateTime, "log_when");

			RegisterFields(new FieldInfo[] {_kbEntryLogId, _kbEntryId, _userId, _logWhen});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_entry_log.id column in the database.
		/// </summary>
		public Int32FieldInfo KbEntryLogId
		{
			get { return _kbEntryLogId; }
		}
		/// <summary>
		/// Access to the kb_entry_log.kb_entry_id column in the database.
		/// </summary>
		public Int32FieldInfo KbEntryId
		{
			get { return _kbEntryId; }
		}
		/// <summary>
		/// Access to the kb_entry_log.user_id column in the database.
		/// </summary>
		public Int32FieldInfo UserId
		{
			get { return _userId; }
		}
		/// <summary>
		/// Access to the kb_entry_log.log_when column in the database.
		/// </summary>
		public DateTimeFieldInfo LogWhen
		{
			get { return _logWhen; }
		}

		#endregion

		#region Inner Join methods

		/// <summary>
		/// Inner join the table KbEntry using KbEntryId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_entry_log INNER JOIN kb_entry ON kb_entry_log.kb_entry_id = kb_entry.id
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

		/// <summary>
		/// Inner join the table Ejuser using UserId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_entry_log INNER JOIN ejuser ON kb_entry_log.user_id = ejuser.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
		{
			get
			{
				EjuserTableInfo f = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(f.EjuserId));
			}
		}

		#endregion
	}
}
