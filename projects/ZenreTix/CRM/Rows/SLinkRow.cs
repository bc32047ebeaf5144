/*
 * Holds one record of the SLink table in memory as two parallel sets of fields: persisted values
 * that mirror what was last read from or written to the database, and current values that callers
 * edit through properties or the name-based indexer. OnLoad fills the persisted set from a data
 * reader, then Reset copies it into the current set, so a freshly loaded row starts clean, and
 * IsDirty compares the two sets field by field. When saving, InnerFieldValuePairs supplies every
 * column for an insert but only the changed columns for an update. After a successful insert or
 * update, OnSavedAsync copies the current values into the persisted set. The nested index classes
 * describe queries, either by the key column or by a caller-built restriction, and turn them into
 * a loaded row or row collection.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	
	/// <summary>
	/// Row class for SLink
	/// </summary>
	#pragma warning disable CS0109 // SuppressMessage("CodeAnalysis","RCS1129") Remove unnecessary field initialization.
	#pragma warning disable CS0169 // SuppressMessage("CodeAnalysis","" unused private fields)
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SLinkRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for every column lookup in this class. The constructor sets it, and
		/// OnLoad replaces it with the table info passed alongside the reader, so the reads in
		/// OnLoad use the same column objects as the reader.
		/// </summary>
		private SLinkTableInfo _tableInfo;
		#region Persisted variables

		/// <summary>
		/// Values as last read from or written to the database. Each starts equal to its current
		/// twin, which is why a row from CreateNew reports IsDirty false until a property changes.
		/// IsNew tests whether _persistedSLinkId is still 0.
		/// </summary>
		protected int _persistedSLinkId;
		protected string _persistedUrl = string.Empty;
		protected int _persistedHits;
		protected string _persistedDescription = string.Empty;
		protected DateTime _persistedLastReset = DateTime.MinValue;
		protected short _persistedStatus;
		protected string _persistedExtraField = string.Empty;
		protected string _persistedLinkValue = string.Empty;
		/// <summary>
		/// FolderId, ScriptId, TicketCategory, TicketPriority and both selection fields start at
		/// -1, and TicketOwnedBy starts at 1, in both sets. GetPersistedFieldValue returns these
		/// same numbers when the column is not readable, so changing an initializer means changing
		/// the matching fallback there too.
		/// </summary>
		protected int _persistedFolderId = -1;
		protected int _persistedScriptId = -1;
		protected string _persistedTicketTitle = string.Empty;
		protected int _persistedTicketCategory = -1;
		protected int _persistedTicketPriority = -1;
		protected int _persistedTicketOwnedBy = 1;
		protected int _persistedRemoveFromSelection = -1;
		protected int _persistedAddToSelection = -1;
		protected string _persistedTemplateText = string.Empty;
		protected ShipmentLinkAction _persistedActionFlags;
		protected int _persistedAddContactInterest;
		protected int _persistedRemoveContactInterest;
		protected int _persistedAddPersonInterest;
		protected int _persistedRemovePersonInterest;
		protected int _persistedAddContactSelection;
		protected int _persistedRemoveContactSelection;
		protected int _persistedAddProject;
		protected int _persistedRemoveProject;
		protected string _persistedTaskText = string.Empty;
		protected int _persistedTaskIdx;
		protected ShipmentLinkTaskFlags _persistedTaskFlags;
		protected int _persistedTaskAssociateId;
		protected int _persistedTaskCreatingAssociateId;
		protected int _persistedTaskProject;
		protected DateTime _persistedTaskStart = DateTime.MinValue;
		protected int _persistedTaskDuration;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _persistedLocalLink;
		protected ShipmentLinkRedirectKind _persistedRedirectKind;
		protected string _persistedLinkParameters = string.Empty;
		protected int _persistedFormId;
		protected string _persistedFormParameters = string.Empty;
		#endregion

		#region Current variables

		/// <summary>
		/// Values as edited by the caller; the properties read and write only these. Any difference
		/// from the persisted twin makes IsDirty true and, for a saved row, puts that column into
		/// the update set built by InnerFieldValuePairs.
		/// </summary>
		protected int _currentSLinkId;
		protected string _currentUrl = string.Empty;
		protected int _currentHits;
		protected string _currentDescription = string.Empty;
		protected DateTime _currentLastReset = DateTime.MinValue;
		protected short _currentStatus;
		protected string _currentExtraField = string.Empty;
		protected string _currentLinkValue = string.Empty;
		protected int _currentFolderId = -1;
		protected int _currentScriptId = -1;
		protected string _currentTicketTitle = string.Empty;
		protected int _currentTicketCategory = -1;
		protected int _currentTicketPriority = -1;
		protected int _currentTicketOwnedBy = 1;
		protected int _currentRemoveFromSelection = -1;
		protected int _currentAddToSelection = -1;
		protected string _currentTemplateText = string.Empty;
		protected ShipmentLinkAction _currentActionFlags;
		protected int _currentAddContactInterest;
		protected int _currentRemoveContactInterest;
		protected int _currentAddPersonInterest;
		protected int _currentRemovePersonInterest;
		protected int _currentAddContactSelection;
		protected int _currentRemoveContactSelection;
		protected int _currentAddProject;
		protected int _currentRemoveProject;
		protected string _currentTaskText = string.Empty;
		protected int _currentTaskIdx;
		protected ShipmentLinkTaskFlags _currentTaskFlags;
		protected int _currentTaskAssociateId;
		protected int _currentTaskCreatingAssociateId;
		protected int _currentTaskProject;
		protected DateTime _currentTaskStart = DateTime.MinValue;
		protected int _currentTaskDuration;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected int _currentLocalLink;
		protected ShipmentLinkRedirectKind _currentRedirectKind;
		protected string _currentLinkParameters = string.Empty;
		protected int _currentFormId;
		protected string _currentFormParameters = string.Empty;
		#endregion
		/// <summary>
		/// Construct a new SLinkRow with all fields having the initial value set to default value
		/// </summary>
		/// <param name="idx">An index that contains the information for constructing the queries.</param>
		protected internal SLinkRow(SLinkRowIdxBase idx) : base(idx)
		{
			
			// A row built for an index takes the index's table info, so it uses the same column
			// objects as the query that loads it. Without an index, the shared SLink table info
			// from TablesInfo is used.
			if (idx != null)
			{
				_tableInfo = (idx).TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSLinkTableInfo();
			}
		}
	
		/// <summary>
		/// Create a new row for the table SLink
		/// </summary>
		public static SLinkRow CreateNew()
		{
			// The factory decides which object is built for SLinkRow; the cast requires it to be
			// an SLinkRow or a type derived from it. The result is unloaded, so IsNew is true and
			// every field holds its initializer value.
			return (SLinkRow)ClassFactory.Create(typeof(SLinkRow));
		}

		/// <summary>
		/// Create a new SLinkRow and load it from the supplied SoDataReader
		/// </summary>
		/// <param name="reader">DataReader returned from an SQL command</param>
		public static SLinkRow GetFromReader(SoDataReader reader, SLinkTableInfo tableInfo)
		{
			// A row object is returned in every case, never null.
			var result = CreateNew();
			// Load runs only when the SLinkId column is non-null. Otherwise the caller gets a
			// blank row whose IsNew is true, and the direct casts in OnLoad are never reached.
			if(reader[tableInfo.SLinkId] != null)
				result.Load(reader, tableInfo);
			
			return result;
		}
	
		/// <summary>
		/// Create a new SLinkRow and load it from the supplied CustomSearch index
		/// </summary>
		/// <param name="query">A query returned from another ZenreTix user.</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			 // Runs the caller-built query and returns a row holding its first result, or an empty
			 // row when nothing matched, as ToSLinkRowAsync documents.
			 return await query.ToSLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds an IdxSLinkId that restricts SLinkId to the given value and loads its first
		/// match. For example, GetFromIdxSLinkIdAsync(42) yields the row with id 42, or an empty
		/// row rather than null when no such record exists.
		/// </summary>
		public static async Task<SLinkRow> GetFromIdxSLinkIdAsync(int sLinkId, CancellationToken cancellationToken = default)
		{
			var query = new IdxSLinkId(sLinkId);
			return await query.ToSLinkRowAsync(cancellationToken);
		}
		/// <summary>
		/// Reference to TableInfo for the table the row class represents.
		/// </summary>
		public override TableInfo TableInfo
		{
			// Returns the same object as SLinkTableInfo, typed as the base class for code that
			// works with any row type.
			get
			{
				return _tableInfo;
			}
		}
		/// <summary>
		/// Reference to TableInfo for the table this row represents
		/// </summary>
		public SLinkTableInfo SLinkTableInfo
		{
			// Typed access to _tableInfo. Before OnLoad this is the constructor's choice;
			// afterwards it is the table info the row was loaded with.
			get
			{
				return _tableInfo;
			}
		}
	
        /// <summary>
		/// This method sets default values using the defaulter for the passed strategy.
		/// The defaults are first set for any non-optional fields in this table, and then for any non-optional fields in child tables recursively.
		/// </summary>
		/// <param name="strategy">Provides a strategy for initializing the defaults.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
			// Delegates all the work to RowDefaulter, handing it this row, the strategy and the
			// token. Which fields count as non-optional, and how child tables are reached, is
			// decided there.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a debug label from the New and Dirty flags, the current id and every non-empty
		/// text field, with each text followed by ", ". For example, a row from CreateNew with Url
		/// "a" and Description "b" gives "SLink [New] [Dirty] (0) a, b, ". Number, date and enum
		/// fields other than the id are left out.
		/// </summary>
		public override string ToString() 
		{
			var ret = "SLink ";

			if(IsNew)
				ret += "[New] ";

			if(IsDirty)
				ret += "[Dirty] ";

			// Uses the current id, so a row after SetRowAsNew prints "(-1)" even though its
			// persisted id is 0.
			ret += "(" + SLinkId.ToString() + ") ";
			if(_currentUrl != string.Empty)
				ret += _currentUrl + ", ";
			if(_currentDescription != string.Empty)
				ret += _currentDescription + ", ";
			if(_currentExtraField != string.Empty)
				ret += _currentExtraField + ", ";
			if(_currentLinkValue != string.Empty)
				ret += _currentLinkValue + ", ";
			if(_currentTicketTitle != string.Empty)
				ret += _currentTicketTitle + ", ";
			if(_currentTemplateText != string.Empty)
				ret += _currentTemplateText + ", ";
			if(_currentTaskText != string.Empty)
				ret += _currentTaskText + ", ";
			if(_currentLinkParameters != string.Empty)
				ret += _currentLinkParameters + ", ";
			if(_currentFormParameters != string.Empty)
				ret += _currentFormParameters + ", ";
			return ret;
		}

		/// <summary>
		/// Override ssuch that the actual row value in the database is returned for a field if known, otherwise the current field value is returned.
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||, so the test reads as (Parent equals TableInfo by == and
			// the row is saved) or (the parent IsSameTable and the row is new). A loaded row
			// therefore answers only for fields of the table info it holds, while a new row
			// accepts any field whose table IsSameTable matches. Every other field skips the
			// switch and gets null.
			if(field.Parent == TableInfo && IsNew == false || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Names are normalized by lower-casing and removing underscores, so
				// "Ticket_Owned_By" and "ticketownedby" reach the same case. The labels here
				// follow the column names: the key is "id" and LinkValue is "value". Unlike the
				// indexer, "slinkid" and "linkvalue" have no case here and throw.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					#region Autogenerated by AutogenerateRowBase, do not modify!

					case "id":
						// Each case returns the persisted value only when _sentries grants Read on
						// that column. Otherwise it returns the type's fallback: 0,
						// DateTime.MinValue, string.Empty, or the -1 and 1 initial values. A
						// caller cannot tell a hidden value from a stored fallback by the result
						// alone; IsPersistedFieldValueKnown exposes the same right check.
						return _sentries.FieldRight(_tableInfo.SLinkId).CanDo(EFieldRight.Read)? _persistedSLinkId: default;
					case "url":
						return _sentries.FieldRight(_tableInfo.Url).CanDo(EFieldRight.Read) ? _persistedUrl : string.Empty;
					case "hits":
						return _sentries.FieldRight(_tableInfo.Hits).CanDo(EFieldRight.Read)? _persistedHits: default;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "lastreset":
						return _sentries.FieldRight(_tableInfo.LastReset).CanDo(EFieldRight.Read)? _persistedLastReset: default;
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)? _persistedStatus: default;
					case "extrafield":
						return _sentries.FieldRight(_tableInfo.ExtraField).CanDo(EFieldRight.Read) ? _persistedExtraField : string.Empty;
					case "value":
						return _sentries.FieldRight(_tableInfo.LinkValue).CanDo(EFieldRight.Read) ? _persistedLinkValue : string.Empty;
					case "folderid":
						// The fallback is -1, not 0, to match the initializer of
						// _persistedFolderId. ScriptId, TicketCategory, TicketPriority and the two
						// selection fields follow the same rule.
						return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read)? _persistedFolderId: -1;
					case "scriptid":
						return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read)? _persistedScriptId: -1;
					case "tickettitle":
						return _sentries.FieldRight(_tableInfo.TicketTitle).CanDo(EFieldRight.Read) ? _persistedTicketTitle : string.Empty;
					case "ticketcategory":
						return _sentries.FieldRight(_tableInfo.TicketCategory).CanDo(EFieldRight.Read)? _persistedTicketCategory: -1;
					case "ticketpriority":
						return _sentries.FieldRight(_tableInfo.TicketPriority).CanDo(EFieldRight.Read)? _persistedTicketPriority: -1;
					case "ticketownedby":
						// TicketOwnedBy falls back to 1, which is also its initial value.
						return _sentries.FieldRight(_tableInfo.TicketOwnedBy).CanDo(EFieldRight.Read) ? _persistedTicketOwnedBy : 1;
					case "removefromselection":
						return _sentries.FieldRight(_tableInfo.RemoveFromSelection).CanDo(EFieldRight.Read)? _persistedRemoveFromSelection: -1;
					case "addtoselection":
						return _sentries.FieldRight(_tableInfo.AddToSelection).CanDo(EFieldRight.Read)? _persistedAddToSelection: -1;
					case "templatetext":
						return _sentries.FieldRight(_tableInfo.TemplateText).CanDo(EFieldRight.Read) ? _persistedTemplateText : string.Empty;
					case "actionflags":
						// Enum fields come back boxed as their enum type, not as the short value
						// stored in the column.
						return _sentries.FieldRight(_tableInfo.ActionFlags).CanDo(EFieldRight.Read)? _persistedActionFlags: default;
					case "addcontactinterest":
						return _sentries.FieldRight(_tableInfo.AddContactInterest).CanDo(EFieldRight.Read)? _persistedAddContactInterest: default;
					case "removecontactinterest":
						return _sentries.FieldRight(_tableInfo.RemoveContactInterest).CanDo(EFieldRight.Read)? _persistedRemoveContactInterest: default;
					case "addpersoninterest":
						return _sentries.FieldRight(_tableInfo.AddPersonInterest).CanDo(EFieldRight.Read)? _persistedAddPersonInterest: default;
					case "removepersoninterest":
						return _sentries.FieldRight(_tableInfo.RemovePersonInterest).CanDo(EFieldRight.Read)? _persistedRemovePersonInterest: default;
					case "addcontactselection":
						return _sentries.FieldRight(_tableInfo.AddContactSelection).CanDo(EFieldRight.Read)? _persistedAddContactSelection: default;
					case "removecontactselection":
						return _sentries.FieldRight(_tableInfo.RemoveContactSelection).CanDo(EFieldRight.Read)? _persistedRemoveContactSelection: default;
					case "addproject":
						return _sentries.FieldRight(_tableInfo.AddProject).CanDo(EFieldRight.Read)? _persistedAddProject: default;
					case "removeproject":
						return _sentries.FieldRight(_tableInfo.RemoveProject).CanDo(EFieldRight.Read)? _persistedRemoveProject: default;
					case "tasktext":
						return _sentries.FieldRight(_tableInfo.TaskText).CanDo(EFieldRight.Read) ? _persistedTaskText : string.Empty;
					case "taskidx":
						return _sentries.FieldRight(_tableInfo.TaskIdx).CanDo(EFieldRight.Read)? _persistedTaskIdx: default;
					case "taskflags":
						return _sentries.FieldRight(_tableInfo.TaskFlags).CanDo(EFieldRight.Read)? _persistedTaskFlags: default;
					case "taskassociateid":
						return _sentries.FieldRight(_tableInfo.TaskAssociateId).CanDo(EFieldRight.Read)? _persistedTaskAssociateId: default;
					case "taskcreatingassociateid":
						return _sentries.FieldRight(_tableInfo.TaskCreatingAssociateId).CanDo(EFieldRight.Read)? _persistedTaskCreatingAssociateId: default;
					case "taskproject":
						return _sentries.FieldRight(_tableInfo.TaskProject).CanDo(EFieldRight.Read)? _persistedTaskProject: default;
					case "taskstart":
						return _sentries.FieldRight(_tableInfo.TaskStart).CanDo(EFieldRight.Read)? _persistedTaskStart: default;
					case "taskduration":
						return _sentries.FieldRight(_tableInfo.TaskDuration).CanDo(EFieldRight.Read)? _persistedTaskDuration: default;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? _persistedRegistered: default;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? _persistedRegisteredAssociateId: default;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? _persistedUpdated: default;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? _persistedUpdatedAssociateId: default;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? _persistedUpdatedCount: default;
					case "locallink":
						return _sentries.FieldRight(_tableInfo.LocalLink).CanDo(EFieldRight.Read)? _persistedLocalLink: default;
					case "redirectkind":
						return _sentries.FieldRight(_tableInfo.RedirectKind).CanDo(EFieldRight.Read)? _persistedRedirectKind: default;
					case "linkparameters":
						return _sentries.FieldRight(_tableInfo.LinkParameters).CanDo(EFieldRight.Read) ? _persistedLinkParameters : string.Empty;
					case "formid":
						return _sentries.FieldRight(_tableInfo.FormId).CanDo(EFieldRight.Read)? _persistedFormId: default;
					case "formparameters":
						return _sentries.FieldRight(_tableInfo.FormParameters).CanDo(EFieldRight.Read) ? _persistedFormParameters : string.Empty;

					#endregion
					default:
						// Reached only for a name of this table that has no case, such as
						// "slinkid" or "linkvalue"; fields of other tables are turned away by the
						// guard above.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Returned for a field of another table, or for a loaded row asked about a field from
			// a different table info object. In those cases no persisted value is reported.
			return null;
		}

		/// <summary>
		/// Return true if the row value in the database is known, otherwise false
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The same guard as in GetPersistedFieldValue, so the two methods agree on which
			// fields they answer for.
			if(field.Parent == TableInfo && IsNew == false 
				||
				field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Known means readable: each case repeats the right check from
				// GetPersistedFieldValue. There is no default case, so an unrecognized name falls
				// through to false instead of throwing as GetPersistedFieldValue does.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.SLinkId).CanDo(EFieldRight.Read);
					case "url":
						return _sentries.FieldRight(_tableInfo.Url).CanDo(EFieldRight.Read);
					case "hits":
						return _sentries.FieldRight(_tableInfo.Hits).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "lastreset":
						return _sentries.FieldRight(_tableInfo.LastReset).CanDo(EFieldRight.Read);
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "extrafield":
						return _sentries.FieldRight(_tableInfo.ExtraField).CanDo(EFieldRight.Read);
					case "value":
						return _sentries.FieldRight(_tableInfo.LinkValue).CanDo(EFieldRight.Read);
					case "folderid":
						return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read);
					case "scriptid":
						return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read);
					case "tickettitle":
						return _sentries.FieldRight(_tableInfo.TicketTitle).CanDo(EFieldRight.Read);
					case "ticketcategory":
						return _sentries.FieldRight(_tableInfo.TicketCategory).CanDo(EFieldRight.Read);
					case "ticketpriority":
						return _sentries.FieldRight(_tableInfo.TicketPriority).CanDo(EFieldRight.Read);
					case "ticketownedby":
						return _sentries.FieldRight(_tableInfo.TicketOwnedBy).CanDo(EFieldRight.Read);
					case "removefromselection":
						return _sentries.FieldRight(_tableInfo.RemoveFromSelection).CanDo(EFieldRight.Read);
					case "addtoselection":
						return _sentries.FieldRight(_tableInfo.AddToSelection).CanDo(EFieldRight.Read);
					case "templatetext":
						return _sentries.FieldRight(_tableInfo.TemplateText).CanDo(EFieldRight.Read);
					case "actionflags":
						return _sentries.FieldRight(_tableInfo.ActionFlags).CanDo(EFieldRight.Read);
					case "addcontactinterest":
						return _sentries.FieldRight(_tableInfo.AddContactInterest).CanDo(EFieldRight.Read);
					case "removecontactinterest":
						return _sentries.FieldRight(_tableInfo.RemoveContactInterest).CanDo(EFieldRight.Read);
					case "addpersoninterest":
						return _sentries.FieldRight(_tableInfo.AddPersonInterest).CanDo(EFieldRight.Read);
					case "removepersoninterest":
						return _sentries.FieldRight(_tableInfo.RemovePersonInterest).CanDo(EFieldRight.Read);
					case "addcontactselection":
						return _sentries.FieldRight(_tableInfo.AddContactSelection).CanDo(EFieldRight.Read);
					case "removecontactselection":
						return _sentries.FieldRight(_tableInfo.RemoveContactSelection).CanDo(EFieldRight.Read);
					case "addproject":
						return _sentries.FieldRight(_tableInfo.AddProject).CanDo(EFieldRight.Read);
					case "removeproject":
						return _sentries.FieldRight(_tableInfo.RemoveProject).CanDo(EFieldRight.Read);
					case "tasktext":
						return _sentries.FieldRight(_tableInfo.TaskText).CanDo(EFieldRight.Read);
					case "taskidx":
						return _sentries.FieldRight(_tableInfo.TaskIdx).CanDo(EFieldRight.Read);
					case "taskflags":
						return _sentries.FieldRight(_tableInfo.TaskFlags).CanDo(EFieldRight.Read);
					case "taskassociateid":
						return _sentries.FieldRight(_tableInfo.TaskAssociateId).CanDo(EFieldRight.Read);
					case "taskcreatingassociateid":
						return _sentries.FieldRight(_tableInfo.TaskCreatingAssociateId).CanDo(EFieldRight.Read);
					case "taskproject":
						return _sentries.FieldRight(_tableInfo.TaskProject).CanDo(EFieldRight.Read);
					case "taskstart":
						return _sentries.FieldRight(_tableInfo.TaskStart).CanDo(EFieldRight.Read);
					case "taskduration":
						return _sentries.FieldRight(_tableInfo.TaskDuration).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "locallink":
						return _sentries.FieldRight(_tableInfo.LocalLink).CanDo(EFieldRight.Read);
					case "redirectkind":
						return _sentries.FieldRight(_tableInfo.RedirectKind).CanDo(EFieldRight.Read);
					case "linkparameters":
						return _sentries.FieldRight(_tableInfo.LinkParameters).CanDo(EFieldRight.Read);
					case "formid":
						return _sentries.FieldRight(_tableInfo.FormId).CanDo(EFieldRight.Read);
					case "formparameters":
						return _sentries.FieldRight(_tableInfo.FormParameters).CanDo(EFieldRight.Read);

				}
			}
			// Also reached for names of this table that match no case above.
			return false;
		}
		protected override Parameter InnerPrimaryKeyValue
		{ 
			// Built from the current id, not the persisted one. For an update,
			// InnerFieldValuePairs throws unless the two are equal.
			get { return S.Parameter(Convert.ToInt32(_currentSLinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			// The key column that pairs with InnerPrimaryKeyValue. SetPrimaryKey is the matching
			// hook for storing a key value into the row.
			get { return _tableInfo.SLinkId; }
		}

		/// <summary>
		/// Whether or not this is a new row. Primary key equals the default value
		/// </summary>
		public override bool IsNew
		{
			// 0 marks an unsaved row: a row stays new until OnLoad or a successful insert or
			// update gives _persistedSLinkId a non-zero value. A stored record whose id is 0 would
			// therefore also count as new.
			get { return _persistedSLinkId == default; }
		}

		public override void SetRowAsNew()
		{
			// Clearing the persisted id makes IsNew true. Setting the current id to -1 makes it
			// differ from the persisted 0, so IsDirty is true and InnerFieldValuePairs takes the
			// insert path. All other current values are kept and go into that insert.
			_persistedSLinkId = default;
			_currentSLinkId = -1;
		}
		/// <summary>
		/// True if any of the fields in this have been set to a new value
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares every current field with its persisted twin: strings by value and enums
				// by number. A row from CreateNew is clean because both sets share their initial
				// values. For example, setting Hits from 0 to 5 makes the row dirty, and setting
				// it back to 0 makes it clean again.
				return  (_currentSLinkId != _persistedSLinkId) ||
						(_currentUrl != _persistedUrl) ||
						(_currentHits != _persistedHits) ||
						(_currentDescription != _persistedDescription) ||
						(_currentLastReset != _persistedLastReset) ||
						(_currentStatus != _persistedStatus) ||
						(_currentExtraField != _persistedExtraField) ||
						(_currentLinkValue != _persistedLinkValue) ||
						(_currentFolderId != _persistedFolderId) ||
						(_currentScriptId != _persistedScriptId) ||
						(_currentTicketTitle != _persistedTicketTitle) ||
						(_currentTicketCategory != _persistedTicketCategory) ||
						(_currentTicketPriority != _persistedTicketPriority) ||
						(_currentTicketOwnedBy != _persistedTicketOwnedBy) ||
						(_currentRemoveFromSelection != _persistedRemoveFromSelection) ||
						(_currentAddToSelection != _persistedAddToSelection) ||
						(_currentTemplateText != _persistedTemplateText) ||
						(_currentActionFlags != _persistedActionFlags) ||
						(_currentAddContactInterest != _persistedAddContactInterest) ||
						(_currentRemoveContactInterest != _persistedRemoveContactInterest) ||
						(_currentAddPersonInterest != _persistedAddPersonInterest) ||
						(_currentRemovePersonInterest != _persistedRemovePersonInterest) ||
						(_currentAddContactSelection != _persistedAddContactSelection) ||
						(_currentRemoveContactSelection != _persistedRemoveContactSelection) ||
						(_currentAddProject != _persistedAddProject) ||
						(_currentRemoveProject != _persistedRemoveProject) ||
						(_currentTaskText != _persistedTaskText) ||
						(_currentTaskIdx != _persistedTaskIdx) ||
						(_currentTaskFlags != _persistedTaskFlags) ||
						(_currentTaskAssociateId != _persistedTaskAssociateId) ||
						(_currentTaskCreatingAssociateId != _persistedTaskCreatingAssociateId) ||
						(_currentTaskProject != _persistedTaskProject) ||
						(_currentTaskStart != _persistedTaskStart) ||
						(_currentTaskDuration != _persistedTaskDuration) ||
						(_currentRegistered != _persistedRegistered) ||
						(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
						(_currentUpdated != _persistedUpdated) ||
						(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
						(_currentUpdatedCount != _persistedUpdatedCount) ||
						(_currentLocalLink != _persistedLocalLink) ||
						(_currentRedirectKind != _persistedRedirectKind) ||
						(_currentLinkParameters != _persistedLinkParameters) ||
						(_currentFormId != _persistedFormId) ||
						(_currentFormParameters != _persistedFormParameters) 
;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Builds the column-to-parameter pairs for the save command. A new row sends every
				// column; a saved row sends only the columns whose current value differs from the
				// persisted one.
				var fields = new ArgumentParameterCollection();

				// On the insert path SLinkId is sent too, with its current value: 0 for a row from
				// CreateNew, or -1 after SetRowAsNew.
				if(IsNew)
				{
					#region Autogenerated by AutogenerateRowBase, do not modify!
					fields[_tableInfo.SLinkId] = S.Parameter(_currentSLinkId);
					fields[_tableInfo.Url] = S.Parameter(_currentUrl);
					fields[_tableInfo.Hits] = S.Parameter(_currentHits);
					fields[_tableInfo.Description] = S.Parameter(_currentDescription);
					fields[_tableInfo.LastReset] = S.Parameter(_currentLastReset);
					// Status, UpdatedCount and the three enum columns (cast to short) are passed
					// to S.Parameter with an extra true argument. The int, string and DateTime
					// columns use the one-argument form.
					fields[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					fields[_tableInfo.ExtraField] = S.Parameter(_currentExtraField);
					fields[_tableInfo.LinkValue] = S.Parameter(_currentLinkValue);
					fields[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
					fields[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
					fields[_tableInfo.TicketTitle] = S.Parameter(_currentTicketTitle);
					fields[_tableInfo.TicketCategory] = S.Parameter(_currentTicketCategory);
					fields[_tableInfo.TicketPriority] = S.Parameter(_currentTicketPriority);
					fields[_tableInfo.TicketOwnedBy] = S.Parameter(_currentTicketOwnedBy);
					fields[_tableInfo.RemoveFromSelection] = S.Parameter(_currentRemoveFromSelection);
					fields[_tableInfo.AddToSelection] = S.Parameter(_currentAddToSelection);
					fields[_tableInfo.TemplateText] = S.Parameter(_currentTemplateText);
					// Enum values are sent as short, the same width OnLoad unboxes them from.
					fields[_tableInfo.ActionFlags] = S.Parameter((short)_currentActionFlags, true);
					fields[_tableInfo.AddContactInterest] = S.Parameter(_currentAddContactInterest);
					fields[_tableInfo.RemoveContactInterest] = S.Parameter(_currentRemoveContactInterest);
					fields[_tableInfo.AddPersonInterest] = S.Parameter(_currentAddPersonInterest);
					fields[_tableInfo.RemovePersonInterest] = S.Parameter(_currentRemovePersonInterest);
					fields[_tableInfo.AddContactSelection] = S.Parameter(_currentAddContactSelection);
					fields[_tableInfo.RemoveContactSelection] = S.Parameter(_currentRemoveContactSelection);
					fields[_tableInfo.AddProject] = S.Parameter(_currentAddProject);
					fields[_tableInfo.RemoveProject] = S.Parameter(_currentRemoveProject);
					fields[_tableInfo.TaskText] = S.Parameter(_currentTaskText);
					fields[_tableInfo.TaskIdx] = S.Parameter(_currentTaskIdx);
					fields[_tableInfo.TaskFlags] = S.Parameter((short)_currentTaskFlags, true);
					fields[_tableInfo.TaskAssociateId] = S.Parameter(_currentTaskAssociateId);
					fields[_tableInfo.TaskCreatingAssociateId] = S.Parameter(_currentTaskCreatingAssociateId);
					fields[_tableInfo.TaskProject] = S.Parameter(_currentTaskProject);
					fields[_tableInfo.TaskStart] = S.Parameter(_currentTaskStart);
					fields[_tableInfo.TaskDuration] = S.Parameter(_currentTaskDuration);
					fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fields[_tableInfo.LocalLink] = S.Parameter(_currentLocalLink);
					fields[_tableInfo.RedirectKind] = S.Parameter((short)_currentRedirectKind, true);
					fields[_tableInfo.LinkParameters] = S.Parameter(_currentLinkParameters);
					fields[_tableInfo.FormId] = S.Parameter(_currentFormId);
					fields[_tableInfo.FormParameters] = S.Parameter(_currentFormParameters);

					#endregion
				}
				else
				{
					// A saved row whose current id no longer equals its persisted id cannot
					// produce an update, so this throws SoIllegalOperationException before any
					// column is added. SLinkId itself is never part of the update set.
					if(_currentSLinkId != _persistedSLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SLink.SLinkId) should be the same for an SQL UPDATE command!");

					#region Autogenerated by AutogenerateRowBase, do not modify!

					// Each column is added only if it changed. For example, a row loaded with Hits
					// 5 and Url "a" that then gets Hits = 6 yields a collection with just Hits =
					// 6. With no changes the collection is empty.
					if(_currentUrl != _persistedUrl)
						fields[_tableInfo.Url] = S.Parameter(_currentUrl);

					if(_currentHits != _persistedHits)
						fields[_tableInfo.Hits] = S.Parameter(_currentHits);

					if(_currentDescription != _persistedDescription)
						fields[_tableInfo.Description] = S.Parameter(_currentDescription);

					if(_currentLastReset != _persistedLastReset)
						fields[_tableInfo.LastReset] = S.Parameter(_currentLastReset);

					if(_currentStatus != _persistedStatus)
						fields[_tableInfo.Status] = S.Parameter(_currentStatus, true);

					if(_currentExtraField != _persistedExtraField)
						fields[_tableInfo.ExtraField] = S.Parameter(_currentExtraField);

					if(_currentLinkValue != _persistedLinkValue)
						fields[_tableInfo.LinkValue] = S.Parameter(_currentLinkValue);

					if(_currentFolderId != _persistedFolderId)
						fields[_tableInfo.FolderId] = S.Parameter(_currentFolderId);

					if(_currentScriptId != _persistedScriptId)
						fields[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);

					if(_currentTicketTitle != _persistedTicketTitle)
						fields[_tableInfo.TicketTitle] = S.Parameter(_currentTicketTitle);

					if(_currentTicketCategory != _persistedTicketCategory)
						fields[_tableInfo.TicketCategory] = S.Parameter(_currentTicketCategory);

					if(_currentTicketPriority != _persistedTicketPriority)
						fields[_tableInfo.TicketPriority] = S.Parameter(_currentTicketPriority);

					if(_currentTicketOwnedBy != _persistedTicketOwnedBy)
						fields[_tableInfo.TicketOwnedBy] = S.Parameter(_currentTicketOwnedBy);

					if(_currentRemoveFromSelection != _persistedRemoveFromSelection)
						fields[_tableInfo.RemoveFromSelection] = S.Parameter(_currentRemoveFromSelection);

					if(_currentAddToSelection != _persistedAddToSelection)
						fields[_tableInfo.AddToSelection] = S.Parameter(_currentAddToSelection);

					if(_currentTemplateText != _persistedTemplateText)
						fields[_tableInfo.TemplateText] = S.Parameter(_currentTemplateText);

					if(_currentActionFlags != _persistedActionFlags)
						fields[_tableInfo.ActionFlags] = S.Parameter((short)_currentActionFlags, true);

					if(_currentAddContactInterest != _persistedAddContactInterest)
						fields[_tableInfo.AddContactInterest] = S.Parameter(_currentAddContactInterest);

					if(_currentRemoveContactInterest != _persistedRemoveContactInterest)
						fields[_tableInfo.RemoveContactInterest] = S.Parameter(_currentRemoveContactInterest);

					if(_currentAddPersonInterest != _persistedAddPersonInterest)
						fields[_tableInfo.AddPersonInterest] = S.Parameter(_currentAddPersonInterest);

					if(_currentRemovePersonInterest != _persistedRemovePersonInterest)
						fields[_tableInfo.RemovePersonInterest] = S.Parameter(_currentRemovePersonInterest);

					if(_currentAddContactSelection != _persistedAddContactSelection)
						fields[_tableInfo.AddContactSelection] = S.Parameter(_currentAddContactSelection);

					if(_currentRemoveContactSelection != _persistedRemoveContactSelection)
						fields[_tableInfo.RemoveContactSelection] = S.Parameter(_currentRemoveContactSelection);

					if(_currentAddProject != _persistedAddProject)
						fields[_tableInfo.AddProject] = S.Parameter(_currentAddProject);

					if(_currentRemoveProject != _persistedRemoveProject)
						fields[_tableInfo.RemoveProject] = S.Parameter(_currentRemoveProject);

					if(_currentTaskText != _persistedTaskText)
						fields[_tableInfo.TaskText] = S.Parameter(_currentTaskText);

					if(_currentTaskIdx != _persistedTaskIdx)
						fields[_tableInfo.TaskIdx] = S.Parameter(_currentTaskIdx);

					if(_currentTaskFlags != _persistedTaskFlags)
						fields[_tableInfo.TaskFlags] = S.Parameter((short)_currentTaskFlags, true);

					if(_currentTaskAssociateId != _persistedTaskAssociateId)
						fields[_tableInfo.TaskAssociateId] = S.Parameter(_currentTaskAssociateId);

					if(_currentTaskCreatingAssociateId != _persistedTaskCreatingAssociateId)
						fields[_tableInfo.TaskCreatingAssociateId] = S.Parameter(_currentTaskCreatingAssociateId);

					if(_currentTaskProject != _persistedTaskProject)
						fields[_tableInfo.TaskProject] = S.Parameter(_currentTaskProject);

					if(_currentTaskStart != _persistedTaskStart)
						fields[_tableInfo.TaskStart] = S.Parameter(_currentTaskStart);

					if(_currentTaskDuration != _persistedTaskDuration)
						fields[_tableInfo.TaskDuration] = S.Parameter(_currentTaskDuration);

					if(_currentRegistered != _persistedRegistered)
						fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if(_currentUpdated != _persistedUpdated)
						fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if(_currentUpdatedCount != _persistedUpdatedCount)
						fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

					if(_currentLocalLink != _persistedLocalLink)
						fields[_tableInfo.LocalLink] = S.Parameter(_currentLocalLink);

					if(_currentRedirectKind != _persistedRedirectKind)
						fields[_tableInfo.RedirectKind] = S.Parameter((short)_currentRedirectKind, true);

					if(_currentLinkParameters != _persistedLinkParameters)
						fields[_tableInfo.LinkParameters] = S.Parameter(_currentLinkParameters);

					if(_currentFormId != _persistedFormId)
						fields[_tableInfo.FormId] = S.Parameter(_currentFormId);

					if(_currentFormParameters != _persistedFormParameters)
						fields[_tableInfo.FormParameters] = S.Parameter(_currentFormParameters);

					#endregion
				}
				// A new collection is built on every access, so editing it does not affect the
				// row.
				return fields;
			}
		}
		#region Properties
		/// <summary>
		/// Read-only. The current id changes only through SetPrimaryKey, SetRowAsNew,
		/// IdxSLinkId.UpdateRow, OnLoad or Reset, and both name-based setters refuse it.
		/// </summary>
		public virtual int SLinkId
		{
			get { return _currentSLinkId; }
		}
		

		public virtual string Url
		{
			get
			{
				return _currentUrl;
			}
			set
			{
				// Setters only store the value; the comparison skips a redundant write, and there
				// is no validation or change notification. Dirty state is worked out later against
				// the persisted field, so assigning the original value back makes the row clean
				// again.
				if(_currentUrl != value)
				{
					_currentUrl = value;
				}
			}
		}
		

		public virtual int Hits
		{
			get
			{
				return _currentHits;
			}
			set
			{
				if(_currentHits != value)
				{
					_currentHits = value;
				}
			}
		}
		

		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if(_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}
		

		/// <summary>
		/// Stored exactly as given. Unlike TaskStart, Registered and Updated, OnLoad does not pass
		/// this column through PrivateConvert.TrimToSqlLimits.
		/// </summary>
		public virtual DateTime LastReset
		{
			get
			{
				return _currentLastReset;
			}
			set
			{
				if(_currentLastReset != value)
				{
					_currentLastReset = value;
				}
			}
		}
		

		/// <summary>
		/// A short, matching the column that OnLoad unboxes as short. The indexer requires a boxed
		/// short for it.
		/// </summary>
		public virtual short Status
		{
			get
			{
				return _currentStatus;
			}
			set
			{
				if(_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}
		

		public virtual string ExtraField
		{
			get
			{
				return _currentExtraField;
			}
			set
			{
				if(_currentExtraField != value)
				{
					_currentExtraField = value;
				}
			}
		}
		

		public virtual string LinkValue
		{
			get
			{
				return _currentLinkValue;
			}
			set
			{
				if(_currentLinkValue != value)
				{
					_currentLinkValue = value;
				}
			}
		}
		

		/// <summary>
		/// Starts at -1; the setter accepts any int, including -1 and 0.
		/// </summary>
		public virtual int FolderId
		{
			get
			{
				return _currentFolderId;
			}
			set
			{
				if(_currentFolderId != value)
				{
					_currentFolderId = value;
				}
			}
		}
		

		public virtual int ScriptId
		{
			get
			{
				return _currentScriptId;
			}
			set
			{
				if(_currentScriptId != value)
				{
					_currentScriptId = value;
				}
			}
		}
		

		public virtual string TicketTitle
		{
			get
			{
				return _currentTicketTitle;
			}
			set
			{
				if(_currentTicketTitle != value)
				{
					_currentTicketTitle = value;
				}
			}
		}
		

		public virtual int TicketCategory
		{
			get
			{
				return _currentTicketCategory;
			}
			set
			{
				if(_currentTicketCategory != value)
				{
					_currentTicketCategory = value;
				}
			}
		}
		

		public virtual int TicketPriority
		{
			get
			{
				return _currentTicketPriority;
			}
			set
			{
				if(_currentTicketPriority != value)
				{
					_currentTicketPriority = value;
				}
			}
		}
		

		/// <summary>
		/// Starts at 1 rather than 0 or -1, in both the current and persisted sets.
		/// </summary>
		public virtual int TicketOwnedBy
		{
			get
			{
				return _currentTicketOwnedBy;
			}
			set
			{
				if(_currentTicketOwnedBy != value)
				{
					_currentTicketOwnedBy = value;
				}
			}
		}
		

		public virtual int RemoveFromSelection
		{
			get
			{
				return _currentRemoveFromSelection;
			}
			set
			{
				if(_currentRemoveFromSelection != value)
				{
					_currentRemoveFromSelection = value;
				}
			}
		}
		

		public virtual int AddToSelection
		{
			get
			{
				return _currentAddToSelection;
			}
			set
			{
				if(_currentAddToSelection != value)
				{
					_currentAddToSelection = value;
				}
			}
		}
		

		public virtual string TemplateText
		{
			get
			{
				return _currentTemplateText;
			}
			set
			{
				if(_currentTemplateText != value)
				{
					_currentTemplateText = value;
				}
			}
		}
		

		/// <summary>
		/// Any value of the enum type is stored, including values outside its named members. It is
		/// saved as its short value.
		/// </summary>
		public virtual ShipmentLinkAction ActionFlags
		{
			get
			{
				return _currentActionFlags;
			}
			set
			{
				if(_currentActionFlags != value)
				{
					_currentActionFlags = value;
				}
			}
		}
		

		public virtual int AddContactInterest
		{
			get
			{
				return _currentAddContactInterest;
			}
			set
			{
				if(_currentAddContactInterest != value)
				{
					_currentAddContactInterest = value;
				}
			}
		}
		

		public virtual int RemoveContactInterest
		{
			get
			{
				return _currentRemoveContactInterest;
			}
			set
			{
				if(_currentRemoveContactInterest != value)
				{
					_currentRemoveContactInterest = value;
				}
			}
		}
		

		public virtual int AddPersonInterest
		{
			get
			{
				return _currentAddPersonInterest;
			}
			set
			{
				if(_currentAddPersonInterest != value)
				{
					_currentAddPersonInterest = value;
				}
			}
		}
		

		public virtual int RemovePersonInterest
		{
			get
			{
				return _currentRemovePersonInterest;
			}
			set
			{
				if(_currentRemovePersonInterest != value)
				{
					_currentRemovePersonInterest = value;
				}
			}
		}
		

		public virtual int AddContactSelection
		{
			get
			{
				return _currentAddContactSelection;
			}
			set
			{
				if(_currentAddContactSelection != value)
				{
					_currentAddContactSelection = value;
				}
			}
		}
		

		public virtual int RemoveContactSelection
		{
			get
			{
				return _currentRemoveContactSelection;
			}
			set
			{
				if(_currentRemoveContactSelection != value)
				{
					_currentRemoveContactSelection = value;
				}
			}
		}
		

		public virtual int AddProject
		{
			get
			{
				return _currentAddProject;
			}
			set
			{
				if(_currentAddProject != value)
				{
					_currentAddProject = value;
				}
			}
		}
		

		public virtual int RemoveProject
		{
			get
			{
				return _currentRemoveProject;
			}
			set
			{
				if(_currentRemoveProject != value)
				{
					_currentRemoveProject = value;
				}
			}
		}
		

		public virtual string TaskText
		{
			get
			{
				return _currentTaskText;
			}
			set
			{
				if(_currentTaskText != value)
				{
					_currentTaskText = value;
				}
			}
		}
		

		public virtual int TaskIdx
		{
			get
			{
				return _currentTaskIdx;
			}
			set
			{
				if(_currentTaskIdx != value)
				{
					_currentTaskIdx = value;
				}
			}
		}
		

		/// <summary>
		/// Like ActionFlags, this enum is stored as given and sent to the database as a short.
		/// </summary>
		public virtual ShipmentLinkTaskFlags TaskFlags
		{
			get
			{
				return _currentTaskFlags;
			}
			set
			{
				if(_currentTaskFlags != value)
				{
					_currentTaskFlags = value;
				}
			}
		}
		

		public virtual int TaskAssociateId
		{
			get
			{
				return _currentTaskAssociateId;
			}
			set
			{
				if(_currentTaskAssociateId != value)
				{
					_currentTaskAssociateId = value;
				}
			}
		}
		

		public virtual int TaskCreatingAssociateId
		{
			get
			{
				return _currentTaskCreatingAssociateId;
			}
			set
			{
				if(_currentTaskCreatingAssociateId != value)
				{
					_currentTaskCreatingAssociateId = value;
				}
			}
		}
		

		public virtual int TaskProject
		{
			get
			{
				return _currentTaskProject;
			}
			set
			{
				if(_currentTaskProject != value)
				{
					_currentTaskProject = value;
				}
			}
		}
		

		public virtual DateTime TaskStart
		{
			get
			{
				return _currentTaskStart;
			}
			set
			{
				if(_currentTaskStart != value)
				{
					_currentTaskStart = value;
				}
			}
		}
		

		public virtual int TaskDuration
		{
			get
			{
				return _currentTaskDuration;
			}
			set
			{
				if(_currentTaskDuration != value)
				{
					_currentTaskDuration = value;
				}
			}
		}
		

		/// <summary>
		/// Not filled in automatically by this class. Whatever is stored here is what an insert, or
		/// an update that changed it, sends.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}
		

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}
		

		/// <summary>
		/// Like Registered, this is only what the caller sets; nothing here stamps it on save.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if(_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}
		

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		

		/// <summary>
		/// A short, as the column is read and written. Nothing here increments it on save.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		

		public virtual int LocalLink
		{
			get
			{
				return _currentLocalLink;
			}
			set
			{
				if(_currentLocalLink != value)
				{
					_currentLocalLink = value;
				}
			}
		}
		

		/// <summary>
		/// Sent to the database as a short, like the other enum fields.
		/// </summary>
		public virtual ShipmentLinkRedirectKind RedirectKind
		{
			get
			{
				return _currentRedirectKind;
			}
			set
			{
				if(_currentRedirectKind != value)
				{
					_currentRedirectKind = value;
				}
			}
		}
		

		public virtual string LinkParameters
		{
			get
			{
				return _currentLinkParameters;
			}
			set
			{
				if(_currentLinkParameters != value)
				{
					_currentLinkParameters = value;
				}
			}
		}
		

		public virtual int FormId
		{
			get
			{
				return _currentFormId;
			}
			set
			{
				if(_currentFormId != value)
				{
					_currentFormId = value;
				}
			}
		}
		

		public virtual string FormParameters
		{
			get
			{
				return _currentFormParameters;
			}
			set
			{
				if(_currentFormParameters != value)
				{
					_currentFormParameters = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Assign a value to a field in this table given the field name
		/// </summary>
		/// <param name="fieldName">The field name</param>
		/// <param name="value">The new field name</param>
		public override object this[string fieldName] 
		{
			get
			{
				// Uses the same normalization as GetPersistedFieldValue, but accepts both "id" and
				// "slinkid" for the key and both "linkvalue" and "value" for LinkValue. Values are
				// read through the virtual properties and returned boxed, so a derived class that
				// overrides a property also changes what this returns.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "slinkid":
						return SLinkId;
					case "url":
						return Url;
					case "hits":
						return Hits;
					case "description":
						return Description;
					case "lastreset":
						return LastReset;
					case "status":
						return Status;
					case "extrafield":
						return ExtraField;
					case "linkvalue":
					case "value":
						return LinkValue;
					case "folderid":
						return FolderId;
					case "scriptid":
						return ScriptId;
					case "tickettitle":
						return TicketTitle;
					case "ticketcategory":
						return TicketCategory;
					case "ticketpriority":
						return TicketPriority;
					case "ticketownedby":
						return TicketOwnedBy;
					case "removefromselection":
						return RemoveFromSelection;
					case "addtoselection":
						return AddToSelection;
					case "templatetext":
						return TemplateText;
					case "actionflags":
						return ActionFlags;
					case "addcontactinterest":
						return AddContactInterest;
					case "removecontactinterest":
						return RemoveContactInterest;
					case "addpersoninterest":
						return AddPersonInterest;
					case "removepersoninterest":
						return RemovePersonInterest;
					case "addcontactselection":
						return AddContactSelection;
					case "removecontactselection":
						return RemoveContactSelection;
					case "addproject":
						return AddProject;
					case "removeproject":
						return RemoveProject;
					case "tasktext":
						return TaskText;
					case "taskidx":
						return TaskIdx;
					case "taskflags":
						return TaskFlags;
					case "taskassociateid":
						return TaskAssociateId;
					case "taskcreatingassociateid":
						return TaskCreatingAssociateId;
					case "taskproject":
						return TaskProject;
					case "taskstart":
						return TaskStart;
					case "taskduration":
						return TaskDuration;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					case "locallink":
						return LocalLink;
					case "redirectkind":
						return RedirectKind;
					case "linkparameters":
						return LinkParameters;
					case "formid":
						return FormId;
					case "formparameters":
						return FormParameters;
						
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set 
			{
				// The casts below are unboxing casts, so the value must be boxed as exactly the
				// property's type. A boxed long for "hits" throws InvalidCastException, and null
				// for an int field throws NullReferenceException. String fields accept null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "slinkid":
						// The key is never assignable by name, through either the indexer or
						// InternalSetValue.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "url":
						Url = (string)value;
						break;
					case "hits":
						Hits = (int)value;
						break;
					case "description":
						Description = (string)value;
						break;
					case "lastreset":
						LastReset = (DateTime)value;
						break;
					case "status":
						// Status and UpdatedCount need a boxed short; a boxed int such as the
						// literal 1 is rejected by the cast.
						Status = (short)value;
						break;
					case "extrafield":
						ExtraField = (string)value;
						break;
					case "linkvalue":
					case "value":
						LinkValue = (string)value;
						break;
					case "folderid":
						FolderId = (int)value;
						break;
					case "scriptid":
						ScriptId = (int)value;
						break;
					case "tickettitle":
						TicketTitle = (string)value;
						break;
					case "ticketcategory":
						TicketCategory = (int)value;
						break;
					case "ticketpriority":
						TicketPriority = (int)value;
						break;
					case "ticketownedby":
						TicketOwnedBy = (int)value;
						break;
					case "removefromselection":
						RemoveFromSelection = (int)value;
						break;
					case "addtoselection":
						AddToSelection = (int)value;
						break;
					case "templatetext":
						TemplateText = (string)value;
						break;
					case "actionflags":
						// Enum fields need a boxed value of the enum type or of its exact
						// underlying type; a boxed value of any other integer type fails the cast.
						ActionFlags = (ShipmentLinkAction)value;
						break;
					case "addcontactinterest":
						AddContactInterest = (int)value;
						break;
					case "removecontactinterest":
						RemoveContactInterest = (int)value;
						break;
					case "addpersoninterest":
						AddPersonInterest = (int)value;
						break;
					case "removepersoninterest":
						RemovePersonInterest = (int)value;
						break;
					case "addcontactselection":
						AddContactSelection = (int)value;
						break;
					case "removecontactselection":
						RemoveContactSelection = (int)value;
						break;
					case "addproject":
						AddProject = (int)value;
						break;
					case "removeproject":
						RemoveProject = (int)value;
						break;
					case "tasktext":
						TaskText = (string)value;
						break;
					case "taskidx":
						TaskIdx = (int)value;
						break;
					case "taskflags":
						TaskFlags = (ShipmentLinkTaskFlags)value;
						break;
					case "taskassociateid":
						TaskAssociateId = (int)value;
						break;
					case "taskcreatingassociateid":
						TaskCreatingAssociateId = (int)value;
						break;
					case "taskproject":
						TaskProject = (int)value;
						break;
					case "taskstart":
						TaskStart = (DateTime)value;
						break;
					case "taskduration":
						TaskDuration = (int)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					case "locallink":
						LocalLink = (int)value;
						break;
					case "redirectkind":
						RedirectKind = (ShipmentLinkRedirectKind)value;
						break;
					case "linkparameters":
						LinkParameters = (string)value;
						break;
					case "formid":
						FormId = (int)value;
						break;
					case "formparameters":
						FormParameters = (string)value;
						break;
						
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Assign a value to a field in this table given the field name
		/// </summary>
		/// <param name="fieldName">The field name</param>
		/// <param name="value">The new field name</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Mirrors the indexer setter case for case, with the same aliases, casts and key
			// refusal, so a change to one mapping has to be made in both.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "slinkid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "url":
					Url = (string)value;
					break;
				case "hits":
					Hits = (int)value;
					break;
				case "description":
					Description = (string)value;
					break;
				case "lastreset":
					LastReset = (DateTime)value;
					break;
				case "status":
					Status = (short)value;
					break;
				case "extrafield":
					ExtraField = (string)value;
					break;
				case "linkvalue":
				case "value":
					LinkValue = (string)value;
					break;
				case "folderid":
					FolderId = (int)value;
					break;
				case "scriptid":
					ScriptId = (int)value;
					break;
				case "tickettitle":
					TicketTitle = (string)value;
					break;
				case "ticketcategory":
					TicketCategory = (int)value;
					break;
				case "ticketpriority":
					TicketPriority = (int)value;
					break;
				case "ticketownedby":
					TicketOwnedBy = (int)value;
					break;
				case "removefromselection":
					RemoveFromSelection = (int)value;
					break;
				case "addtoselection":
					AddToSelection = (int)value;
					break;
				case "templatetext":
					TemplateText = (string)value;
					break;
				case "actionflags":
					ActionFlags = (ShipmentLinkAction)value;
					break;
				case "addcontactinterest":
					AddContactInterest = (int)value;
					break;
				case "removecontactinterest":
					RemoveContactInterest = (int)value;
					break;
				case "addpersoninterest":
					AddPersonInterest = (int)value;
					break;
				case "removepersoninterest":
					RemovePersonInterest = (int)value;
					break;
				case "addcontactselection":
					AddContactSelection = (int)value;
					break;
				case "removecontactselection":
					RemoveContactSelection = (int)value;
					break;
				case "addproject":
					AddProject = (int)value;
					break;
				case "removeproject":
					RemoveProject = (int)value;
					break;
				case "tasktext":
					TaskText = (string)value;
					break;
				case "taskidx":
					TaskIdx = (int)value;
					break;
				case "taskflags":
					TaskFlags = (ShipmentLinkTaskFlags)value;
					break;
				case "taskassociateid":
					TaskAssociateId = (int)value;
					break;
				case "taskcreatingassociateid":
					TaskCreatingAssociateId = (int)value;
					break;
				case "taskproject":
					TaskProject = (int)value;
					break;
				case "taskstart":
					TaskStart = (DateTime)value;
					break;
				case "taskduration":
					TaskDuration = (int)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				case "locallink":
					LocalLink = (int)value;
					break;
				case "redirectkind":
					RedirectKind = (ShipmentLinkRedirectKind)value;
					break;
				case "linkparameters":
					LinkParameters = (string)value;
					break;
				case "formid":
					FormId = (int)value;
					break;
				case "formparameters":
					FormParameters = (string)value;
					break;
					

				default:
					// Thrown for any normalized name without a case. Nothing is assigned in that
					// case.
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Discards edits by copying every persisted value into the current set, after which
		/// IsDirty is false. On a new row this restores the initial values, and the current id goes
		/// back to 0 even after SetRowAsNew.
		/// </summary>
		protected override void Reset()
		{
			_currentSLinkId = _persistedSLinkId;
			_currentUrl = _persistedUrl;
			_currentHits = _persistedHits;
			_currentDescription = _persistedDescription;
			_currentLastReset = _persistedLastReset;
			_currentStatus = _persistedStatus;
			_currentExtraField = _persistedExtraField;
			_currentLinkValue = _persistedLinkValue;
			_currentFolderId = _persistedFolderId;
			_currentScriptId = _persistedScriptId;
			_currentTicketTitle = _persistedTicketTitle;
			_currentTicketCategory = _persistedTicketCategory;
			_currentTicketPriority = _persistedTicketPriority;
			_currentTicketOwnedBy = _persistedTicketOwnedBy;
			_currentRemoveFromSelection = _persistedRemoveFromSelection;
			_currentAddToSelection = _persistedAddToSelection;
			_currentTemplateText = _persistedTemplateText;
			_currentActionFlags = _persistedActionFlags;
			_currentAddContactInterest = _persistedAddContactInterest;
			_currentRemoveContactInterest = _persistedRemoveContactInterest;
			_currentAddPersonInterest = _persistedAddPersonInterest;
			_currentRemovePersonInterest = _persistedRemovePersonInterest;
			_currentAddContactSelection = _persistedAddContactSelection;
			_currentRemoveContactSelection = _persistedRemoveContactSelection;
			_currentAddProject = _persistedAddProject;
			_currentRemoveProject = _persistedRemoveProject;
			_currentTaskText = _persistedTaskText;
			_currentTaskIdx = _persistedTaskIdx;
			_currentTaskFlags = _persistedTaskFlags;
			_currentTaskAssociateId = _persistedTaskAssociateId;
			_currentTaskCreatingAssociateId = _persistedTaskCreatingAssociateId;
			_currentTaskProject = _persistedTaskProject;
			_currentTaskStart = _persistedTaskStart;
			_currentTaskDuration = _persistedTaskDuration;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentLocalLink = _persistedLocalLink;
			_currentRedirectKind = _persistedRedirectKind;
			_currentLinkParameters = _persistedLinkParameters;
			_currentFormId = _persistedFormId;
			_currentFormParameters = _persistedFormParameters;
		}

		

		/// <summary>
		/// Called from the load operation from database to load the row's persisted fields
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires the table info to be an SLinkTableInfo. It replaces the
			// constructor's choice, so the column lookups below match the reader.
			_tableInfo = (SLinkTableInfo)tableInfo;
			// Number, date and enum columns are unboxed directly and must be non-null in the
			// reader; GetFromReader only loads when SLinkId is non-null.
			_persistedSLinkId = (int)reader[_tableInfo.SLinkId];		// (SLink.SLinkId)
			_persistedUrl = (string)reader[_tableInfo.Url];		// (SLink.Url)
			_persistedHits = (int)reader[_tableInfo.Hits];		// (SLink.Hits)
			_persistedDescription = (string)reader[_tableInfo.Description];		// (SLink.Description)
			_persistedLastReset = (DateTime)reader[_tableInfo.LastReset];		// (SLink.LastReset)
			_persistedStatus = (short)reader[_tableInfo.Status];		// (SLink.Status)
			// Text columns read with a null check keep null when the reader returns null.
			// Persisted strings, and current strings after Reset, can therefore be null even
			// though the initializers use string.Empty.
			_persistedExtraField = reader[_tableInfo.ExtraField] != null ? (string)reader[_tableInfo.ExtraField] : null;		// (SLink.ExtraField)
			_persistedLinkValue = reader[_tableInfo.LinkValue] != null ? (string)reader[_tableInfo.LinkValue] : null;		// (SLink.LinkValue)
			_persistedFolderId = (int)reader[_tableInfo.FolderId];		// (SLink.FolderId)
			_persistedScriptId = (int)reader[_tableInfo.ScriptId];		// (SLink.ScriptId)
			_persistedTicketTitle = reader[_tableInfo.TicketTitle] != null ? (string)reader[_tableInfo.TicketTitle] : null;		// (SLink.TicketTitle)
			_persistedTicketCategory = (int)reader[_tableInfo.TicketCategory];		// (SLink.TicketCategory)
			_persistedTicketPriority = (int)reader[_tableInfo.TicketPriority];		// (SLink.TicketPriority)
			_persistedTicketOwnedBy = (int)reader[_tableInfo.TicketOwnedBy];		// (SLink.TicketOwnedBy)
			_persistedRemoveFromSelection = (int)reader[_tableInfo.RemoveFromSelection];		// (SLink.RemoveFromSelection)
			_persistedAddToSelection = (int)reader[_tableInfo.AddToSelection];		// (SLink.AddToSelection)
			_persistedTemplateText = reader[_tableInfo.TemplateText] != null ? (string)reader[_tableInfo.TemplateText] : null;		// (SLink.TemplateText)
			// Enum columns are unboxed as short first and then converted, so the read works
			// whatever the enum's underlying type is.
			_persistedActionFlags = (ShipmentLinkAction)(short)reader[_tableInfo.ActionFlags];		// (SLink.ActionFlags)
			_persistedAddContactInterest = (int)reader[_tableInfo.AddContactInterest];		// (SLink.AddContactInterest)
			_persistedRemoveContactInterest = (int)reader[_tableInfo.RemoveContactInterest];		// (SLink.RemoveContactInterest)
			_persistedAddPersonInterest = (int)reader[_tableInfo.AddPersonInterest];		// (SLink.AddPersonInterest)
			_persistedRemovePersonInterest = (int)reader[_tableInfo.RemovePersonInterest];		// (SLink.RemovePersonInterest)
			_persistedAddContactSelection = (int)reader[_tableInfo.AddContactSelection];		// (SLink.AddContactSelection)
			_persistedRemoveContactSelection = (int)reader[_tableInfo.RemoveContactSelection];		// (SLink.RemoveContactSelection)
			_persistedAddProject = (int)reader[_tableInfo.AddProject];		// (SLink.AddProject)
			_persistedRemoveProject = (int)reader[_tableInfo.RemoveProject];		// (SLink.RemoveProject)
			_persistedTaskText = reader[_tableInfo.TaskText] != null ? (string)reader[_tableInfo.TaskText] : null;		// (SLink.TaskText)
			_persistedTaskIdx = (int)reader[_tableInfo.TaskIdx];		// (SLink.TaskIdx)
			_persistedTaskFlags = (ShipmentLinkTaskFlags)(short)reader[_tableInfo.TaskFlags];		// (SLink.TaskFlags)
			_persistedTaskAssociateId = (int)reader[_tableInfo.TaskAssociateId];		// (SLink.TaskAssociateId)
			_persistedTaskCreatingAssociateId = (int)reader[_tableInfo.TaskCreatingAssociateId];		// (SLink.TaskCreatingAssociateId)
			_persistedTaskProject = (int)reader[_tableInfo.TaskProject];		// (SLink.TaskProject)
			// TaskStart, Registered and Updated pass through PrivateConvert.TrimToSqlLimits after
			// unboxing. LastReset is stored exactly as read.
			_persistedTaskStart = PrivateConvert.TrimToSqlLimits((DateTime)reader[_tableInfo.TaskStart]);		// (SLink.TaskStart)
			_persistedTaskDuration = (int)reader[_tableInfo.TaskDuration];		// (SLink.TaskDuration)
			_persistedRegistered = PrivateConvert.TrimToSqlLimits((DateTime)reader[_tableInfo.Registered]);		// (SLink.Registered)
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];		// (SLink.RegisteredAssociateId)
			_persistedUpdated = PrivateConvert.TrimToSqlLimits((DateTime)reader[_tableInfo.Updated]);		// (SLink.Updated)
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];		// (SLink.UpdatedAssociateId)
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];		// (SLink.UpdatedCount)
			_persistedLocalLink = (int)reader[_tableInfo.LocalLink];		// (SLink.LocalLink)
			_persistedRedirectKind = (ShipmentLinkRedirectKind)(short)reader[_tableInfo.RedirectKind];		// (SLink.RedirectKind)
			_persistedLinkParameters = reader[_tableInfo.LinkParameters] != null ? (string)reader[_tableInfo.LinkParameters] : null;		// (SLink.LinkParameters)
			_persistedFormId = (int)reader[_tableInfo.FormId];		// (SLink.FormId)
			_persistedFormParameters = reader[_tableInfo.FormParameters] != null ? (string)reader[_tableInfo.FormParameters] : null;		// (SLink.FormParameters)
			// Copies the persisted values into the current set, so a freshly loaded row starts
			// with IsDirty false.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Stores only the current id. The persisted id stays as it was until OnSavedAsync
			// copies current over it, so IsNew does not change here.
			_currentSLinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save.
			await base.OnSaveAsync(batchSave);
		}


		/// <summary>
		/// This is called after an save and it will set the persisted variables to current value and IsDirty() will be false if autosave occurred
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save nothing is copied. The row keeps its persisted values and its
			// dirty state, so InnerFieldValuePairs would produce the same pairs again.
			if(bSucceeded == true)
			{
				// Only an insert or an update copies values; for any other SqlType the persisted
				// fields keep their old contents. Copying the id makes IsNew false once the
				// current id is non-zero, and after the copy IsDirty is false.
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copy current to persisted for all fields
					_persistedSLinkId = _currentSLinkId;
					_persistedUrl = _currentUrl;
					_persistedHits = _currentHits;
					_persistedDescription = _currentDescription;
					_persistedLastReset = _currentLastReset;
					_persistedStatus = _currentStatus;
					_persistedExtraField = _currentExtraField;
					_persistedLinkValue = _currentLinkValue;
					_persistedFolderId = _currentFolderId;
					_persistedScriptId = _currentScriptId;
					_persistedTicketTitle = _currentTicketTitle;
					_persistedTicketCategory = _currentTicketCategory;
					_persistedTicketPriority = _currentTicketPriority;
					_persistedTicketOwnedBy = _currentTicketOwnedBy;
					_persistedRemoveFromSelection = _currentRemoveFromSelection;
					_persistedAddToSelection = _currentAddToSelection;
					_persistedTemplateText = _currentTemplateText;
					_persistedActionFlags = _currentActionFlags;
					_persistedAddContactInterest = _currentAddContactInterest;
					_persistedRemoveContactInterest = _currentRemoveContactInterest;
					_persistedAddPersonInterest = _currentAddPersonInterest;
					_persistedRemovePersonInterest = _currentRemovePersonInterest;
					_persistedAddContactSelection = _currentAddContactSelection;
					_persistedRemoveContactSelection = _currentRemoveContactSelection;
					_persistedAddProject = _currentAddProject;
					_persistedRemoveProject = _currentRemoveProject;
					_persistedTaskText = _currentTaskText;
					_persistedTaskIdx = _currentTaskIdx;
					_persistedTaskFlags = _currentTaskFlags;
					_persistedTaskAssociateId = _currentTaskAssociateId;
					_persistedTaskCreatingAssociateId = _currentTaskCreatingAssociateId;
					_persistedTaskProject = _currentTaskProject;
					_persistedTaskStart = _currentTaskStart;
					_persistedTaskDuration = _currentTaskDuration;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedLocalLink = _currentLocalLink;
					_persistedRedirectKind = _currentRedirectKind;
					_persistedLinkParameters = _currentLinkParameters;
					_persistedFormId = _currentFormId;
					_persistedFormParameters = _currentFormParameters;
				}
			}
			// The base call runs after the copy, so it already sees the row's saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref with its column info, so the validator can check
			// it and also replace the value in place. Persisted values are untouched, so a
			// replaced value shows up as a change in IsDirty and in the update set.
			rowValidator.ValidateField(ref _currentSLinkId, _tableInfo.SLinkId);
			rowValidator.ValidateField(ref _currentUrl, _tableInfo.Url);
			rowValidator.ValidateField(ref _currentHits, _tableInfo.Hits);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentLastReset, _tableInfo.LastReset);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentExtraField, _tableInfo.ExtraField);
			rowValidator.ValidateField(ref _currentLinkValue, _tableInfo.LinkValue);
			rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
			rowValidator.ValidateField(ref _currentScriptId, _tableInfo.ScriptId);
			rowValidator.ValidateField(ref _currentTicketTitle, _tableInfo.TicketTitle);
			rowValidator.ValidateField(ref _currentTicketCategory, _tableInfo.TicketCategory);
			rowValidator.ValidateField(ref _currentTicketPriority, _tableInfo.TicketPriority);
			rowValidator.ValidateField(ref _currentTicketOwnedBy, _tableInfo.TicketOwnedBy);
			rowValidator.ValidateField(ref _currentRemoveFromSelection, _tableInfo.RemoveFromSelection);
			rowValidator.ValidateField(ref _currentAddToSelection, _tableInfo.AddToSelection);
			rowValidator.ValidateField(ref _currentTemplateText, _tableInfo.TemplateText);
			rowValidator.ValidateField(ref _currentActionFlags, _tableInfo.ActionFlags);
			rowValidator.ValidateField(ref _currentAddContactInterest, _tableInfo.AddContactInterest);
			rowValidator.ValidateField(ref _currentRemoveContactInterest, _tableInfo.RemoveContactInterest);
			rowValidator.ValidateField(ref _currentAddPersonInterest, _tableInfo.AddPersonInterest);
			rowValidator.ValidateField(ref _currentRemovePersonInterest, _tableInfo.RemovePersonInterest);
			rowValidator.ValidateField(ref _currentAddContactSelection, _tableInfo.AddContactSelection);
			rowValidator.ValidateField(ref _currentRemoveContactSelection, _tableInfo.RemoveContactSelection);
			rowValidator.ValidateField(ref _currentAddProject, _tableInfo.AddProject);
			rowValidator.ValidateField(ref _currentRemoveProject, _tableInfo.RemoveProject);
			rowValidator.ValidateField(ref _currentTaskText, _tableInfo.TaskText);
			rowValidator.ValidateField(ref _currentTaskIdx, _tableInfo.TaskIdx);
			rowValidator.ValidateField(ref _currentTaskFlags, _tableInfo.TaskFlags);
			rowValidator.ValidateField(ref _currentTaskAssociateId, _tableInfo.TaskAssociateId);
			rowValidator.ValidateField(ref _currentTaskCreatingAssociateId, _tableInfo.TaskCreatingAssociateId);
			rowValidator.ValidateField(ref _currentTaskProject, _tableInfo.TaskProject);
			rowValidator.ValidateField(ref _currentTaskStart, _tableInfo.TaskStart);
			rowValidator.ValidateField(ref _currentTaskDuration, _tableInfo.TaskDuration);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentLocalLink, _tableInfo.LocalLink);
			rowValidator.ValidateField(ref _currentRedirectKind, _tableInfo.RedirectKind);
			rowValidator.ValidateField(ref _currentLinkParameters, _tableInfo.LinkParameters);
			rowValidator.ValidateField(ref _currentFormId, _tableInfo.FormId);
			rowValidator.ValidateField(ref _currentFormParameters, _tableInfo.FormParameters);
			
		}

		/// <summary>
		/// Get the row from a query that has been create using a query returned from another ZenreTix user.
		/// </summary>
		public static SLinkRow GetFromCustomSearch(CustomSearch query)
		{
			 // Synchronous form of GetFromCustomSearchAsync: runs the query and returns the first
			 // match or an empty row.
			 return query.ToSLinkRow();
		}
		/// <summary>
		/// A base class for all generated index classes of table SLink
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SLinkRowIdxBase : IdxBase<SLinkTableInfo>
		{
			/// <summary>
			/// These conversions run the query: assigning an index to an SLinkRow or SLinkRows
			/// variable performs a synchronous load with no row handler.
			/// </summary>
			public static implicit operator SLinkRow(SLinkRowIdxBase pThis)
			{
			    return pThis.ToSLinkRow();
			}

			public static implicit operator SLinkRows(SLinkRowIdxBase pThis)
			{
			    return pThis.ToSLinkRows();
			}

			/// <summary>
			/// Every index starts with the shared SLink table info. Rows created for the index
			/// adopt it in their constructor.
			/// </summary>
			protected SLinkRowIdxBase() : base(TablesInfo.GetSLinkTableInfo())
			{
			}
			/// <summary>
			/// Reference to TableInfo for the table this row represents
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SLinkTableInfo SLinkTableInfo
			{
				get
				{
					// Obsolete alias that returns the inherited TableInfo.
					return TableInfo;
				}
			}
		
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRow containing the first row, or empty if no rows in the result
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SLinkRow> ToSLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// Passes a null handler, so the load runs without custom handling.
				return await ToSLinkRowAsync(null, cancellationToken);
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRow containing the first row, or empty if no rows in the result
			/// </summary>
			/// <param name="handler">A user supplied row handler to handle specific cases</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SLinkRow> ToSLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory is given this index, so the row's constructor takes its table info
				// from it. RowLoadAsync then runs the query; per the summary, the row stays empty
				// when nothing matches.
				var row = (SLinkRow)ClassFactory.Create(typeof(SLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRows instance containing all loaded rows
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SLinkRows> ToSLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				// Passes a null handler factory, so no per-row handlers are created.
				return await ToSLinkRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRows instance containing all loaded rows
			/// </summary>
			/// <param name="tableRowHandlerFactory">A factory which creates a new row handler for each row loaded. May be null</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SLinkRows> ToSLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index and then loads every match.
				// tableRowHandlerFactory may be null.
				var rows = new SLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRow containing the first row, or empty if no rows in the result
			/// </summary>
			public SLinkRow ToSLinkRow()
			{
				// Synchronous counterpart of ToSLinkRowAsync with no handler.
				return ToSLinkRow(null);
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRow containing the first row, or empty if no rows in the result
			/// </summary>
			/// <param name="handler">A user supplied row handler to handle specific cases</param>
			public SLinkRow ToSLinkRow(ITableRowLoadHandler handler)
			{
				// Same steps as the async version: the factory receives this index, then RowLoad
				// runs the query.
				var row = (SLinkRow)ClassFactory.Create(typeof(SLinkRow), this);
				row.RowLoad(handler);
				return row;
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRows instance containing all loaded rows
			/// </summary>
			public SLinkRows ToSLinkRows()
			{
				return ToSLinkRows(null);
			}
			/// <summary>
			/// Execute the index query using one of the get methods and creates a new SLinkRows instance containing all loaded rows
			/// </summary>
			/// <param name="tableRowHandlerFactory">A factory which creates a new row handler for each row loaded. May be null</param>
			public SLinkRows ToSLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Same steps as ToSLinkRowsAsync, run synchronously.
				var rows = new SLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			
		}
		/// <summary>
		/// An index class for table SLink 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SLinkRowIdx : SLinkRowIdxBase
		{
			/// <summary>
			/// Abstract layer between SLinkRowIdxBase and the concrete indexes IdxSLinkId and
			/// CustomSearch.
			/// </summary>
			protected SLinkRowIdx()
			{
			}
		}
		/// <summary>
		/// Index that selects SLink records whose key equals one given id.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSLinkId : SLinkRowIdx
		{
			/// <summary>
			/// The id to search for, fixed at construction.
			/// </summary>
			private int _sLinkId;
			public IdxSLinkId(int sLinkId)
			{
				_sLinkId = sLinkId;
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Builds the restriction SLinkId = parameter on every access, from the id
					// given to the constructor.
					return TableInfo.SLinkId.Equal(S.Parameter(_sLinkId));
				}
			}
			/// <summary>
			/// Sets only the row's current id; this class can reach the protected field because it
			/// is nested in SLinkRow. If the row's persisted id is still 0, the row becomes dirty
			/// but stays new. For example, with id 42 the current id is 42 while the persisted id
			/// is 0.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SLinkRow)baseRow)._currentSLinkId = _sLinkId;
			}
		}
		/// <summary>
		/// A index class for all custom queries to table SLink
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SLinkRowIdx
		{
			/// <summary>
			/// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr;
			/// until then InnerRestriction returns null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			public CustomSearch() : base()
			{
				// The OrderBy is created once here and has no setter, so callers add sort terms to
				// this object rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Setting this replaces anything built earlier by RestrictionAnd or RestrictionOr, and
			/// setting null clears it.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the restriction; later calls combine onto the left.
				// For example, RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c)
				// gives a.And(b).Or(c), and Restriction.And and Or decide the grouping.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same accumulation as RestrictionAnd, so mixed And and Or calls apply strictly in
				// call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
            /// <summary>
            /// Unlike IdxSLinkId, nothing from the search is written into a row loaded through it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // no need to update current row since it doesn't exist
            }
        }
	}
	#pragma warning restore CS0109 // SuppressMessage("CodeAnalysis","RCS1129") Remove unnecessary field initialization.
	#pragma warning restore CS0169 // SuppressMessage("CodeAnalysis","" unused private fields)
}
