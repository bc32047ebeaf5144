/*
 * Represents one record of the UDefField table as two parallel sets of values: persisted holds
 * what was last loaded or saved, and current holds the working copy that callers edit. A load
 * fills the persisted set from a reader, and then Reset copies it into current. Typed properties
 * and the string indexer read and write current, checking per-column sentry rights as they go.
 * IsDirty and InnerFieldValuePairs compare the two sets to decide what an insert or update
 * carries, and a successful save copies current back into persisted. Nested index classes describe
 * how to find rows, either by primary key or by a caller-built restriction, and load them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using Sentry = ZenreTix.CRM.Security.Sentry;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Globalization.Framework;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
	/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/class/summary/*' />
	/// <remarks>
	/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/class/remarks/*'/>
	/// </remarks>
	/// <seealso cref='ZenreTix.CRM.Rows.UDefFieldRow'/>
	/// <seealso cref='ZenreTix.CRM.Rows.UDefFieldRows'/>
	[ExcludeFromCodeCoverage]

	public partial class UDefFieldRow : TableRowBase {
		/// <summary>
		/// Column metadata that every rights check and parameter key in the row uses. The
		/// constructor takes it from the index or falls back to the global UDefField table info,
		/// and OnLoad replaces it with the table info that came with the reader.
		/// </summary>
		private UDefFieldTableInfo _tableInfo;
		#region Members
		/// <summary>
		/// Values as last loaded or saved. _persistedUDefFieldId being zero is what makes IsNew
		/// true, GetPersistedFieldValue reads from this set, and IsDirty and the update branch of
		/// InnerFieldValuePairs compare current against it.
		/// </summary>
		protected int _persistedUDefFieldId;
		protected short _persistedOwnerTableId;
		protected short _persistedTabOrder;
		protected short _persistedFieldType;
		protected short _persistedListTableId;
		protected int _persistedUDListDefinitionId;
		protected int _persistedColumnId;
		protected short _persistedTextLength;
		protected short _persistedIndexed;
		protected short _persistedMandatory;
		protected short _persistedReadOnly;
		protected short _persistedLabelLeft;
		protected short _persistedLabelTop;
		protected short _persistedLabelWidth;
		protected short _persistedLabelHeight;
		protected short _persistedFieldLeft;
		protected short _persistedFieldTop;
		protected short _persistedFieldWidth;
		protected short _persistedFieldHeight;
		protected short _persistedVersion;
		protected int _persistedLastVersionId;
		protected short _persistedPage1LineNo;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _persistedUdefIdentity;
		protected short _persistedHideLabel;
		/// <summary>
		/// Held as the enum in memory but exchanged with the database as a short: OnLoad unboxes a
		/// short and converts it, and InnerFieldValuePairs casts back to short.
		/// </summary>
		protected UdefJustification _persistedJustification;
		
		/// <summary>
		/// Working copy that the properties read and write. Each pair that differs from its
		/// persisted partner makes IsDirty true and adds one column to an update. Reset and a
		/// successful OnSavedAsync bring the two sets back into line.
		/// </summary>
		protected int _currentUDefFieldId;
		protected short _currentOwnerTableId;
		protected short _currentTabOrder;
		protected short _currentFieldType;
		protected short _currentListTableId;
		protected int _currentUDListDefinitionId;
		protected int _currentColumnId;
		protected short _currentTextLength;
		protected short _currentIndexed;
		protected short _currentMandatory;
		protected short _currentReadOnly;
		protected short _currentLabelLeft;
		protected short _currentLabelTop;
		protected short _currentLabelWidth;
		protected short _currentLabelHeight;
		protected short _currentFieldLeft;
		protected short _currentFieldTop;
		protected short _currentFieldWidth;
		protected short _currentFieldHeight;
		protected short _currentVersion;
		protected int _currentLastVersionId;
		protected short _currentPage1LineNo;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected int _currentUdefIdentity;
		protected short _currentHideLabel;
		protected UdefJustification _currentJustification;
		#endregion

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Item/*' />
		public override object this[string fieldName]
		{
			// Goes through the typed properties rather than the backing fields. A column the
			// caller may not read therefore comes back as its type default (0, empty string,
			// DateTime.MinValue or justification 0) unless a save is in progress.
			get {
				// Names are lowercased with the invariant culture and stripped of underscores
				// before matching, so "UDef_Field_Id", "UDEFFIELDID" and "udeffieldid" all hit the
				// same case, and "Page_1_Line_No" becomes "page1lineno".
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "udeffieldid":

						return UDefFieldId;
					case "ownertableid":

						return OwnerTableId;
					case "taborder":

						return TabOrder;
					case "fieldtype":

						return FieldType;
					case "listtableid":

						return ListTableId;
					case "udlistdefinitionid":

						return UDListDefinitionId;
					case "columnid":

						return ColumnId;
					case "textlength":

						return TextLength;
					case "fielddefault":

						return FieldDefault;
					case "indexed":

						return Indexed;
					case "mandatory":

						return Mandatory;
					case "readonly":

						return ReadOnly;
					case "tooltip":

						return Tooltip;
					case "fieldlabel":

						return FieldLabel;
					case "labelleft":

						return LabelLeft;
					case "labeltop":

						return LabelTop;
					case "labelwidth":

						return LabelWidth;
					case "labelheight":

						return LabelHeight;
					case "fieldleft":

						return FieldLeft;
					case "fieldtop":

						return FieldTop;
					case "fieldwidth":

						return FieldWidth;
					case "fieldheight":

						return FieldHeight;
					case "version":

						return Version;
					case "lastversionid":

						return LastVersionId;
					case "page1lineno":

						return Page1LineNo;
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
					case "udefidentity":

						return UdefIdentity;
					case "hidelabel":

						return HideLabel;
					case "justification":

						return Justification;
					case "progid":

						return ProgId;
					case "formatmask":

						return FormatMask;
					case "shortlabel":

						return ShortLabel;
					default:
						// A name that matches no column after normalizing raises
						// ArgumentException, so the getter never answers null for a misspelt name.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// The setter also routes through the typed properties, so a write right is demanded
			// only when the new value differs from the current one, just as with direct property
			// assignment.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "udeffieldid":
						// The key cannot be set by name. Only SetPrimaryKey, SetRowAsNew, OnLoad
						// and an index's UpdateRow change it.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "ownertableid":
						// The object must be boxed as exactly the property type. Unboxing a boxed
						// int 5 to short throws InvalidCastException, so short columns need
						// (short)5 and int columns need a boxed int; a null for any value-type
						// column throws NullReferenceException.
						OwnerTableId = (short) value;
						return;
					case "taborder":
						TabOrder = (short) value;
						return;
					case "fieldtype":
						FieldType = (short) value;
						return;
					case "listtableid":
						ListTableId = (short) value;
						return;
					case "udlistdefinitionid":
						UDListDefinitionId = (int) value;
						return;
					case "columnid":
						ColumnId = (int) value;
						return;
					case "textlength":
						TextLength = (short) value;
						return;
					case "fielddefault":
						// A null is accepted for string columns because casting null to string
						// succeeds. When the current value is empty, null then counts as a change,
						// demands write, and is stored.
						FieldDefault = (string) value;
						return;
					case "indexed":
						Indexed = (short) value;
						return;
					case "mandatory":
						Mandatory = (short) value;
						return;
					case "readonly":
						ReadOnly = (short) value;
						return;
					case "tooltip":
						Tooltip = (string) value;
						return;
					case "fieldlabel":
						FieldLabel = (string) value;
						return;
					case "labelleft":
						LabelLeft = (short) value;
						return;
					case "labeltop":
						LabelTop = (short) value;
						return;
					case "labelwidth":
						LabelWidth = (short) value;
						return;
					case "labelheight":
						LabelHeight = (short) value;
						return;
					case "fieldleft":
						FieldLeft = (short) value;
						return;
					case "fieldtop":
						FieldTop = (short) value;
						return;
					case "fieldwidth":
						FieldWidth = (short) value;
						return;
					case "fieldheight":
						FieldHeight = (short) value;
						return;
					case "version":
						Version = (short) value;
						return;
					case "lastversionid":
						LastVersionId = (int) value;
						return;
					case "page1lineno":
						Page1LineNo = (short) value;
						return;
					case "registered":
						// DateTime columns need a boxed DateTime. DateTime.MinValue is both the
						// field initializer and the value a denied read returns.
						Registered = (DateTime) value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						return;
					case "updated":
						Updated = (DateTime) value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						return;
					case "updatedcount":
						UpdatedCount = (short) value;
						return;
					case "udefidentity":
						UdefIdentity = (int) value;
						return;
					case "hidelabel":
						HideLabel = (short) value;
						return;
					case "justification":
						Justification = (UdefJustification) value;
						return;
					case "progid":
						ProgId = (string) value;
						return;
					case "formatmask":
						FormatMask = (string) value;
						return;
					case "shortlabel":
						ShortLabel = (string) value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same normalization, casts and primary-key refusal as the indexer setter, exposed as the
		/// overridable entry point for assigning by name. When a column is added, both switches
		/// must gain the same case or the two paths will disagree.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "udeffieldid":
					// As in the indexer, assigning the key by name raises SoException rather than
					// ArgumentException.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "ownertableid":
					OwnerTableId = (short) value;
					return;
				case "taborder":
					TabOrder = (short) value;
					return;
				case "fieldtype":
					FieldType = (short) value;
					return;
				case "listtableid":
					ListTableId = (short) value;
					return;
				case "udlistdefinitionid":
					UDListDefinitionId = (int) value;
					return;
				case "columnid":
					ColumnId = (int) value;
					return;
				case "textlength":
					TextLength = (short) value;
					return;
				case "fielddefault":
					FieldDefault = (string) value;
					return;
				case "indexed":
					Indexed = (short) value;
					return;
				case "mandatory":
					Mandatory = (short) value;
					return;
				case "readonly":
					ReadOnly = (short) value;
					return;
				case "tooltip":
					Tooltip = (string) value;
					return;
				case "fieldlabel":
					FieldLabel = (string) value;
					return;
				case "labelleft":
					LabelLeft = (short) value;
					return;
				case "labeltop":
					LabelTop = (short) value;
					return;
				case "labelwidth":
					LabelWidth = (short) value;
					return;
				case "labelheight":
					LabelHeight = (short) value;
					return;
				case "fieldleft":
					FieldLeft = (short) value;
					return;
				case "fieldtop":
					FieldTop = (short) value;
					return;
				case "fieldwidth":
					FieldWidth = (short) value;
					return;
				case "fieldheight":
					FieldHeight = (short) value;
					return;
				case "version":
					Version = (short) value;
					return;
				case "lastversionid":
					LastVersionId = (int) value;
					return;
				case "page1lineno":
					Page1LineNo = (short) value;
					return;
				case "registered":
					Registered = (DateTime) value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					return;
				case "updated":
					Updated = (DateTime) value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					return;
				case "updatedcount":
					UpdatedCount = (short) value;
					return;
				case "udefidentity":
					UdefIdentity = (int) value;
					return;
				case "hidelabel":
					HideLabel = (short) value;
					return;
				case "justification":
					Justification = (UdefJustification) value;
					return;
				case "progid":
					ProgId = (string) value;
					return;
				case "formatmask":
					FormatMask = (string) value;
					return;
				case "shortlabel":
					ShortLabel = (string) value;
					return;
				default:
					// Unknown names raise ArgumentException with the caller's original spelling in
					// the message, not the normalized form.
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/GetPersistedFieldValue/*' />
		public override Object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||, so this reads as: (the field's parent is this very
			// TableInfo instance and the row is stored) or (IsSameTable holds and the row is new).
			// A stored row accepts only fields of its own metadata object, while a new row accepts
			// any field of the same table. When neither holds, the switch is skipped and null is
			// returned.
			if ((object) field.Parent == (object) TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
				// Each case returns the persisted value only when the sentry grants read on that
				// column, otherwise the column type's default, boxed as that type. Unlike the
				// property getters, there is no IsSaving exception here.
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "udeffieldid":

						// A denied read of the key answers 0, which is also the persisted key of a
						// new row, so callers cannot tell the two apart from this value alone.
						return
							_sentries.FieldRight(_tableInfo.UDefFieldId).CanDo(EFieldRight.Read)
								? _persistedUDefFieldId
								: 0; // persisted
					case "ownertableid":

						return
							_sentries.FieldRight(_tableInfo.OwnerTableId).CanDo(EFieldRight.Read)
								? _persistedOwnerTableId
								: (short) 0; // persisted
					case "taborder":

						return
							_sentries.FieldRight(_tableInfo.TabOrder).CanDo(EFieldRight.Read)
								? _persistedTabOrder
								: (short) 0; // persisted
					case "fieldtype":

						return
							_sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read)
								? _persistedFieldType
								: (short) 0; // persisted
					case "listtableid":

						return
							_sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read)
								? _persistedListTableId
								: (short) 0; // persisted
					case "udlistdefinitionid":

						return
							_sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read)
								? _persistedUDListDefinitionId
								: 0; // persisted
					case "columnid":

						return
							_sentries.FieldRight(_tableInfo.ColumnId).CanDo(EFieldRight.Read)
								? _persistedColumnId
								: 0; // persisted
					case "textlength":

						return
							_sentries.FieldRight(_tableInfo.TextLength).CanDo(EFieldRight.Read)
								? _persistedTextLength
								: (short) 0; // persisted
					case "fielddefault":

						// Text columns answer string.Empty when reading is denied, the same value
						// a stored empty text gives.
						if (!_sentries.FieldRight(_tableInfo.FieldDefault).CanDo(EFieldRight.Read)) {
							return string.Empty;
						}
						return _persistedFieldDefault; // persisted
					case "indexed":

						return
							_sentries.FieldRight(_tableInfo.Indexed).CanDo(EFieldRight.Read)
								? _persistedIndexed
								: (short) 0; // persisted
					case "mandatory":

						return
							_sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read)
								? _persistedMandatory
								: (short) 0; // persisted
					case "readonly":

						return
							_sentries.FieldRight(_tableInfo.ReadOnly).CanDo(EFieldRight.Read)
								? _persistedReadOnly
								: (short) 0; // persisted
					case "tooltip":

						if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) {
							return string.Empty;
						}
						return _persistedTooltip; // persisted
					case "fieldlabel":

						if (!_sentries.FieldRight(_tableInfo.FieldLabel).CanDo(EFieldRight.Read)) {
							return string.Empty;
						}
						return _persistedFieldLabel; // persisted
					case "labelleft":

						return
							_sentries.FieldRight(_tableInfo.LabelLeft).CanDo(EFieldRight.Read)
								? _persistedLabelLeft
								: (short) 0; // persisted
					case "labeltop":

						return
							_sentries.FieldRight(_tableInfo.LabelTop).CanDo(EFieldRight.Read)
								? _persistedLabelTop
								: (short) 0; // persisted
					case "labelwidth":

						return
							_sentries.FieldRight(_tableInfo.LabelWidth).CanDo(EFieldRight.Read)
								? _persistedLabelWidth
								: (short) 0; // persisted
					case "labelheight":

						return
							_sentries.FieldRight(_tableInfo.LabelHeight).CanDo(EFieldRight.Read)
								? _persistedLabelHeight
								: (short) 0; // persisted
					case "fieldleft":

						return
							_sentries.FieldRight(_tableInfo.FieldLeft).CanDo(EFieldRight.Read)
								? _persistedFieldLeft
								: (short) 0; // persisted
					case "fieldtop":

						return
							_sentries.FieldRight(_tableInfo.FieldTop).CanDo(EFieldRight.Read)
								? _persistedFieldTop
								: (short) 0; // persisted
					case "fieldwidth":

						return
							_sentries.FieldRight(_tableInfo.FieldWidth).CanDo(EFieldRight.Read)
								? _persistedFieldWidth
								: (short) 0; // persisted
					case "fieldheight":

						return
							_sentries.FieldRight(_tableInfo.FieldHeight).CanDo(EFieldRight.Read)
								? _persistedFieldHeight
								: (short) 0; // persisted
					case "version":

						return
							_sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read)
								? _persistedVersion
								: (short) 0; // persisted
					case "lastversionid":

						return
							_sentries.FieldRight(_tableInfo.LastVersionId).CanDo(EFieldRight.Read)
								? _persistedLastVersionId
								: 0; // persisted
					case "page1lineno":

						return
							_sentries.FieldRight(_tableInfo.Page1LineNo).CanDo(EFieldRight.Read)
								? _persistedPage1LineNo
								: (short) 0; // persisted
					case "registered":

						// Denied date reads answer DateTime.MinValue, matching the field
						// initializer and the Registered property getter.
						return
							_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
								? _persistedRegistered
								: DateTime.MinValue; // persisted
					case "registeredassociateid":

						return
							_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
								? _persistedRegisteredAssociateId
								: 0; // persisted
					case "updated":

						return
							_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
								? _persistedUpdated
								: DateTime.MinValue; // persisted
					case "updatedassociateid":

						return
							_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
								? _persistedUpdatedAssociateId
								: 0; // persisted
					case "updatedcount":

						return
							_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
								? _persistedUpdatedCount
								: (short) 0; // persisted
					case "udefidentity":

						return
							_sentries.FieldRight(_tableInfo.UdefIdentity).CanDo(EFieldRight.Read)
								? _persistedUdefIdentity
								: 0; // persisted
					case "hidelabel":

						return
							_sentries.FieldRight(_tableInfo.HideLabel).CanDo(EFieldRight.Read)
								? _persistedHideLabel
								: (short) 0; // persisted
					case "justification":

						// A denied read answers the enum value zero, cast directly, whether or not
						// a named member has that value.
						return
							_sentries.FieldRight(_tableInfo.Justification).CanDo(EFieldRight.Read)
								? _persistedJustification
								: (UdefJustification) 0; // persisted
					case "progid":

						if (!_sentries.FieldRight(_tableInfo.ProgId).CanDo(EFieldRight.Read)) {
							return string.Empty;
						}
						return _persistedProgId; // persisted
					case "formatmask":

						if (!_sentries.FieldRight(_tableInfo.FormatMask).CanDo(EFieldRight.Read)) {
							return string.Empty;
						}
						return _persistedFormatMask; // persisted
					case "shortlabel":

						if (!_sentries.FieldRight(_tableInfo.ShortLabel).CanDo(EFieldRight.Read)) {
							return string.Empty;
						}
						return _persistedShortLabel; // persisted
					default:
						// Here an unknown column name throws, while IsPersistedFieldValueKnown
						// answers false for the same name.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Reached when the field belongs to another table or fails the instance/IsSameTable
			// test, so foreign fields give null rather than an exception.
			return null;
		}

		/// <inheritdoc/>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so "known" means the field
			// belongs to this row and the sentry allows reading it. The value itself is never
			// inspected, so a readable zero or empty string still counts as known.
			if ((object) field.Parent == (object) TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "udeffieldid":
						return _sentries.FieldRight(_tableInfo.UDefFieldId).CanDo(EFieldRight.Read);
					case "ownertableid":
						return _sentries.FieldRight(_tableInfo.OwnerTableId).CanDo(EFieldRight.Read);
					case "taborder":
						return _sentries.FieldRight(_tableInfo.TabOrder).CanDo(EFieldRight.Read);
					case "fieldtype":
						return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read);
					case "listtableid":
						return _sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read);
					case "udlistdefinitionid":
						return _sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read);
					case "columnid":
						return _sentries.FieldRight(_tableInfo.ColumnId).CanDo(EFieldRight.Read);
					case "textlength":
						return _sentries.FieldRight(_tableInfo.TextLength).CanDo(EFieldRight.Read);
					case "fielddefault":
						return _sentries.FieldRight(_tableInfo.FieldDefault).CanDo(EFieldRight.Read);
					case "indexed":
						return _sentries.FieldRight(_tableInfo.Indexed).CanDo(EFieldRight.Read);
					case "mandatory":
						return _sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read);
					case "readonly":
						return _sentries.FieldRight(_tableInfo.ReadOnly).CanDo(EFieldRight.Read);
					case "tooltip":
						return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "fieldlabel":
						return _sentries.FieldRight(_tableInfo.FieldLabel).CanDo(EFieldRight.Read);
					case "labelleft":
						return _sentries.FieldRight(_tableInfo.LabelLeft).CanDo(EFieldRight.Read);
					case "labeltop":
						return _sentries.FieldRight(_tableInfo.LabelTop).CanDo(EFieldRight.Read);
					case "labelwidth":
						return _sentries.FieldRight(_tableInfo.LabelWidth).CanDo(EFieldRight.Read);
					case "labelheight":
						return _sentries.FieldRight(_tableInfo.LabelHeight).CanDo(EFieldRight.Read);
					case "fieldleft":
						return _sentries.FieldRight(_tableInfo.FieldLeft).CanDo(EFieldRight.Read);
					case "fieldtop":
						return _sentries.FieldRight(_tableInfo.FieldTop).CanDo(EFieldRight.Read);
					case "fieldwidth":
						return _sentries.FieldRight(_tableInfo.FieldWidth).CanDo(EFieldRight.Read);
					case "fieldheight":
						return _sentries.FieldRight(_tableInfo.FieldHeight).CanDo(EFieldRight.Read);
					case "version":
						return _sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read);
					case "lastversionid":
						return _sentries.FieldRight(_tableInfo.LastVersionId).CanDo(EFieldRight.Read);
					case "page1lineno":
						return _sentries.FieldRight(_tableInfo.Page1LineNo).CanDo(EFieldRight.Read);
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
					case "udefidentity":
						return _sentries.FieldRight(_tableInfo.UdefIdentity).CanDo(EFieldRight.Read);
					case "hidelabel":
						return _sentries.FieldRight(_tableInfo.HideLabel).CanDo(EFieldRight.Read);
					case "justification":
						return _sentries.FieldRight(_tableInfo.Justification).CanDo(EFieldRight.Read);
					case "progid":
						return _sentries.FieldRight(_tableInfo.ProgId).CanDo(EFieldRight.Read);
					case "formatmask":
						return _sentries.FieldRight(_tableInfo.FormatMask).CanDo(EFieldRight.Read);
					case "shortlabel":
						return _sentries.FieldRight(_tableInfo.ShortLabel).CanDo(EFieldRight.Read);
				}
			}
			// Foreign fields and unknown column names both land here, since the switch has no
			// default. A misspelt name therefore yields false instead of the ArgumentException
			// that GetPersistedFieldValue raises.
			return false;
		}
		#region String and DateTime defaults

		// Default values are stored here instead of in the constructor.
		// The main reasons for preferring field initialization instead of
		// constructor initialization are that:
		// 1) It improves readability since we do not have to keep the default
		//    values and the assignments for these values in the same place.
		// 2) The use of a constructor with an argument is not supported if
		//    you want to use serialization of the row object.
		// 3) Copy constructors would not work as expected.		
		protected string _persistedFieldDefault = String.Empty;
		protected string _persistedTooltip = String.Empty;
		protected string _persistedFieldLabel = String.Empty;
		/// <summary>
		/// DateTime.MinValue doubles as the value the Registered and Updated getters return when
		/// reading is denied.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _persistedProgId = String.Empty;
		protected string _persistedFormatMask = String.Empty;
		protected string _persistedShortLabel = String.Empty;
		
		/// <summary>
		/// Current text and date fields start equal to their persisted partners, and the numeric
		/// fields all start at zero on both sides. A row just created therefore compares equal in
		/// every pair and is not dirty until a value is assigned.
		/// </summary>
		protected string _currentFieldDefault = String.Empty;
		protected string _currentTooltip = String.Empty;
		protected string _currentFieldLabel = String.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected string _currentProgId = String.Empty;
		protected string _currentFormatMask = String.Empty;
		protected string _currentShortLabel = String.Empty;

		#endregion

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/todoc/*' />
		protected internal UDefFieldRow(UDefFieldRow.UDefFieldRowIdxBase idx) : base(idx)
		{
			// With an index the row takes that index's table info. With null it falls back to the
			// shared UDefField table info, so _tableInfo is never left unset.
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetUDefFieldTableInfo();
			}
			// One sentry for this table is added to _sentries. Every property,
			// GetPersistedFieldValue and IsPersistedFieldValueKnown resolve column rights through
			// it via FieldRight, so it has to exist before any value is touched.
			var tmpSentry = Sentry.CreateSentry(_tableInfo);
			_sentries.Add(tmpSentry);
		}

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CreateNew/*' />
		public static UDefFieldRow CreateNew()
		{
			// Built through ClassFactory rather than new. Because its persisted key starts at 0,
			// the row reports IsNew until a load or a successful save fills _persistedUDefFieldId.
			var newRow = (UDefFieldRow) ClassFactory.Create(typeof(UDefFieldRow));
			// The row is registered with its own sentry collection before it is returned. Rows
			// produced by an index's ToUDefFieldRowAsync are created by the factory directly and
			// do not pass through this call.
			newRow.Sentries.AddLookup(newRow);
			return newRow;
		}

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/GetFromReader/*' />
		public static UDefFieldRow GetFromReader(SoDataReader reader, UDefFieldTableInfo tableInfo)
		{
			// Starts from a fresh row so that, when the key column is null in the reader, the
			// caller still receives an object: an empty, new row with IsNew true.
			UDefFieldRow row = CreateNew();
			if (reader[tableInfo.UDefFieldId] != null) {
				// Load is given the caller's table info, which OnLoad adopts in place of the
				// default set by construction.
				row.Load(reader, tableInfo);
			}
			return row;
		}


		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/GetFromCustomSearch/*' />
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UDefFieldRow> GetFromCustomSearchAsync(UDefFieldRow.CustomSearch query, CancellationToken cancellationToken = default)
		        => await query.ToUDefFieldRowAsync(cancellationToken);


		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/GetFromIdxUDefFieldIdAsync/*' />
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UDefFieldRow> GetFromIdxUDefFieldIdAsync(int uDefFieldId, CancellationToken cancellationToken = default)
		{
			// Wraps the key in an index whose restriction is UDefFieldId equal to the value, then
			// loads a single row through that index with the handler left null.
			var idxUDefFieldId = new UDefFieldRow.IdxUDefFieldId(uDefFieldId);
			return await idxUDefFieldId.ToUDefFieldRowAsync(cancellationToken);
		}

		/// <inheritdoc/>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/UDefFieldTableInfo/*' />
		public UDefFieldTableInfo UDefFieldTableInfo { get { return _tableInfo; } }

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/setDefaultsAsyncStrategy/*' />
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) =>
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/ToString/*' />
		public override string ToString() {
			// Builds a short debugging label. Example: a new row with Tooltip "Hint" and
			// FieldLabel "Name" gives "UDefField [New] [Dirty] (0) Hint, Name, " with the trailing
			// separator kept, because the texts appear in the fixed order FieldDefault, Tooltip,
			// FieldLabel, ProgId, FormatMask, ShortLabel.
			string s = "UDefField ";
			if (IsNew) s = s + "[New] ";
			if (IsDirty) s = s + "[Dirty] ";
			s = s + '(' + UDefFieldId.ToString() + ") ";
			// Reads the current backing fields rather than the properties and skips empty texts.
			// Numeric and date columns other than the key are not shown.
			if (_currentFieldDefault != String.Empty) s = s + _currentFieldDefault + ", ";
			if (_currentTooltip != String.Empty) s = s + _currentTooltip + ", ";
			if (_currentFieldLabel != String.Empty) s = s + _currentFieldLabel + ", ";
			if (_currentProgId != String.Empty) s = s + _currentProgId + ", ";
			if (_currentFormatMask != String.Empty) s = s + _currentFormatMask + ", ";
			if (_currentShortLabel != String.Empty) s = s + _currentShortLabel + ", ";

			return s;
		}

		/// <inheritdoc/>
		protected override Parameter InnerPrimaryKeyValue {
			// Built from the current key, not the persisted one, so after SetPrimaryKey or
			// SetRowAsNew the parameter carries the new value.
			get { return S.Parameter(Convert.ToInt32(_currentUDefFieldId)); }
		}
		/// <inheritdoc/>
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.UDefFieldId; } }
		/// <inheritdoc/>
		public override bool IsNew {
			get {
				// A persisted key of zero means the row was never stored. The row stays new after
				// a failed save, because OnSavedAsync copies values only on success.
				return _persistedUDefFieldId == 0;
			}
		}

		/// <inheritdoc/>
		public override void SetRowAsNew() {
			// Demands write right on the key column even though the key has no public setter. A
			// refusal stops the call before any field changes.
			_sentries.FieldRight(_tableInfo.UDefFieldId).DemandRight(EFieldRight.Write);
			// Persisted 0 makes IsNew true, while current -1 differs from it, so IsDirty is true
			// too. Every other column keeps its values, so InnerFieldValuePairs will now emit all
			// current values with -1 as the key.
			_persistedUDefFieldId = 0;
			_currentUDefFieldId = -1;
		}
		/// <inheritdoc/>
		public override bool IsDirty {
			get {
				// Compares backing fields directly, with no rights filtering. Text fields compare
				// by value, so changing "A" to "a" makes the row dirty, whereas assigning the same
				// text again is skipped by the setter and leaves it clean of changes.
				return (
					   _currentUDefFieldId != _persistedUDefFieldId ||
					   _currentOwnerTableId != _persistedOwnerTableId ||
					   _currentTabOrder != _persistedTabOrder ||
					   _currentFieldType != _persistedFieldType ||
					   _currentListTableId != _persistedListTableId ||
					   _currentUDListDefinitionId != _persistedUDListDefinitionId ||
					   _currentColumnId != _persistedColumnId ||
					   _currentTextLength != _persistedTextLength ||
					   _currentFieldDefault != _persistedFieldDefault ||
					   _currentIndexed != _persistedIndexed ||
					   _currentMandatory != _persistedMandatory ||
					   _currentReadOnly != _persistedReadOnly ||
					   _currentTooltip != _persistedTooltip ||
					   _currentFieldLabel != _persistedFieldLabel ||
					   _currentLabelLeft != _persistedLabelLeft ||
					   _currentLabelTop != _persistedLabelTop ||
					   _currentLabelWidth != _persistedLabelWidth ||
					   _currentLabelHeight != _persistedLabelHeight ||
					   _currentFieldLeft != _persistedFieldLeft ||
					   _currentFieldTop != _persistedFieldTop ||
					   _currentFieldWidth != _persistedFieldWidth ||
					   _currentFieldHeight != _persistedFieldHeight ||
					   _currentVersion != _persistedVersion ||
					   _currentLastVersionId != _persistedLastVersionId ||
					   _currentPage1LineNo != _persistedPage1LineNo ||
					   _currentRegistered != _persistedRegistered ||
					   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					   _currentUpdated != _persistedUpdated ||
					   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					   _currentUpdatedCount != _persistedUpdatedCount ||
					   _currentUdefIdentity != _persistedUdefIdentity ||
					   _currentHideLabel != _persistedHideLabel ||
					   _currentJustification != _persistedJustification ||
					   _currentProgId != _persistedProgId ||
					   _currentFormatMask != _persistedFormatMask ||
					   _currentShortLabel != _persistedShortLabel
				   );
			}
		}

		/// <inheritdoc/>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				// A new collection is built on each read of the property, so it always reflects
				// edits made since the previous call.
				var valuePairs = new ArgumentParameterCollection();
				// A new row sends every column with its current value, changed or not, including
				// the key. Short columns and the justification (cast to short) pass a second
				// argument of true to S.Parameter, while the int, string and DateTime columns do
				// not.
				if (IsNew) {
					valuePairs[_tableInfo.UDefFieldId] = S.Parameter(_currentUDefFieldId);
					valuePairs[_tableInfo.OwnerTableId] = S.Parameter(_currentOwnerTableId, true);
					valuePairs[_tableInfo.TabOrder] = S.Parameter(_currentTabOrder, true);
					valuePairs[_tableInfo.FieldType] = S.Parameter(_currentFieldType, true);
					valuePairs[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
					valuePairs[_tableInfo.UDListDefinitionId] = S.Parameter(_currentUDListDefinitionId);
					valuePairs[_tableInfo.ColumnId] = S.Parameter(_currentColumnId);
					valuePairs[_tableInfo.TextLength] = S.Parameter(_currentTextLength, true);
					valuePairs[_tableInfo.FieldDefault] = S.Parameter(_currentFieldDefault);
					valuePairs[_tableInfo.Indexed] = S.Parameter(_currentIndexed, true);
					valuePairs[_tableInfo.Mandatory] = S.Parameter(_currentMandatory, true);
					valuePairs[_tableInfo.ReadOnly] = S.Parameter(_currentReadOnly, true);
					valuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					valuePairs[_tableInfo.FieldLabel] = S.Parameter(_currentFieldLabel);
					valuePairs[_tableInfo.LabelLeft] = S.Parameter(_currentLabelLeft, true);
					valuePairs[_tableInfo.LabelTop] = S.Parameter(_currentLabelTop, true);
					valuePairs[_tableInfo.LabelWidth] = S.Parameter(_currentLabelWidth, true);
					valuePairs[_tableInfo.LabelHeight] = S.Parameter(_currentLabelHeight, true);
					valuePairs[_tableInfo.FieldLeft] = S.Parameter(_currentFieldLeft, true);
					valuePairs[_tableInfo.FieldTop] = S.Parameter(_currentFieldTop, true);
					valuePairs[_tableInfo.FieldWidth] = S.Parameter(_currentFieldWidth, true);
					valuePairs[_tableInfo.FieldHeight] = S.Parameter(_currentFieldHeight, true);
					valuePairs[_tableInfo.Version] = S.Parameter(_currentVersion, true);
					valuePairs[_tableInfo.LastVersionId] = S.Parameter(_currentLastVersionId);
					valuePairs[_tableInfo.Page1LineNo] = S.Parameter(_currentPage1LineNo, true);
					valuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					valuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					valuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					valuePairs[_tableInfo.UdefIdentity] = S.Parameter(_currentUdefIdentity);
					valuePairs[_tableInfo.HideLabel] = S.Parameter(_currentHideLabel, true);
					// The enum is written as a short to match the short that OnLoad expects to
					// read back.
					valuePairs[_tableInfo.Justification] = S.Parameter((short) _currentJustification, true);
					valuePairs[_tableInfo.ProgId] = S.Parameter(_currentProgId);
					valuePairs[_tableInfo.FormatMask] = S.Parameter(_currentFormatMask);
					valuePairs[_tableInfo.ShortLabel] = S.Parameter(_currentShortLabel);
				} else {
					// An update may not move the key. If SetPrimaryKey or an index's UpdateRow
					// changed the current key of a stored row, building the pairs throws
					// SoIllegalOperationException before any column is added.
					if (_currentUDefFieldId != _persistedUDefFieldId) {
						throw new SoIllegalOperationException("The persisted and current primary key cannot differ for an UPDATE!");
					}
					// Only columns whose current value differs from the persisted one are added.
					// Example: a loaded row whose TabOrder changes from 3 to 5, and nothing else,
					// yields the single pair TabOrder = 5, and an unchanged row yields an empty
					// collection.
					if (_currentOwnerTableId != _persistedOwnerTableId) {
						valuePairs[_tableInfo.OwnerTableId] = S.Parameter(_currentOwnerTableId, true);
					}
					if (_currentTabOrder != _persistedTabOrder) {
						valuePairs[_tableInfo.TabOrder] = S.Parameter(_currentTabOrder, true);
					}
					if (_currentFieldType != _persistedFieldType) {
						valuePairs[_tableInfo.FieldType] = S.Parameter(_currentFieldType, true);
					}
					if (_currentListTableId != _persistedListTableId) {
						valuePairs[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
					}
					if (_currentUDListDefinitionId != _persistedUDListDefinitionId) {
						valuePairs[_tableInfo.UDListDefinitionId] = S.Parameter(_currentUDListDefinitionId);
					}
					if (_currentColumnId != _persistedColumnId) {
						valuePairs[_tableInfo.ColumnId] = S.Parameter(_currentColumnId);
					}
					if (_currentTextLength != _persistedTextLength) {
						valuePairs[_tableInfo.TextLength] = S.Parameter(_currentTextLength, true);
					}
					if (_currentFieldDefault != _persistedFieldDefault) {
						valuePairs[_tableInfo.FieldDefault] = S.Parameter(_currentFieldDefault);
					}
					if (_currentIndexed != _persistedIndexed) {
						valuePairs[_tableInfo.Indexed] = S.Parameter(_currentIndexed, true);
					}
					if (_currentMandatory != _persistedMandatory) {
						valuePairs[_tableInfo.Mandatory] = S.Parameter(_currentMandatory, true);
					}
					if (_currentReadOnly != _persistedReadOnly) {
						valuePairs[_tableInfo.ReadOnly] = S.Parameter(_currentReadOnly, true);
					}
					if (_currentTooltip != _persistedTooltip) {
						valuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if (_currentFieldLabel != _persistedFieldLabel) {
						valuePairs[_tableInfo.FieldLabel] = S.Parameter(_currentFieldLabel);
					}
					if (_currentLabelLeft != _persistedLabelLeft) {
						valuePairs[_tableInfo.LabelLeft] = S.Parameter(_currentLabelLeft, true);
					}
					if (_currentLabelTop != _persistedLabelTop) {
						valuePairs[_tableInfo.LabelTop] = S.Parameter(_currentLabelTop, true);
					}
					if (_currentLabelWidth != _persistedLabelWidth) {
						valuePairs[_tableInfo.LabelWidth] = S.Parameter(_currentLabelWidth, true);
					}
					if (_currentLabelHeight != _persistedLabelHeight) {
						valuePairs[_tableInfo.LabelHeight] = S.Parameter(_currentLabelHeight, true);
					}
					if (_currentFieldLeft != _persistedFieldLeft) {
						valuePairs[_tableInfo.FieldLeft] = S.Parameter(_currentFieldLeft, true);
					}
					if (_currentFieldTop != _persistedFieldTop) {
						valuePairs[_tableInfo.FieldTop] = S.Parameter(_currentFieldTop, true);
					}
					if (_currentFieldWidth != _persistedFieldWidth) {
						valuePairs[_tableInfo.FieldWidth] = S.Parameter(_currentFieldWidth, true);
					}
					if (_currentFieldHeight != _persistedFieldHeight) {
						valuePairs[_tableInfo.FieldHeight] = S.Parameter(_currentFieldHeight, true);
					}
					if (_currentVersion != _persistedVersion) {
						valuePairs[_tableInfo.Version] = S.Parameter(_currentVersion, true);
					}
					if (_currentLastVersionId != _persistedLastVersionId) {
						valuePairs[_tableInfo.LastVersionId] = S.Parameter(_currentLastVersionId);
					}
					if (_currentPage1LineNo != _persistedPage1LineNo) {
						valuePairs[_tableInfo.Page1LineNo] = S.Parameter(_currentPage1LineNo, true);
					}
					if (_currentRegistered != _persistedRegistered) {
						valuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated) {
						valuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount) {
						valuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					if (_currentUdefIdentity != _persistedUdefIdentity) {
						valuePairs[_tableInfo.UdefIdentity] = S.Parameter(_currentUdefIdentity);
					}
					if (_currentHideLabel != _persistedHideLabel) {
						valuePairs[_tableInfo.HideLabel] = S.Parameter(_currentHideLabel, true);
					}
					if (_currentJustification != _persistedJustification) {
						valuePairs[_tableInfo.Justification] = S.Parameter((short) _currentJustification, true);
					}
					if (_currentProgId != _persistedProgId) {
						valuePairs[_tableInfo.ProgId] = S.Parameter(_currentProgId);
					}
					if (_currentFormatMask != _persistedFormatMask) {
						valuePairs[_tableInfo.FormatMask] = S.Parameter(_currentFormatMask);
					}
					if (_currentShortLabel != _persistedShortLabel) {
						valuePairs[_tableInfo.ShortLabel] = S.Parameter(_currentShortLabel);
					}
				}
				// The key itself is not part of the update pairs; it is reached separately through
				// InnerPrimaryKey and InnerPrimaryKeyValue.
				return valuePairs;
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/UDefFieldId/*' />
		public virtual int UDefFieldId {
			get {
				// The key has neither a read check nor a setter and always reports the current id,
				// including the -1 left by SetRowAsNew.
				return _currentUDefFieldId;
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/OwnerTableId/*' />
		public virtual short OwnerTableId {
			get {
				// Pattern shared by every column property below. Outside a save, a denied read
				// returns the type default instead of failing. While IsSaving is true, the stored
				// value is returned regardless of read rights.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.OwnerTableId).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentOwnerTableId;
			}
			set {
				// Pattern shared by every setter below: the write right is demanded only when the
				// value actually changes. Assigning 4 to a column already holding 4 succeeds
				// without write permission. Assigning 5 runs DemandRight first, so a refusal
				// leaves the field unchanged.
				if (_currentOwnerTableId != value) {
					_sentries.FieldRight(_tableInfo.OwnerTableId).DemandRight(EFieldRight.Write);
					_currentOwnerTableId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/TabOrder/*' />
		public virtual short TabOrder {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TabOrder).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentTabOrder;
			}
			set {
				if (_currentTabOrder != value) {
					_sentries.FieldRight(_tableInfo.TabOrder).DemandRight(EFieldRight.Write);
					_currentTabOrder = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldType/*' />
		public virtual short FieldType {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentFieldType;
			}
			set {
				if (_currentFieldType != value) {
					_sentries.FieldRight(_tableInfo.FieldType).DemandRight(EFieldRight.Write);
					_currentFieldType = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/ListTableId/*' />
		public virtual short ListTableId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentListTableId;
			}
			set {
				if (_currentListTableId != value) {
					_sentries.FieldRight(_tableInfo.ListTableId).DemandRight(EFieldRight.Write);
					_currentListTableId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/UDListDefinitionId/*' />
		public virtual int UDListDefinitionId {
			get {
				// Int columns return a plain 0 when reading is denied, with no cast to short.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read)) {
					return 0;
				}
				return _currentUDListDefinitionId;
			}
			set {
				if (_currentUDListDefinitionId != value) {
					_sentries.FieldRight(_tableInfo.UDListDefinitionId).DemandRight(EFieldRight.Write);
					_currentUDListDefinitionId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/ColumnId/*' />
		public virtual int ColumnId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ColumnId).CanDo(EFieldRight.Read)) {
					return 0;
				}
				return _currentColumnId;
			}
			set {
				if (_currentColumnId != value) {
					_sentries.FieldRight(_tableInfo.ColumnId).DemandRight(EFieldRight.Write);
					_currentColumnId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/TextLength/*' />
		public virtual short TextLength {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TextLength).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentTextLength;
			}
			set {
				if (_currentTextLength != value) {
					_sentries.FieldRight(_tableInfo.TextLength).DemandRight(EFieldRight.Write);
					_currentTextLength = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldDefault/*' />
		public virtual string FieldDefault {
			get {
				// A denied read gives string.Empty, which cannot be told apart from a stored empty
				// default text.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldDefault).CanDo(EFieldRight.Read)) {
					return string.Empty;
				}

				return _currentFieldDefault;
			}
			set {
				// Texts compare by value, so an equal string from another source is a no-op. Null
				// against an empty current value counts as a change and demands write.
				if (_currentFieldDefault != value) {
					_sentries.FieldRight(_tableInfo.FieldDefault).DemandRight(EFieldRight.Write);
					_currentFieldDefault = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Indexed/*' />
		public virtual short Indexed {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Indexed).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentIndexed;
			}
			set {
				if (_currentIndexed != value) {
					_sentries.FieldRight(_tableInfo.Indexed).DemandRight(EFieldRight.Write);
					_currentIndexed = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Mandatory/*' />
		public virtual short Mandatory {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentMandatory;
			}
			set {
				if (_currentMandatory != value) {
					_sentries.FieldRight(_tableInfo.Mandatory).DemandRight(EFieldRight.Write);
					_currentMandatory = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/ReadOnly/*' />
		public virtual short ReadOnly {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ReadOnly).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentReadOnly;
			}
			set {
				if (_currentReadOnly != value) {
					_sentries.FieldRight(_tableInfo.ReadOnly).DemandRight(EFieldRight.Write);
					_currentReadOnly = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Tooltip/*' />
		public virtual string Tooltip {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) {
					return string.Empty;
				}

				return _currentTooltip;
			}
			set {
				if (_currentTooltip != value) {
					_sentries.FieldRight(_tableInfo.Tooltip).DemandRight(EFieldRight.Write);
					_currentTooltip = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldLabel/*' />
		public virtual string FieldLabel {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldLabel).CanDo(EFieldRight.Read)) {
					return string.Empty;
				}

				return _currentFieldLabel;
			}
			set {
				if (_currentFieldLabel != value) {
					_sentries.FieldRight(_tableInfo.FieldLabel).DemandRight(EFieldRight.Write);
					_currentFieldLabel = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/LabelLeft/*' />
		public virtual short LabelLeft {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LabelLeft).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentLabelLeft;
			}
			set {
				if (_currentLabelLeft != value) {
					_sentries.FieldRight(_tableInfo.LabelLeft).DemandRight(EFieldRight.Write);
					_currentLabelLeft = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/LabelTop/*' />
		public virtual short LabelTop {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LabelTop).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentLabelTop;
			}
			set {
				if (_currentLabelTop != value) {
					_sentries.FieldRight(_tableInfo.LabelTop).DemandRight(EFieldRight.Write);
					_currentLabelTop = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/LabelWidth/*' />
		public virtual short LabelWidth {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LabelWidth).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentLabelWidth;
			}
			set {
				if (_currentLabelWidth != value) {
					_sentries.FieldRight(_tableInfo.LabelWidth).DemandRight(EFieldRight.Write);
					_currentLabelWidth = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/LabelHeight/*' />
		public virtual short LabelHeight {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LabelHeight).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentLabelHeight;
			}
			set {
				if (_currentLabelHeight != value) {
					_sentries.FieldRight(_tableInfo.LabelHeight).DemandRight(EFieldRight.Write);
					_currentLabelHeight = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldLeft/*' />
		public virtual short FieldLeft {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldLeft).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentFieldLeft;
			}
			set {
				if (_currentFieldLeft != value) {
					_sentries.FieldRight(_tableInfo.FieldLeft).DemandRight(EFieldRight.Write);
					_currentFieldLeft = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldTop/*' />
		public virtual short FieldTop {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldTop).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentFieldTop;
			}
			set {
				if (_currentFieldTop != value) {
					_sentries.FieldRight(_tableInfo.FieldTop).DemandRight(EFieldRight.Write);
					_currentFieldTop = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldWidth/*' />
		public virtual short FieldWidth {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldWidth).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentFieldWidth;
			}
			set {
				if (_currentFieldWidth != value) {
					_sentries.FieldRight(_tableInfo.FieldWidth).DemandRight(EFieldRight.Write);
					_currentFieldWidth = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FieldHeight/*' />
		public virtual short FieldHeight {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FieldHeight).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentFieldHeight;
			}
			set {
				if (_currentFieldHeight != value) {
					_sentries.FieldRight(_tableInfo.FieldHeight).DemandRight(EFieldRight.Write);
					_currentFieldHeight = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Version/*' />
		public virtual short Version {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentVersion;
			}
			set {
				if (_currentVersion != value) {
					_sentries.FieldRight(_tableInfo.Version).DemandRight(EFieldRight.Write);
					_currentVersion = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/LastVersionId/*' />
		public virtual int LastVersionId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LastVersionId).CanDo(EFieldRight.Read)) {
					return 0;
				}
				return _currentLastVersionId;
			}
			set {
				if (_currentLastVersionId != value) {
					_sentries.FieldRight(_tableInfo.LastVersionId).DemandRight(EFieldRight.Write);
					_currentLastVersionId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Page1LineNo/*' />
		public virtual short Page1LineNo {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Page1LineNo).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentPage1LineNo;
			}
			set {
				if (_currentPage1LineNo != value) {
					_sentries.FieldRight(_tableInfo.Page1LineNo).DemandRight(EFieldRight.Write);
					_currentPage1LineNo = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Registered/*' />
		public virtual DateTime Registered {
			get {
				// Denied reads of the date give DateTime.MinValue, which is also the value of a
				// row that was never loaded.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) {
					return DateTime.MinValue;
				}
				return _currentRegistered;
			}
			set {
				// DateTime inequality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind neither demands write nor marks the row dirty.
				if (_currentRegistered != value) {
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_currentRegistered = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/RegisteredAssociateId/*' />
		public virtual int RegisteredAssociateId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) {
					return 0;
				}
				return _currentRegisteredAssociateId;
			}
			set {
				if (_currentRegisteredAssociateId != value) {
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_currentRegisteredAssociateId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Updated/*' />
		public virtual DateTime Updated {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) {
					return DateTime.MinValue;
				}
				return _currentUpdated;
			}
			set {
				if (_currentUpdated != value) {
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_currentUpdated = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/UpdatedAssociateId/*' />
		public virtual int UpdatedAssociateId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) {
					return 0;
				}
				return _currentUpdatedAssociateId;
			}
			set {
				if (_currentUpdatedAssociateId != value) {
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_currentUpdatedAssociateId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/UpdatedCount/*' />
		public virtual short UpdatedCount {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentUpdatedCount;
			}
			set {
				if (_currentUpdatedCount != value) {
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_currentUpdatedCount = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/UdefIdentity/*' />
		public virtual int UdefIdentity {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UdefIdentity).CanDo(EFieldRight.Read)) {
					return 0;
				}
				return _currentUdefIdentity;
			}
			set {
				if (_currentUdefIdentity != value) {
					_sentries.FieldRight(_tableInfo.UdefIdentity).DemandRight(EFieldRight.Write);
					_currentUdefIdentity = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/HideLabel/*' />
		public virtual short HideLabel {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.HideLabel).CanDo(EFieldRight.Read)) {
					return (short) 0;
				}
				return _currentHideLabel;
			}
			set {
				if (_currentHideLabel != value) {
					_sentries.FieldRight(_tableInfo.HideLabel).DemandRight(EFieldRight.Write);
					_currentHideLabel = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Justification/*' />
		public virtual UdefJustification Justification {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Justification).CanDo(EFieldRight.Read)) {
					// Denied reads answer the enum's zero value, cast directly, whether or not a
					// named member has that value.
					return (UdefJustification) 0;
				}
				return _currentJustification;
			}
			set {
				// Enum values compare by their underlying number, so assigning an unnamed numeric
				// value different from the current one still counts as a change.
				if (_currentJustification != value) {
					_sentries.FieldRight(_tableInfo.Justification).DemandRight(EFieldRight.Write);
					_currentJustification = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/ProgId/*' />
		public virtual string ProgId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ProgId).CanDo(EFieldRight.Read)) {
					return string.Empty;
				}

				return _currentProgId;
			}
			set {
				if (_currentProgId != value) {
					_sentries.FieldRight(_tableInfo.ProgId).DemandRight(EFieldRight.Write);
					_currentProgId = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/FormatMask/*' />
		public virtual string FormatMask {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FormatMask).CanDo(EFieldRight.Read)) {
					return string.Empty;
				}

				return _currentFormatMask;
			}
			set {
				if (_currentFormatMask != value) {
					_sentries.FieldRight(_tableInfo.FormatMask).DemandRight(EFieldRight.Write);
					_currentFormatMask = value;
				}
			}
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/ShortLabel/*' />
		public virtual string ShortLabel {
			// Last column property. Adding a column needs a persisted/current pair plus matching
			// entries in the indexer get and set, InternalSetValue, GetPersistedFieldValue,
			// IsPersistedFieldValueKnown, IsDirty, both branches of InnerFieldValuePairs, Reset,
			// OnLoad, OnSavedAsync and Validate.
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ShortLabel).CanDo(EFieldRight.Read)) {
					return string.Empty;
				}

				return _currentShortLabel;
			}
			set {
				if (_currentShortLabel != value) {
					_sentries.FieldRight(_tableInfo.ShortLabel).DemandRight(EFieldRight.Write);
					_currentShortLabel = value;
				}
			}
		}
		/// <inheritdoc/>
		protected override void Reset() {
			// Discards edits by copying every persisted value into current, the key included.
			// After SetRowAsNew this brings the current key back from -1 to 0. OnLoad calls it
			// last so that a freshly loaded row is not dirty.
			_currentUDefFieldId = _persistedUDefFieldId;
			_currentOwnerTableId = _persistedOwnerTableId;
			_currentTabOrder = _persistedTabOrder;
			_currentFieldType = _persistedFieldType;
			_currentListTableId = _persistedListTableId;
			_currentUDListDefinitionId = _persistedUDListDefinitionId;
			_currentColumnId = _persistedColumnId;
			_currentTextLength = _persistedTextLength;
			_currentFieldDefault = _persistedFieldDefault;
			_currentIndexed = _persistedIndexed;
			_currentMandatory = _persistedMandatory;
			_currentReadOnly = _persistedReadOnly;
			_currentTooltip = _persistedTooltip;
			_currentFieldLabel = _persistedFieldLabel;
			_currentLabelLeft = _persistedLabelLeft;
			_currentLabelTop = _persistedLabelTop;
			_currentLabelWidth = _persistedLabelWidth;
			_currentLabelHeight = _persistedLabelHeight;
			_currentFieldLeft = _persistedFieldLeft;
			_currentFieldTop = _persistedFieldTop;
			_currentFieldWidth = _persistedFieldWidth;
			_currentFieldHeight = _persistedFieldHeight;
			_currentVersion = _persistedVersion;
			_currentLastVersionId = _persistedLastVersionId;
			_currentPage1LineNo = _persistedPage1LineNo;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentUdefIdentity = _persistedUdefIdentity;
			_currentHideLabel = _persistedHideLabel;
			_currentJustification = _persistedJustification;
			_currentProgId = _persistedProgId;
			_currentFormatMask = _persistedFormatMask;
			_currentShortLabel = _persistedShortLabel;
		}
		/// <inheritdoc/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info handed in replaces the one set at construction, so later rights
			// checks and parameter keys use the reader's metadata. Any other TableInfo type fails
			// the cast with InvalidCastException.
			_tableInfo = (UDefFieldTableInfo) tableInfo;
			// Each column is unboxed with an exact cast, so the reader must deliver the matching
			// type: int for int columns, short for small numbers, string for texts and DateTime
			// for dates. A mismatch throws InvalidCastException and stops the load partway
			// through.
			_persistedUDefFieldId = (int) reader[_tableInfo.UDefFieldId];
			_persistedOwnerTableId = (short) reader[_tableInfo.OwnerTableId];
			_persistedTabOrder = (short) reader[_tableInfo.TabOrder];
			_persistedFieldType = (short) reader[_tableInfo.FieldType];
			_persistedListTableId = (short) reader[_tableInfo.ListTableId];
			_persistedUDListDefinitionId = (int) reader[_tableInfo.UDListDefinitionId];
			_persistedColumnId = (int) reader[_tableInfo.ColumnId];
			_persistedTextLength = (short) reader[_tableInfo.TextLength];
			_persistedFieldDefault = (string) reader[_tableInfo.FieldDefault];
			_persistedIndexed = (short) reader[_tableInfo.Indexed];
			_persistedMandatory = (short) reader[_tableInfo.Mandatory];
			_persistedReadOnly = (short) reader[_tableInfo.ReadOnly];
			_persistedTooltip = (string) reader[_tableInfo.Tooltip];
			_persistedFieldLabel = (string) reader[_tableInfo.FieldLabel];
			_persistedLabelLeft = (short) reader[_tableInfo.LabelLeft];
			_persistedLabelTop = (short) reader[_tableInfo.LabelTop];
			_persistedLabelWidth = (short) reader[_tableInfo.LabelWidth];
			_persistedLabelHeight = (short) reader[_tableInfo.LabelHeight];
			_persistedFieldLeft = (short) reader[_tableInfo.FieldLeft];
			_persistedFieldTop = (short) reader[_tableInfo.FieldTop];
			_persistedFieldWidth = (short) reader[_tableInfo.FieldWidth];
			_persistedFieldHeight = (short) reader[_tableInfo.FieldHeight];
			_persistedVersion = (short) reader[_tableInfo.Version];
			_persistedLastVersionId = (int) reader[_tableInfo.LastVersionId];
			_persistedPage1LineNo = (short) reader[_tableInfo.Page1LineNo];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			_persistedUdefIdentity = (int) reader[_tableInfo.UdefIdentity];
			_persistedHideLabel = (short) reader[_tableInfo.HideLabel];
			// Unboxed as short first and then converted, so the read does not depend on the enum's
			// underlying type the way a direct unbox to UdefJustification would.
			_persistedJustification = (UdefJustification) ((short) reader[_tableInfo.Justification]);
			_persistedProgId = (string) reader[_tableInfo.ProgId];
			_persistedFormatMask = (string) reader[_tableInfo.FormatMask];
			_persistedShortLabel = (string) reader[_tableInfo.ShortLabel];

			// Filling current last means IsDirty is false and IsNew follows the loaded key as soon
			// as the load returns.
			Reset();
		}

		/// <inheritdoc/>
		protected override void SetPrimaryKey(int primaryKey) {
			// Only the current key changes; persisted keeps its value until OnSavedAsync copies it
			// across, so a new row stays IsNew between the two.
			_currentUDefFieldId = primaryKey;
		}
		/// <inheritdoc/>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Delegates straight to the base save, adding nothing of its own.
            await base.OnSaveAsync(batchSave);
        }
		/// <inheritdoc/>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied, so IsDirty stays true and the same changes would be
            // sent again on the next attempt.
            if (bSucceeded) {
                // Copies current into persisted only when SqlType is IsUpdate or the zero value of
                // SqlType; for any other SqlType this method leaves both sets untouched.
                if (SqlType == (SqlType) 0 || SqlType == SqlType.IsUpdate) {
                    // Copying the key makes IsNew follow the saved state: a new row whose current
                    // key was set to 42 now has persisted key 42, so IsNew turns false and later
                    // saves take the update branch.
                    _persistedUDefFieldId = _currentUDefFieldId;
                    _persistedOwnerTableId = _currentOwnerTableId;
                    _persistedTabOrder = _currentTabOrder;
                    _persistedFieldType = _currentFieldType;
                    _persistedListTableId = _currentListTableId;
                    _persistedUDListDefinitionId = _currentUDListDefinitionId;
                    _persistedColumnId = _currentColumnId;
                    _persistedTextLength = _currentTextLength;
                    _persistedFieldDefault = _currentFieldDefault;
                    _persistedIndexed = _currentIndexed;
                    _persistedMandatory = _currentMandatory;
                    _persistedReadOnly = _currentReadOnly;
                    _persistedTooltip = _currentTooltip;
                    _persistedFieldLabel = _currentFieldLabel;
                    _persistedLabelLeft = _currentLabelLeft;
                    _persistedLabelTop = _currentLabelTop;
                    _persistedLabelWidth = _currentLabelWidth;
                    _persistedLabelHeight = _currentLabelHeight;
                    _persistedFieldLeft = _currentFieldLeft;
                    _persistedFieldTop = _currentFieldTop;
                    _persistedFieldWidth = _currentFieldWidth;
                    _persistedFieldHeight = _currentFieldHeight;
                    _persistedVersion = _currentVersion;
                    _persistedLastVersionId = _currentLastVersionId;
                    _persistedPage1LineNo = _currentPage1LineNo;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedUdefIdentity = _currentUdefIdentity;
                    _persistedHideLabel = _currentHideLabel;
                    _persistedJustification = _currentJustification;
                    _persistedProgId = _currentProgId;
                    _persistedFormatMask = _currentFormatMask;
                    _persistedShortLabel = _currentShortLabel;
                }
            }
            // The base handler runs after the copy, so anything it does already sees the row as
            // not dirty.
            await base.OnSavedAsync(bSucceeded);
        }
		/// <inheritdoc/>
		public override void Validate(RowValidator rowValidator) {
			// Each current field is passed by ref, so the validator can replace values as well as
			// check them. Such replacements go straight into the backing fields, bypassing the
			// setters and their write-right demands.
			rowValidator.ValidateField(ref _currentUDefFieldId, _tableInfo.UDefFieldId);
			rowValidator.ValidateField(ref _currentOwnerTableId, _tableInfo.OwnerTableId);
			rowValidator.ValidateField(ref _currentTabOrder, _tableInfo.TabOrder);
			rowValidator.ValidateField(ref _currentFieldType, _tableInfo.FieldType);
			rowValidator.ValidateField(ref _currentListTableId, _tableInfo.ListTableId);
			rowValidator.ValidateField(ref _currentUDListDefinitionId, _tableInfo.UDListDefinitionId);
			rowValidator.ValidateField(ref _currentColumnId, _tableInfo.ColumnId);
			rowValidator.ValidateField(ref _currentTextLength, _tableInfo.TextLength);
			rowValidator.ValidateField(ref _currentFieldDefault, _tableInfo.FieldDefault);
			rowValidator.ValidateField(ref _currentIndexed, _tableInfo.Indexed);
			rowValidator.ValidateField(ref _currentMandatory, _tableInfo.Mandatory);
			rowValidator.ValidateField(ref _currentReadOnly, _tableInfo.ReadOnly);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentFieldLabel, _tableInfo.FieldLabel);
			rowValidator.ValidateField(ref _currentLabelLeft, _tableInfo.LabelLeft);
			rowValidator.ValidateField(ref _currentLabelTop, _tableInfo.LabelTop);
			rowValidator.ValidateField(ref _currentLabelWidth, _tableInfo.LabelWidth);
			rowValidator.ValidateField(ref _currentLabelHeight, _tableInfo.LabelHeight);
			rowValidator.ValidateField(ref _currentFieldLeft, _tableInfo.FieldLeft);
			rowValidator.ValidateField(ref _currentFieldTop, _tableInfo.FieldTop);
			rowValidator.ValidateField(ref _currentFieldWidth, _tableInfo.FieldWidth);
			rowValidator.ValidateField(ref _currentFieldHeight, _tableInfo.FieldHeight);
			rowValidator.ValidateField(ref _currentVersion, _tableInfo.Version);
			rowValidator.ValidateField(ref _currentLastVersionId, _tableInfo.LastVersionId);
			rowValidator.ValidateField(ref _currentPage1LineNo, _tableInfo.Page1LineNo);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentUdefIdentity, _tableInfo.UdefIdentity);
			rowValidator.ValidateField(ref _currentHideLabel, _tableInfo.HideLabel);
			rowValidator.ValidateField(ref _currentJustification, _tableInfo.Justification);
			rowValidator.ValidateField(ref _currentProgId, _tableInfo.ProgId);
			rowValidator.ValidateField(ref _currentFormatMask, _tableInfo.FormatMask);
			rowValidator.ValidateField(ref _currentShortLabel, _tableInfo.ShortLabel);
		}

		#region Idx classes
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/Idx/*' />

		[ExcludeFromCodeCoverage]
		public abstract partial class UDefFieldRowIdxBase : IdxBase<UDefFieldTableInfo>
		{
			/// <summary>
			/// Lets an index stand wherever a row is expected. The conversion calls the synchronous
			/// ToUDefFieldRow, so every implicit use performs a full row load.
			/// </summary>
			public static implicit operator UDefFieldRow(UDefFieldRowIdxBase pThis)
			{
			    return pThis.ToUDefFieldRow();
			}

			/// <summary>
			/// Same idea for a collection: converting an index to UDefFieldRows loads every
			/// matching row through the synchronous ToUDefFieldRows.
			/// </summary>
			public static implicit operator UDefFieldRows(UDefFieldRowIdxBase pThis)
			{
			    return pThis.ToUDefFieldRows();
			}

			#region Constructors
			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRow/*' />
			protected UDefFieldRowIdxBase()
				: base(TablesInfo.GetUDefFieldTableInfo())
			{}
			#endregion

			/// <summary>
			/// Kept only as a typed alias of TableInfo. The false argument makes use of it a
			/// compiler warning rather than an error.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public UDefFieldTableInfo UDefFieldTableInfo
			{
				get
				{
					// Returns the TableInfo that the constructor obtained from the shared
					// UDefField table info.
					return TableInfo;
				}
			}

			#region ToUDefFieldRow methods
			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowToUDefFieldRowAsync/*' />
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDefFieldRow> ToUDefFieldRowAsync(CancellationToken cancellationToken = default) => await ToUDefFieldRowAsync(null, cancellationToken);

			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowToUDefFieldRowLoadClassAsync/*' />
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDefFieldRow> ToUDefFieldRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index itself is passed to the factory along with the type, and RowLoadAsync
				// then fills the row. The handler may be null, which is what the parameterless
				// overload above passes.
				var row = (UDefFieldRow) ClassFactory.Create(typeof(UDefFieldRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;

			}
			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowToUDefFieldRowsAsync/*' />
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDefFieldRows> ToUDefFieldRowsAsync(CancellationToken cancellationToken = default) => await ToUDefFieldRowsAsync(null, cancellationToken);


			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowToUDefFieldRowsAsync2/*' />
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDefFieldRows> ToUDefFieldRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so its restriction and ordering
				// decide which rows RowsLoadAsync brings back.
				var rows = new UDefFieldRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRow2/*' />
		[ExcludeFromCodeCoverage]
		public abstract class UDefFieldRowIdx : UDefFieldRowIdxBase
		{
			#region Constructors
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowItems3/*' />
			protected UDefFieldRowIdx() : base()
			{}
		#endregion
		}

		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowItems/*' />
		[ExcludeFromCodeCoverage]
		public class IdxUDefFieldId : UDefFieldRowIdx
		{
			#region Members
			/// <summary>
			/// Key value to look up. It is set once in the constructor and used both for the
			/// restriction and for UpdateRow.
			/// </summary>
			private int _uDefFieldId;
			#endregion

/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/IdxUDefFieldRowItems/*' />
			public IdxUDefFieldId(int uDefFieldId)
			{
				// Any int is accepted, including 0 and negatives. The value only becomes a
				// restriction parameter, with no checking here.
				_uDefFieldId = uDefFieldId;
			}
	/// <inheritdoc/>
		public override void UpdateRow(TableRowBase baseRow) {
			// Copies the searched key into the row's current key only. The persisted key is
			// untouched, so a new row stays new but now carries that key value.
			var row = (UDefFieldRow)baseRow;
			row._currentUDefFieldId = _uDefFieldId;
		}

        /// <inheritdoc/>
		protected override Restriction InnerRestriction {
			// A single equality on the key column with the value passed as a parameter. Example:
			// new IdxUDefFieldId(7) restricts the load to UDefFieldId = 7.
			get { return TableInfo.UDefFieldId.Equal(S.Parameter(_uDefFieldId)); }
		}
		}

		#region CustomSearch
		/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CustomSearch/*' />

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDefFieldRowIdx
        {
            #region Members
            /// <summary>
            /// Null means no restriction has been given yet. RestrictionAnd and RestrictionOr treat
            /// null as a starting point, not as a term.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy;
            #endregion

			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CustomSearch/*' />
            public CustomSearch() : base()
            {
                // Created once in the constructor. OrderBy has no setter, so callers add sort
                // terms to the object the OrderBy property returns.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

	/// <inheritdoc/>
		public override void UpdateRow(TableRowBase row)
		{
		}
            /// <inheritdoc/>
			protected override Restriction InnerRestriction {
				// Returned as it stands, so a search whose restriction was never set hands null to
				// the base.
				get { return _restriction; }
			}
            /// <inheritdoc/>
			protected override OrderBy InnerOrderBy {
				get {
					// Always the object created in the constructor, including any terms callers
					// have added to it since.
					return _orderBy;
				}
			}

			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CustomSearchRestriction/*' />
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// Replaces outright any tree built so far by RestrictionAnd or RestrictionOr.
					_restriction = value;
				}
			}
			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CustomSearchOrderBy/*' />
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CustomSearchRestrictionAnd2/*' />
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the argument, so no neutral term is needed when
				// starting from null. Later calls wrap the existing tree: RestrictionAnd(a),
				// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c, combining strictly
				// left to right with no precedence between And and Or.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
				    _restriction = _restriction.And(rightHandSide);
				}
			}

			/// <include file='CommentingDoc/UDefFieldRow.xml' path='doc/CustomSearchRestrictionOr2/*' />
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mirrors RestrictionAnd but joins with Or. A first call on an empty search simply
				// adopts the argument, the same as And would.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
				    _restriction = _restriction.Or(rightHandSide);
				}
			}
        }

		#endregion
		#endregion

	}
}
