/*
 * Describes the screen_definition_action table for the query layer: six typed column descriptors
 * registered by the internal constructor, a cached dictionary definition, and two inner joins, to
 * screen_definition through the screen_definition column and to ejscript through the ejscript
 * column.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
	[DatabaseTable("screen_definition_action")]
	[ExcludeFromCodeCoverage]
	public class ScreenDefinitionActionTableInfo : TableInfo
	{
		[DatabaseField("id")]
		private readonly Int32FieldInfo _screenDefinitionActionId;
		[DatabaseField("screen_definition")]
		private readonly Int32FieldInfo _screenDefinition;
		[DatabaseField("button")]
		private readonly StringFieldInfo _button;
		[DatabaseField("ejscript")]
		private readonly Int32FieldInfo _ejscript;
		[DatabaseField("ejscript_body")]
		private readonly StringFieldInfo _ejscriptBody;
		[DatabaseField("do_check")]
		private readonly UInt16FieldInfo _doCheck;

		/// <summary>
		/// Null until the first Definition read, then holds the dictionary entry for
		/// screen_definition_action.
		/// </summary>
		private SoTable _definition;
		private object _defLock = new object();

		/// <summary>string with the name of the dictionary table</summary>
		public const string DictionaryTableName = "screen_definition_action";
		///<summary>The dictionary table number for this table</summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>runtime definition of this table.</summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// After the first lookup the entry is returned without taking _defLock; before that,
		/// callers lock and read it from QuadaDor.GetCurrent().Dictionary by DictionaryTableName.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition != null) return _definition;
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}

		/// <summary>
		/// Each descriptor gets this table as owner, a FieldDataType and its column name; ejscript
		/// is stored as an Int while ejscript_body holds Text, and RegisterFields then receives all
		/// six.
		/// </summary>
		internal ScreenDefinitionActionTableInfo() : base("screen_definition_action")
		{
			_screenDefinitionActionId = new Int32FieldInfo(this, FieldDataType.Int, "id");
			_screenDefinition = new Int32FieldInfo(this, FieldDataType.Int, "screen_definition");
			_button = new StringFieldInfo(this, FieldDataType.VarChar, "button");
			_ejscript = new Int32FieldInfo(this, FieldDataType.Int, "ejscript");
			_ejscriptBody = new StringFieldInfo(this, FieldDataType.Text, "ejscript_body");
			_doCheck = new UInt16FieldInfo(this, FieldDataType.UInt16, "do_check");
			RegisterFields(new FieldInfo[] {
				_screenDefinitionActionId,
				_screenDefinition,
				_button,
				_ejscript,
				_ejscriptBody,
				_doCheck
			});
		}

			
		/// <summary>
		/// Screen definition action primary key
		/// </summary>
		public Int32FieldInfo ScreenDefinitionActionId { get { return _screenDefinitionActionId; } }

		/// <summary>
		/// Link to screen_definition
		/// </summary>
		public Int32FieldInfo ScreenDefinition { get { return _screenDefinition; } }

		/// <summary>
		/// Button name
		/// </summary>
		public StringFieldInfo Button { get { return _button; } }

		/// <summary>
		/// Link to ejscript
		/// </summary>
		public Int32FieldInfo Ejscript { get { return _ejscript; } }

		public StringFieldInfo EjscriptBody { get { return _ejscriptBody; } }

		public UInt16FieldInfo DoCheck { get { return _doCheck; } }

		/// <summary>
		/// Every read builds a new inner join whose condition is screen_definition equal to the
		/// ScreenDefinitionId of the descriptor returned by TablesInfo.
		/// </summary>
		public TargetedInnerJoin<ScreenDefinitionTableInfo> ScreenDefinition_InnerJoin_ScreenDefinition { get { var table = TablesInfo.GetScreenDefinitionTableInfo(); return new TargetedInnerJoin<ScreenDefinitionTableInfo>(ScreenDefinition.Equal(table.ScreenDefinitionId)); } }

		/// <summary>
		/// Joins the ejscript column, an integer, to the ejscript table's EjscriptId; actions whose
		/// ejscript value has no matching row are left out.
		/// </summary>
		public TargetedInnerJoin<EjscriptTableInfo> Ejscript_InnerJoin_Ejscript { get { var table = TablesInfo.GetEjscriptTableInfo(); return new TargetedInnerJoin<EjscriptTableInfo>(Ejscript.Equal(table.EjscriptId)); } }
	}
}
