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
	///   Compiled data access information for table kb_http_link in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_http_link")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbHttpLinkTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbHttpLinkTableInfo.cs are generated based on the table kb_http_link.
		/// </summary>
		public const string DictionaryTableName = "kb_http_link";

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
		private readonly Int32FieldInfo _kbHttpLinkId;

		[DatabaseField("entry_id")]
		private readonly Int32FieldInfo _entryId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		[DatabaseField("http_link")]
		private readonly StringFieldInfo _httpLink;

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

		internal KbHttpLinkTableInfo() : base("kb_http_link")
		{
			_kbHttpLinkId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_entryId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "entry_id");
			_name = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Text, "name");
			_httpLink = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Text, "http_link");

			RegisterFields(new FieldInfo[] {_kbHttpLinkId, _entryId, _name, _httpLink});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_http_link.id column in the database.
		/// </summary>
		public Int32FieldInfo KbHttpLinkId
		{
			get { return _kbHttpLinkId; }
		}
		/// <summary>
		/// Access to the kb_http_link.entry_id column in the database.
		/// </summary>
		public Int32FieldInfo EntryId
		{
			get { return _entryId; }
		}
		/// <summary>
		/// Access to the kb_http_link.name column in the database.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}
		/// <summary>
		/// Access to the kb_http_link.http_link column in the database.
		/// </summary>
		public StringFieldInfo HttpLink
		{
			get { return _httpLink; }
		}

		#endregion

		#region Inner Join methods

		/// <summary>
		/// Inner join the table KbEntry using EntryId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_http_link INNER JOIN kb_entry ON kb_http_link.entry_id = kb_entry.id
		/// </code>
		/// </summary>
		public TargetedInnerJoin<KbEntryTableInfo> EntryId_InnerJoin_KbEntry
		{
			get
			{
				KbEntryTableInfo f = TablesInfo.GetKbEntryTableInfo();
				return new TargetedInnerJoin<KbEntryTableInfo>(EntryId.Equal(f.KbEntryId));
			}
		}

		#endregion
	}
}
