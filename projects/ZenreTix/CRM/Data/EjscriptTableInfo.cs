using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// 	Class <c>EjscriptTableInfo</c> defines table info for table ejscript.
	/// </summary>
	[DatabaseTable(EjscriptTableInfo.DictionaryTableName)]
	[ExcludeFromCodeCoverage]
	public class EjscriptTableInfo : TableInfo
	{
		/// <summary>
		/// Private member holding the raw Definition definition.
		/// </summary>
		private SoTable _definition;
		/// <summary>
		/// 	ejscript -> id
		///  Unique ejscript id.  Primary key of ejscript.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ejscriptId;

		/// <summary>
		/// 	ejscript -> hierarchy_id
		///  The containing folder of this ejscript.
		/// </summary>
		[DatabaseField("hierarchy_id")]
		private readonly Int32FieldInfo _hierarchyId;

		/// <summary>
		/// 	ejscript -> description
		///  Name of the ejscript
		/// </summary>
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;

		/// <summary>
		/// 	ejscript -> include_id
		///  External id of the ejscript.  This is used as an external identifier.  The original purpose is to identify seed data and to allow the script ids ot be assigned at runtime.
		/// </summary>
		[DatabaseField("include_id")]
		private readonly StringFieldInfo _includeId;

		/// <summary>
		/// 	ejscript -> access_key
		///  Safety check for executing ejscripts.  When ejscripts get executed through an EjRequest and other methods, this access key must be set and must be allowed by the ejscript executor at runtime, or the ejscript will not be executed.
		/// </summary>
		[DatabaseField("access_key")]
		private readonly StringFieldInfo _accessKey;

		/// <summary>
		/// 	ejscript -> body
		///  Implementation of the ejscript.  The business logic, other ejscript calls for error handling, security checks, etc.  This is the heart of the ejscript.
		/// </summary>
		[DatabaseField("body")]
		private readonly StringFieldInfo _body;

		/// <summary>
		/// 	ejscript -> html_output
		///  For debugging.  Defines what kind of edits for logging or debugging are needed.
		/// </summary>
		[DatabaseField("html_output")]
		private readonly UInt16FieldInfo _htmlOutput;

		/// <summary>
		/// 	ejscript -> long_description
		///  Long description for the ejscript.
		/// </summary>
		[DatabaseField("long_description")]
		private readonly StringFieldInfo _longDescription;

		/// <summary>
		/// 	ejscript -> extra_menus_id
		///  Association to extra menu that this ejscript is allowed to run. This is how the application spiders the available ejscripts for menu generation.
		/// </summary>
		[DatabaseField("extra_menus_id")]
		private readonly Int32FieldInfo _extraMenusId;

		/// <summary>
		/// 	ejscript -> unique_identifier
		///  Literal string that is used when we compare ejscripts.
		/// </summary>
		[DatabaseField("unique_identifier")]
		private readonly StringFieldInfo _uniqueIdentifier;

		/// <summary>
		/// 	ejscript -> registered
		///  Date of registration.
		/// </summary>
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		/// <summary>
		/// 	ejscript -> registered_associate_id
		///  Associate who registered the ejscript.
		/// </summary>
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		/// <summary>
		/// 	ejscript -> updated
		///  Date of last modification.
		/// </summary>
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		/// <summary>
		/// 	ejscript -> updated_associate_id
		///  Associate who last modified the ejscript.
		/// </summary>
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// 	ejscript -> updatedCount
		///  Number of times the ejscript has been updated.
		/// </summary>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// 	ejscript -> type
		///  Type of ejscript.  Can be Normal script, include file, or a replacement for an HTML page.
		/// </summary>
		[DatabaseField("type")]
		private readonly ScriptTypeFieldInfo _type;

		/// <summary>
		/// 	ejscript -> last_exec_http
		///  Last time the ejscript was invoked through http.
		/// </summary>
		[DatabaseField("last_exec_http")]
		private readonly DateTimeFieldInfo _lastExecHttp;

		/// <summary>
		/// 	ejscript -> last_exec_anon_http
		///  Last time an ejscript with identity anonymous, was invoked thtough http
		/// </summary>
		[DatabaseField("last_exec_anon_http")]
		private readonly DateTimeFieldInfo _lastExecAnonHttp;

		/// <summary>
		/// 	ejscript -> source_code
		///  Holds the ejscript source. Source in 'body' should not be modified by end users, but 'source_code' holds information about the source code that can be modified.
		/// </summary>
		[DatabaseField("source_code")]
		private readonly StringFieldInfo _sourceCode;

		/// <summary>
		/// 	ejscript -> includes
		///  Include files
		/// </summary>
		[DatabaseField("includes")]
		private readonly StringFieldInfo _includes;

		/// <summary>
		/// 	ejscript -> last_compiled
		///  Timestamp of the last ejscript compilation
		/// </summary>
		[DatabaseField("last_compiled")]
		private readonly DateTimeFieldInfo _lastCompiled;

		/// <summary>
		/// 	ejscript -> source_maps
		///  Maps the ejscript source to the output data. Source in 'body' should not be modified by end users, but 'source_code' holds information about the source code that can be modified.
		/// </summary>
		[DatabaseField("source_maps")]
		private readonly StringFieldInfo _sourceMaps;

		/// <summary>
		/// 	ejscript -> blocked_verbs
		///  Indicates whether the ejscript is allowed/blocked from running within ejscripts. Possible values are listed under SoContextEnum "EjScriptVerb"
		/// </summary>
		[DatabaseField("blocked_verbs")]
		private readonly EjScriptVerbFieldInfo _blockedVerbs;

		/// <summary>
		/// 	Create an instance of EjscriptTableInfo. Internal.
		/// </summary>
		internal EjscriptTableInfo() : base(DictionaryTableName)
		{
			// Each field object is bound to this table instance and carries the column name that
			// must match the DatabaseField attribute on its backing member, so renaming one
			// without the other leaves the two out of step.
			_ejscriptId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
			_hierarchyId = new Int32FieldInfo(this, FieldDataType.Integer, "hierarchy_id");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_includeId = new StringFieldInfo(this, FieldDataType.String, "include_id");
			_accessKey = new StringFieldInfo(this, FieldDataType.String, "access_key");
			// Body, source_code and source_maps are declared as Text rather than String, so they
			// are handled as long text columns; keep that type if the field is regenerated.
			_body = new StringFieldInfo(this, FieldDataType.Text, "body");
			_htmlOutput = new UInt16FieldInfo(this, FieldDataType.Short, "html_output");
			_longDescription = new StringFieldInfo(this, FieldDataType.String, "long_description");
			_extraMenusId = new Int32FieldInfo(this, FieldDataType.Integer, "extra_menus_id");
			_uniqueIdentifier = new StringFieldInfo(this, FieldDataType.String, "unique_identifier");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
			// The type column is stored as a Short but exposed through ScriptTypeFieldInfo, so
			// queries compare it as a script type value rather than a raw number.
			_type = new ScriptTypeFieldInfo(this, FieldDataType.Short, "type");
			_lastExecHttp = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "last_exec_http");
			_lastExecAnonHttp = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "last_exec_anon_http");
			_sourceCode = new StringFieldInfo(this, FieldDataType.Text, "source_code");
			_includes = new StringFieldInfo(this, FieldDataType.String, "includes");
			// Unlike registered, updated and the last_exec columns, last_compiled is declared as
			// DateTime rather than Timestamp.
			_lastCompiled = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_compiled");
			_sourceMaps = new StringFieldInfo(this, FieldDataType.Text, "source_maps");
			// Blocked verbs are stored as a ULong and exposed through EjScriptVerbFieldInfo, so
			// the column holds a value of that verb type rather than a plain number.
			_blockedVerbs = new EjScriptVerbFieldInfo(this, FieldDataType.ULong, "blocked_verbs");
			// Only fields listed here are registered with the table; a field constructed above but
			// left out of this array is not registered.
			RegisterFields(new FieldInfo[] { _ejscriptId, _hierarchyId, _description, _includeId, _accessKey, _body, _htmlOutput, _longDescription, _extraMenusId, _uniqueIdentifier, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _type, _lastExecHttp, _lastExecAnonHttp, _sourceCode, _includes, _lastCompiled, _sourceMaps, _blockedVerbs });
		}

		#region Static Properties
		/// <summary>
		/// 	The name of the table the info instance represents
		/// </summary>
		public const string DictionaryTableName = "ejscript";

		/// <summary>
		/// Dictionary table number of the table the info instance represents. Exists for backward compatability.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Reading this forces Definition to load, so it needs a current QuadaDor dictionary on
			// first use.
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Gets the global (thread static) QuadaDor-Dictionary-Table instance this table info requires
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			// This reads the dictionary on every call and never stores it; being marked obsolete
			// with error set to true, any code that still references it fails to compile.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Gets the QuadaDor-Dictionary-Table of the database the info instance was created.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The null test sits outside the lock, so two threads can both see null and both
				// assign; each assigns the dictionary entry for the same table name from whatever
				// QuadaDor is current on its own thread.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The definition is resolved once from the QuadaDor current on the first
						// calling thread and kept for the life of this instance, even if a later
						// caller has a different current context.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}
		private object _defLock = new object();
		#endregion

		#region Accessors
		/// <summary>
		/// Provides access to table field 'ejscript.id'
		/// </summary>
		public Int32FieldInfo EjscriptId
		{
			get { return _ejscriptId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.hierarchy_id'
		/// </summary>
		public Int32FieldInfo HierarchyId
		{
			get { return _hierarchyId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.description'
		/// </summary>
		public StringFieldInfo Description
		{
			get { return _description; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.include_id'
		/// </summary>
		public StringFieldInfo IncludeId
		{
			get { return _includeId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.access_key'
		/// </summary>
		public StringFieldInfo AccessKey
		{
			get { return _accessKey; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.body'
		/// </summary>
		public StringFieldInfo Body
		{
			get { return _body; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.html_output'
		/// </summary>
		public UInt16FieldInfo HtmlOutput
		{
			get { return _htmlOutput; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.long_description'
		/// </summary>
		public StringFieldInfo LongDescription
		{
			get { return _longDescription; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.extra_menus_id'
		/// </summary>
		public Int32FieldInfo ExtraMenusId
		{
			get { return _extraMenusId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.unique_identifier'
		/// </summary>
		public StringFieldInfo UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.registered'
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.registered_associate_id'
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.updated'
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.updated_associate_id'
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.updatedCount'
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.type'
		/// </summary>
		public ScriptTypeFieldInfo Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.last_exec_http'
		/// </summary>
		public DateTimeFieldInfo LastExecHttp
		{
			get { return _lastExecHttp; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.last_exec_anon_http'
		/// </summary>
		public DateTimeFieldInfo LastExecAnonHttp
		{
			get { return _lastExecAnonHttp; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.source_code'
		/// </summary>
		public StringFieldInfo SourceCode
		{
			get { return _sourceCode; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.includes'
		/// </summary>
		public StringFieldInfo Includes
		{
			get { return _includes; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.last_compiled'
		/// </summary>
		public DateTimeFieldInfo LastCompiled
		{
			get { return _lastCompiled; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.source_maps'
		/// </summary>
		public StringFieldInfo SourceMaps
		{
			get { return _sourceMaps; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript.blocked_verbs'
		/// </summary>
		public EjScriptVerbFieldInfo BlockedVerbs
		{
			get { return _blockedVerbs; }
		}
		#endregion

		#region FK Relation Accessors
		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'Hierarchy'.
		/// </summary>
		public TargetedInnerJoin<HierarchyTableInfo> HierarchyId_InnerJoin_Hierarchy
		{
			get
			{
				var tableInfo = TablesInfo.GetHierarchyTableInfo();
				// A new join is built on every read, using the hierarchy table info returned by
				// TablesInfo; this is an inner join, so rows whose hierarchy_id has no matching
				// hierarchy row drop out.
				return new TargetedInnerJoin<HierarchyTableInfo>(HierarchyId.Equal(tableInfo.HierarchyId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ExtraMenus'.
		/// </summary>
		public TargetedInnerJoin<ExtraMenusTableInfo> ExtraMenusId_InnerJoin_ExtraMenus
		{
			get
			{
				var tableInfo = TablesInfo.GetExtraMenusTableInfo();
				// An inner join on extra_menus_id, so scripts with no matching menu row are
				// excluded from the result.
				return new TargetedInnerJoin<ExtraMenusTableInfo>(ExtraMenusId.Equal(tableInfo.ExtraMenusId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'Associate'.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var tableInfo = TablesInfo.GetAssociateTableInfo();
				// This join and the one for updated_associate_id both target the associate table
				// through different columns; choose by property name, since both have the relation
				// name 'Associate'.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'Associate'.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'TicketAlert'.
		/// </summary>
		public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_ScriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetTicketAlertTableInfo();
				// Left outer joins from the script id keep every script row even when no ticket
				// alert references it; ticket alert columns are then null.
				return new TargetedLeftOuterJoin<TicketAlertTableInfo>(EjscriptId.Equal(tableInfo.ScriptId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'MsFilter'.
		/// </summary>
		public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_Ejscript
		{
			get
			{
				var tableInfo = TablesInfo.GetMsFilterTableInfo();
				return new TargetedLeftOuterJoin<MsFilterTableInfo>(EjscriptId.Equal(tableInfo.Ejscript));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ChatTopic_BotRegisterScriptid'.
		/// </summary>
		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_BotRegisterScriptid
		{
			get
			{
				var tableInfo = TablesInfo.GetChatTopicTableInfo();
				// The chat topic table references scripts through four separate columns, one per
				// bot event, so each gets its own join property; two of these on one query join
				// the chat topic table twice.
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(EjscriptId.Equal(tableInfo.BotRegisterScriptid));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ChatTopic_BotSessionCreatedScriptid'.
		/// </summary>
		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_BotSessionCreatedScriptid
		{
			get
			{
				var tableInfo = TablesInfo.GetChatTopicTableInfo();
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(EjscriptId.Equal(tableInfo.BotSessionCreatedScriptid));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ChatTopic_BotSessionChangedScriptid'.
		/// </summary>
		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_BotSessionChangedScriptid
		{
			get
			{
				var tableInfo = TablesInfo.GetChatTopicTableInfo();
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(EjscriptId.Equal(tableInfo.BotSessionChangedScriptid));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ChatTopic_BotMessageReceivedScriptid'.
		/// </summary>
		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_BotMessageReceivedScriptid
		{
			get
			{
				var tableInfo = TablesInfo.GetChatTopicTableInfo();
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(EjscriptId.Equal(tableInfo.BotMessageReceivedScriptid));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'SLink'.
		/// </summary>
		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_ScriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetSLinkTableInfo();
				return new TargetedLeftOuterJoin<SLinkTableInfo>(EjscriptId.Equal(tableInfo.ScriptId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ScreenDefinitionAction'.
		/// </summary>
		public TargetedLeftOuterJoin<ScreenDefinitionActionTableInfo> LeftOuterJoin_ScreenDefinitionAction_Ejscript
		{
			get
			{
				var tableInfo = TablesInfo.GetScreenDefinitionActionTableInfo();
				return new TargetedLeftOuterJoin<ScreenDefinitionActionTableInfo>(EjscriptId.Equal(tableInfo.Ejscript));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ScreenChooser'.
		/// </summary>
		public TargetedLeftOuterJoin<ScreenChooserTableInfo> LeftOuterJoin_ScreenChooser_EjscriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetScreenChooserTableInfo();
				return new TargetedLeftOuterJoin<ScreenChooserTableInfo>(EjscriptId.Equal(tableInfo.EjscriptId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'ScheduledTask'.
		/// </summary>
		public TargetedLeftOuterJoin<ScheduledTaskTableInfo> LeftOuterJoin_ScheduledTask_ScriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetScheduledTaskTableInfo();
				return new TargetedLeftOuterJoin<ScheduledTaskTableInfo>(EjscriptId.Equal(tableInfo.ScriptId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'DbiAgentSchedule'.
		/// </summary>
		public TargetedLeftOuterJoin<DbiAgentScheduleTableInfo> LeftOuterJoin_DbiAgentSchedule_ScriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetDbiAgentScheduleTableInfo();
				return new TargetedLeftOuterJoin<DbiAgentScheduleTableInfo>(EjscriptId.Equal(tableInfo.ScriptId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'TaskMenu'.
		/// </summary>
		public TargetedLeftOuterJoin<TaskMenuTableInfo> LeftOuterJoin_TaskMenu_CrmScriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetTaskMenuTableInfo();
				return new TargetedLeftOuterJoin<TaskMenuTableInfo>(EjscriptId.Equal(tableInfo.CrmScriptId));
			}
		}

		/// <summary>
		/// 	Foreign Key accessor... a query fragment. Relation 'Form'.
		/// </summary>
		public TargetedLeftOuterJoin<FormTableInfo> LeftOuterJoin_Form_ScriptId
		{
			get
			{
				var tableInfo = TablesInfo.GetFormTableInfo();
				return new TargetedLeftOuterJoin<FormTableInfo>(EjscriptId.Equal(tableInfo.ScriptId));
			}
		}
		#endregion
	}
}
