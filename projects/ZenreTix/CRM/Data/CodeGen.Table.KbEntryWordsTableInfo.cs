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
	///   Compiled data access information for table kb_entry_words in the database.
	/// </summary>
	///
	/// <remarks>
	///   This is a mechanically generated file, please do not edit by hand since your changes to this file will be lost when this file is regenerated.
	/// </remarks>
	///
	///-------------------------------------------------------------------------------
	///
	[DatabaseTable("kb_entry_words")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbEntryWordsTableInfo : TableInfo
	{
		#region Compiled information.

		/// <summary>
		///   This class and all the classes in file CodeGen.KbEntryWordsTableInfo.cs are generated based on the table kb_entry_words.
		/// </summary>
		public const string DictionaryTableName = "kb_entry_words";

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
		private readonly Int32FieldInfo _kbEntryWordsId;

		[DatabaseField("word")]
		private readonly StringFieldInfo _word;

		[DatabaseField("score")]
		private readonly Int32FieldInfo _score;

		[DatabaseField("origin")]
		private readonly Int16FieldInfo _entryOrigin;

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

		internal KbEntryWordsTableInfo() : base("kb_entry_words")
		{
			_kbEntryWordsId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Int, "id");
			_word = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Text, "word");
			_score = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.IntZero, "score");
			_entryOrigin = new Int16FieldInfo(this, (ZenreTix.Data.FieldDataType)FieldType.Bool, "origin");

			RegisterFields(new FieldInfo[] {_kbEntryWordsId, _word, _score, _entryOrigin});
		}

		#endregion

		#region Column access

		/// <summary>
		/// Access to the kb_entry_words.id column in the database.
		/// </summary>
		public Int32FieldInfo KbEntryWordsId
		{
			get { return _kbEntryWordsId; }
		}
		/// <summary>
		/// Access to the kb_entry_words.word column in the database.
		/// </summary>
		public StringFieldInfo Word
		{
			get { return _word; }
		}
		/// <summary>
		/// Access to the kb_entry_words.score column in the database.
		/// </summary>
		public Int32FieldInfo Score
		{
			get { return _score; }
		}
		/// <summary>
		/// Access to the kb_entry_words.origin column in the database.
		/// </summary>
		public Int16FieldInfo EntryOrigin
		{
			get { return _entryOrigin; }
		}

		#endregion

		#region Outer Join methods

		/// <summary>
		/// Left outer join the table WordRelationsTableInfo using EntryWordId. This will generate code like the following:
		/// <code>
		/// SELECT {field selection} FROM kb_entry_words LEFT OUTER JOIN word_relations ON kb_entry_words.id = word_relations.entry_word_id
		/// </code>
		/// </summary>
		public TargetedLeftOuterJoin<WordRelationsTableInfo> LeftOuterJoin_WordRelations_EntryWordId
		{
			get
			{
				WordRelationsTableInfo f = TablesInfo.GetWordRelationsTableInfo();
				return new TargetedLeftOuterJoin<WordRelationsTableInfo>(KbEntryWordsId.Equal(f.EntryWordId));
			}
		}

		#endregion
	}
}
