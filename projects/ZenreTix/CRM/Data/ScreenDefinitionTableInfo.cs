using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Table descriptor for screen_definition. Keep the attribute, the base constructor argument
	/// and DictionaryTableName identical.
	/// </summary>
	[DatabaseTable("screen_definition")]
	[ExcludeFromCodeCoverage]
	public class ScreenDefinitionTableInfo : TableInfo
	{
		[DatabaseField("id")]
		private readonly Int32FieldInfo _screenDefinitionId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("id_string")]
		private readonly StringFieldInfo _idString;
		[DatabaseField("hierarchy_id")]
		private readonly Int32FieldInfo _hierarchyId;
		[DatabaseField("screen_key")]
		private readonly StringFieldInfo _screenKey;
		[DatabaseField("layout_model")]
		private readonly UInt16FieldInfo _layoutModel;
		[DatabaseField("load_script_body")]
		private readonly StringFieldInfo _loadScriptBody;
		[DatabaseField("load_post_cgi_script_body")]
		private readonly StringFieldInfo _loadPostCgiScriptBody;
		[DatabaseField("load_final_script_body")]
		private readonly StringFieldInfo _loadFinalScriptBody;
		[DatabaseField("creation_script")]
		private readonly StringFieldInfo _creationScript;
		[DatabaseField("warn_on_navigate")]
		private readonly UInt16FieldInfo _warnOnNavigate;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
		[DatabaseField("autosave")]
		private readonly UInt16FieldInfo _autosave;

		private SoTable _definition;
		private object _defLock = new object();

		/// <summary>string with the name of the dictionary table</summary>
		public const string DictionaryTableName = "screen_definition";
		///<summary>The dictionary table number for this table</summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>runtime definition of this table.</summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		public override SoTable Definition
		{
			get
			{
				// Returns the cached dictionary entry once it is set. Only the first calls go to
				// QuadaDor.GetCurrent().
				if (_definition != null) return _definition;
				// No second null check inside the lock. Concurrent first callers each fetch the
				// same entry, and the last assignment wins.
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}

		/// <summary>
		/// Every field is constructed before registration. The column strings here must match the
		/// DatabaseField attributes above.
		/// </summary>
		internal ScreenDefinitionTableInfo() : base("screen_definition")
		{
			_screenDefinitionId = new Int32FieldInfo(this, FieldDataType.Int, "id");
			_name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
			_idString = new StringFieldInfo(this, FieldDataType.VarChar, "id_string");
			_hierarchyId = new Int32FieldInfo(this, FieldDataType.Int, "hierarchy_id");
			_screenKey = new StringFieldInfo(this, FieldDataType.VarChar, "screen_key");
			// Read as an unsigned 16-bit value; the documented codes 1 to 3 fit within that range.
			_layoutModel = new UInt16FieldInfo(this, FieldDataType.UInt16, "layout_model");
			// Text columns hold script bodies of unbounded length. The short names and keys use
			// VarChar.
			_loadScriptBody = new StringFieldInfo(this, FieldDataType.Text, "load_script_body");
			_loadPostCgiScriptBody = new StringFieldInfo(this, FieldDataType.Text, "load_post_cgi_script_body");
			_loadFinalScriptBody = new StringFieldInfo(this, FieldDataType.Text, "load_final_script_body");
			_creationScript = new StringFieldInfo(this, FieldDataType.Text, "creation_script");
			_warnOnNavigate = new UInt16FieldInfo(this, FieldDataType.UInt16, "warn_on_navigate");
			_description = new StringFieldInfo(this, FieldDataType.VarChar, "description");
			_autosave = new UInt16FieldInfo(this, FieldDataType.UInt16, "autosave");
			// Registered in declaration order. Keep this array and the field list in step when
			// adding columns.
			RegisterFields(new FieldInfo[] {
				_screenDefinitionId,
				_name,
				_idString,
				_hierarchyId,
				_screenKey,
				_layoutModel,
				_loadScriptBody,
				_loadPostCgiScriptBody,
				_loadFinalScriptBody,
				_creationScript,
				_warnOnNavigate,
				_description,
				_autosave
			});
		}

			
		/// <summary>
		/// Screen definition primary key
		/// </summary>
		public Int32FieldInfo ScreenDefinitionId { get { return _screenDefinitionId; } }

		/// <summary>
		/// This is used in the speedbuttons. Change it and the speedbuttons stop working. Is used in titles, errors etc.
		/// </summary>
		public StringFieldInfo Name { get { return _name; } }

		/// <summary>
		/// Used when a new entry is shown to build a a new created screen's name.
		/// </summary>
		public StringFieldInfo IdString { get { return _idString; } }

		/// <summary>
		/// The hierarchy id containing the screen information
		/// </summary>
		public Int32FieldInfo HierarchyId { get { return _hierarchyId; } }

		/// <summary>
		/// Screen keys are used for finding the screen in the code. They can't be translated
		/// </summary>
		public StringFieldInfo ScreenKey { get { return _screenKey; } }

		/// <summary>
		/// Old=1, New2006=2, Default=3
		/// </summary>
		public UInt16FieldInfo LayoutModel { get { return _layoutModel; } }

		/// <summary>
		/// The text string (including ejscript) that should be executed when the screen is loaded, after all ejscript links are done
		/// </summary>
		public StringFieldInfo LoadScriptBody { get { return _loadScriptBody; } }

		/// <summary>
		/// Post-cgi load scripts are run at the very end when using SOHTM101N
		/// </summary>
		public StringFieldInfo LoadPostCgiScriptBody { get { return _loadPostCgiScriptBody; } }

		/// <summary>
		/// Stored as Text next to the other load script bodies.
		/// </summary>
		public StringFieldInfo LoadFinalScriptBody { get { return _loadFinalScriptBody; } }

		/// <summary>
		/// The text string (including ejscript) that should be executed when the screen is first created
		/// </summary>
		public StringFieldInfo CreationScript { get { return _creationScript; } }

		/// <summary>
		/// Gives a dialog box that asks if the user really wants to change to the screen, can be used when saving might be a problem.
		/// </summary>
		public UInt16FieldInfo WarnOnNavigate { get { return _warnOnNavigate; } }

		public StringFieldInfo Description { get { return _description; } }

		/// <summary>
		/// Stored as UInt16 like warn_on_navigate, so it is read as a numeric flag rather than a
		/// boolean.
		/// </summary>
		public UInt16FieldInfo Autosave { get { return _autosave; } }

		/// <summary>
		/// Inner join on hierarchy_id. A definition whose hierarchy row is missing is left out of
		/// the result.
		/// </summary>
		public TargetedInnerJoin<HierarchyTableInfo> HierarchyId_InnerJoin_Hierarchy { get { var table = TablesInfo.GetHierarchyTableInfo(); return new TargetedInnerJoin<HierarchyTableInfo>(HierarchyId.Equal(table.HierarchyId)); } }

		/// <summary>
		/// Left outer join, so a screen with no actions still returns one row, with nulls for the
		/// action columns. Joining it together with the other child joins multiplies rows.
		/// </summary>
		public TargetedLeftOuterJoin<ScreenDefinitionActionTableInfo> LeftOuterJoin_ScreenDefinitionAction_ScreenDefinition { get { var table = TablesInfo.GetScreenDefinitionActionTableInfo(); return new TargetedLeftOuterJoin<ScreenDefinitionActionTableInfo>(ScreenDefinitionId.Equal(table.ScreenDefinition)); } }

		public TargetedLeftOuterJoin<ScreenDefinitionElementTableInfo> LeftOuterJoin_ScreenDefinitionElement_ScreenDefinition { get { var table = TablesInfo.GetScreenDefinitionElementTableInfo(); return new TargetedLeftOuterJoin<ScreenDefinitionElementTableInfo>(ScreenDefinitionId.Equal(table.ScreenDefinition)); } }

		/// <summary>
		/// Joins hidden rows that reference this screen through their screen_definition column.
		/// </summary>
		public TargetedLeftOuterJoin<ScreenDefinitionHiddenTableInfo> LeftOuterJoin_ScreenDefinitionHidden_ScreenDefinition { get { var table = TablesInfo.GetScreenDefinitionHiddenTableInfo(); return new TargetedLeftOuterJoin<ScreenDefinitionHiddenTableInfo>(ScreenDefinitionId.Equal(table.ScreenDefinition)); } }

		public TargetedLeftOuterJoin<ScreenDefinitionLanguageTableInfo> LeftOuterJoin_ScreenDefinitionLanguage_ScreenDefinition { get { var table = TablesInfo.GetScreenDefinitionLanguageTableInfo(); return new TargetedLeftOuterJoin<ScreenDefinitionLanguageTableInfo>(ScreenDefinitionId.Equal(table.ScreenDefinition)); } }
	}
}
