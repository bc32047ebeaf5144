/*
 * Maps one email attachment record onto an object that keeps two copies of every column: the
 * values last read from or written to the database, and the values being edited now. OnLoad fills
 * the persisted copy from a reader, and Reset mirrors it into the current copy. Property setters
 * and the string indexer change only the current copy, and IsDirty compares the two copies.
 * InnerFieldValuePairs turns the differences into insert or update parameters, and OnSavedAsync
 * makes the copies equal again after a successful insert or update. Nested index classes build the
 * selecting query, create rows through ClassFactory with themselves as constructor argument, and
 * load them; CustomSearch lets callers compose their own restriction and ordering.
 */
using System.Numerics;
using System;
using System.Threading.Tasks;
using System.Data.Common;
using System.Text;
using System.Threading;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Debugging;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.Util.Principal;
using ZenreTix.Cryptography;
using ZenreTix.Logging;
#nullable enable
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row object for one attachment record, with each column held as a persisted and a current
	/// value; the string-typed pairs are declared further down in the non-generated region.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailAttachmentRow : TableRowBase
	{
		/// <summary>
		/// The initializer only silences the nullable check: the constructor always assigns this,
		/// and OnLoad replaces it with the table info the reader was queried with.
		/// </summary>
		private EmailAttachmentTableInfo _tableInfo = null!;

    /// <summary>
    /// Persisted values reflect the database as last loaded or saved; current values are what
    /// callers edit. A primary key of 0 in the persisted copy is what marks the row as new.
    /// </summary>
    protected int _persistedEmailAttachmentId;
    protected int _persistedEmailItemId;
    protected int _persistedSize;
    /// <summary>
    /// Current values start equal to the persisted ones after OnLoad or Reset, and the two sets are
    /// compared column by column to decide dirtiness and which columns an UPDATE sends.
    /// </summary>
    protected int _currentEmailAttachmentId;
    protected int _currentEmailItemId;
    protected int _currentSize;


    /// <summary>
    /// Generic by-name access to the same properties, so callers can read or write a column without
    /// knowing its typed property.
    /// </summary>
    public override object? this[string fieldName]
		{
			get
			{
				// The name is lowercased and stripped of underscores before matching, so
				// "EMAIL_ITEM_ID", "EmailItemId" and "email_item_id" all reach the "emailitemid"
				// case.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
				case "emailattachmentid":
					return EmailAttachmentId;
				case "emailitemid":
					return EmailItemId;
				case "cid":
					return Cid;
				case "description":
					return Description;
				case "filename":
					return Filename;
				case "disposition":
					return Disposition;
				case "type":
					return Type;
				case "encoding":
					return Encoding;
				case "size":
					return Size;
				default:
					// Names that match no column after normalization are rejected rather than
					// ignored.
					throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}

			set
			{
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
				case "emailattachmentid":
					// The key is never set through this path; it arrives through OnLoad,
					// SetPrimaryKey or an index's UpdateRow.
					throw new SoException( "It is not possible assign a value to the primary key.", true );
				case "emailitemid":
					// The value must be a boxed int: a boxed long or a null here throws at the
					// unboxing cast. The string cases below accept null and store it as the
					// current value, which then differs from any persisted string.
					EmailItemId = ( int ) value!;
					break;
				case "cid":
					Cid = ( string ) value!;
					break;
				case "description":
					Description = ( string ) value!;
					break;
				case "filename":
					Filename = ( string ) value!;
					break;
				case "disposition":
					Disposition = ( string ) value!;
					break;
				case "type":
					Type = ( string ) value!;
					break;
				case "encoding":
					Encoding = ( string ) value!;
					break;
				case "size":
					Size = ( int ) value!;
					break;
				default:
					throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		/// <summary>
		/// Same name normalization and casting rules as the indexer's setter, reached through the
		/// base class instead of the public indexer.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object? value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "emailattachmentid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "emailitemid":
					EmailItemId = (int)value!;
					break;
				case "cid":
					Cid = (string)value!;
					break;
				case "description":
					Description = (string)value!;
					break;
				case "filename":
					Filename = (string)value!;
					break;
				case "disposition":
					Disposition = (string)value!;
					break;
				case "type":
					Type = (string)value!;
					break;
				case "encoding":
					Encoding = (string)value!;
					break;
				case "size":
					Size = (int)value!;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// Since && binds tighter than ||, this reads as: the field belongs to this exact table
			// info and the row has been loaded, or the field only refers to the same table and the
			// row is still new. Fields of any other table fall through and yield null.
			if(field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) 
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "emailattachmentid":
						// Without read right on the column the caller gets 0 instead of the stored
						// number, so a denied value cannot be told apart from a real zero.
						return _sentries.FieldRight( _tableInfo.EmailAttachmentId ).CanDo( EFieldRight.Read ) ? _persistedEmailAttachmentId : 0;
					case "emailitemid":
						return _sentries.FieldRight( _tableInfo.EmailItemId ).CanDo( EFieldRight.Read ) ? _persistedEmailItemId : 0;
					case "cid":
						// Denied string columns come back as an empty string rather than the
						// stored text.
						if ( !_sentries.FieldRight( _tableInfo.Cid ).CanDo( EFieldRight.Read ) ) return string.Empty;
						return _persistedCid;
					case "description":
						if ( !_sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read ) ) return string.Empty;
						return _persistedDescription;
					case "filename":
						if ( !_sentries.FieldRight( _tableInfo.Filename ).CanDo( EFieldRight.Read ) ) return string.Empty;
						return _persistedFilename;
					case "disposition":
						if ( !_sentries.FieldRight( _tableInfo.Disposition ).CanDo( EFieldRight.Read ) ) return string.Empty;
						return _persistedDisposition;
					case "type":
						if ( !_sentries.FieldRight( _tableInfo.Type ).CanDo( EFieldRight.Read ) ) return string.Empty;
						return _persistedType;
					case "encoding":
						if ( !_sentries.FieldRight( _tableInfo.Encoding ).CanDo( EFieldRight.Read ) ) return string.Empty;
						return _persistedEncoding;
					case "size":
						return _sentries.FieldRight( _tableInfo.Size ).CanDo( EFieldRight.Read ) ? _persistedSize : 0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null here means the field belongs to another table, not that the stored value is
			// null.
			return null;
		}

		/// <summary>
		/// Answers whether GetPersistedFieldValue would hand out the real value: true only when the
		/// table check passes and the user has read right on the column.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if(field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) 
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "emailattachmentid":
						return _sentries.FieldRight( _tableInfo.EmailAttachmentId ).CanDo( EFieldRight.Read );
					case "emailitemid":
						return _sentries.FieldRight( _tableInfo.EmailItemId ).CanDo( EFieldRight.Read );
					case "cid":
						return _sentries.FieldRight( _tableInfo.Cid ).CanDo( EFieldRight.Read );
					case "description":
						return _sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read );
					case "filename":
						return _sentries.FieldRight( _tableInfo.Filename ).CanDo( EFieldRight.Read );
					case "disposition":
						return _sentries.FieldRight( _tableInfo.Disposition ).CanDo( EFieldRight.Read );
					case "type":
						return _sentries.FieldRight( _tableInfo.Type ).CanDo( EFieldRight.Read );
					case "encoding":
						return _sentries.FieldRight( _tableInfo.Encoding ).CanDo( EFieldRight.Read );
					case "size":
						return _sentries.FieldRight( _tableInfo.Size ).CanDo( EFieldRight.Read );
				}
			}
			// Unlike GetPersistedFieldValue, an unknown field name also lands here and yields
			// false instead of throwing.
			return false;
		}

		#region Non-generated functions, properties and variables

		protected string _persistedCid = string.Empty;
		protected string _persistedDescription = string.Empty;
		protected string _persistedFilename = string.Empty;
		protected string _persistedDisposition = string.Empty;
		protected string _persistedType = string.Empty;
		protected string _persistedEncoding = string.Empty;
		protected string _currentCid = string.Empty;
		protected string _currentDescription = string.Empty;
		protected string _currentFilename = string.Empty;
		protected string _currentDisposition = string.Empty;
		protected string _currentType = string.Empty;
		protected string _currentEncoding = string.Empty;

		/// <summary>
		/// Initializes a new instance of the <see cref="EmailAttachmentRow"/> class.
		/// </summary>
		/// <param name="idx"></param>
		protected internal EmailAttachmentRow(EmailAttachmentRowIdxBase? idx) : base(idx)
		{
			// A row created by an index uses that index's table info; a row created without one
			// uses the shared table info for the attachment table.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetEmailAttachmentTableInfo();
			}
		}

		/// <summary>
		/// Create a new, non persisted EmailAttachmentRow object.
		/// </summary>
		/// <returns>A new EmailAttachmentRow object</returns>
		public static EmailAttachmentRow CreateNew()
		{
			// Goes through ClassFactory rather than new, so a registered descendant type can be
			// returned in its place; the row is not loaded.
			return (EmailAttachmentRow) ClassFactory.Create(typeof(EmailAttachmentRow));
		}

		/// <summary>
		/// Loads a EmailAttachmentRow object from the reader object. A clean way
		/// to load from a given reader, is to call IdxIdOfTheIdx(T Values) where T is the type of values
		/// for the columns specified in that particular index.
		/// </summary>
		/// <param name="reader">The reader to load from.</param>
		/// <param name="tableInfo">The EmailAttachmentTableInfo instance to load data from.</param>
		/// <returns>A new object, loaded from the reader when the reader holds a row.</returns>
		public static EmailAttachmentRow GetFromReader(SoDataReader reader, EmailAttachmentTableInfo tableInfo)
		{
			EmailAttachmentRow row = CreateNew();
			// Only loads when the reader's primary key cell is non-null; otherwise the caller gets
			// an unloaded row from CreateNew.
			if (reader[tableInfo.EmailAttachmentId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Loads a EmailAttachmentRow object from a custom search.
		/// </summary>
		/// <param name="query">The search restriction.</param>
		/// <returns>A loaded EmailAttachmentRow object</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EmailAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The search's restriction and ordering decide which row is loaded.
			return await query.ToEmailAttachmentRowAsync(cancellationToken);
		}

		/// <summary>
		/// Fetches a specific EmailAttachmentRow object from the index based on the EmailAttachmentId primary key value.
		/// </summary>
		/// <param name="emailAttachmentId">A primary key value for the EmailAttachmentRow object to retrieve
		/// from the data store.</param>
		/// <returns>A EmailAttachmentRow object read from the
		/// data store for the primary key value given.</returns>
		public static async Task<EmailAttachmentRow> GetFromIdxEmailAttachmentIdAsync(int emailAttachmentId,
			CancellationToken cancellationToken = default)
		{
			// Builds a primary key index and loads through it; the row returned is whatever the
			// index load produced.
			var idx = new IdxEmailAttachmentId(emailAttachmentId);
			return await idx.ToEmailAttachmentRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the TableInfo object this particular row is associated with.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the EmailAttachmentTableInfo object this particular row is associated with.
		/// </summary>
		public EmailAttachmentTableInfo EmailAttachmentTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// <para>Sets the fields of this <see cref="TableRowBase"/> according to the given <see cref="DefaulterStrategy"/>.</para>
		/// <para>The logic for this implementation can be changed by creating a descendant class that override the given defaulters.</para>
		/// </summary>
		/// <param name="strategy">The <see cref="DefaulterStrategy"/> to apply to this row. Only the given strategy are done.</param>
		/// <remarks>
		/// The given <see cref="DefaulterStrategy"/> are accumulated with the default strategy for this type of row.
		/// </remarks>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a text representation of this object.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			// Lists the key and every non-empty current string column, each followed by ", "; a
			// loaded, unchanged row with key 12, filename "a.pdf" and type "application/pdf" gives
			// "EmailAttachment (12) a.pdf, application/pdf, ". EmailItemId and Size are never
			// shown.
			var str = "EmailAttachment ";
			if (IsNew)
			{
				str += "[New] ";
			}
			if (IsDirty)
			{
				str += "[Dirty] ";
			}

			// The current key is shown, so it follows SetPrimaryKey or an index's UpdateRow even
			// before any save.
			str += "(" + EmailAttachmentId.ToString() + ") ";
			if (_currentCid != string.Empty)
			{
				str += _currentCid + ", ";
			}
			if (_currentDescription != string.Empty)
			{
				str += _currentDescription + ", ";
			}
			if (_currentFilename != string.Empty)
			{
				str += _currentFilename + ", ";
			}
			if (_currentDisposition != string.Empty)
			{
				str += _currentDisposition + ", ";
			}
			if (_currentType != string.Empty)
			{
				str += _currentType + ", ";
			}
			if (_currentEncoding != string.Empty)
			{
				str += _currentEncoding + ", ";
			}
            return str;
		}

		/// <summary>
        /// Returns the primary key value of this EmailAttachment row object.
        /// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
            // Built from the current key, so after SetPrimaryKey it already carries the new key
            // value.
            get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentEmailAttachmentId));}
		}

		/// <summary>
        /// Returns the primary key object.
        /// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.EmailAttachmentId; }
		}

		/// <summary>
		/// Returns true if the row is saved in the database, false otherwise.
		/// </summary>
		/// <remarks>
		/// When the row is loaded from a recordset, the primary key cell will have a non-zero/-empty value.
		/// When the row has been saved once or explicitly created using IdxxxxX.CreateRow(),
		/// the row is not new (has a non-zero/-empty key).
		/// </remarks>
		public override bool IsNew
		{
			// The row is not new when loaded. When saved the first time, it will no longer be new,
			// but set "not new" until reloaded, because the state of the row in the db is unknown.
			get { return (0 == (int) _persistedEmailAttachmentId); }
		}

		/// <summary>
		/// Sets the row as being intended for insertion into the database
		/// </summary>
		public override void SetRowAsNew()
		{
			//Set persistent value(s)
			_persistedEmailAttachmentId = 0;
			//Set current value(s)
			_currentEmailAttachmentId = -1;
		}

		/// <summary>
		/// Checks if any cell in the row has been modified, or if the row is new.
		/// </summary>
		/// <returns>True if the row is dirty, false otherwise</returns>
		public override bool IsDirty
		{
			get 
			{ 
				// A column counts as changed only if its current and persisted values differ;
				// setting a value back to what was loaded makes the row clean again. After
				// SetRowAsNew the key pair is -1 against 0, so the row is dirty even with no other
				// edits.
				return (
					_currentEmailAttachmentId != _persistedEmailAttachmentId ||
					_currentEmailItemId != _persistedEmailItemId ||
					_currentCid != _persistedCid ||
					_currentDescription != _persistedDescription ||
					_currentFilename != _persistedFilename ||
					_currentDisposition != _persistedDisposition ||
					_currentType != _persistedType ||
					_currentEncoding != _persistedEncoding ||
					_currentSize != _persistedSize
				);
			}
		}

		/// <summary>
		/// Returns a list of field/value pairs including relevant fields and values.
		/// </summary>
		/// <remarks>
		/// In the case of the row being new or in the case of a delete on the row, the WHERE and UTID conditions have yet to be assigned.
		/// </remarks>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row is one whose persisted key is 0; it gets every column for an INSERT,
				// while a loaded row gets only its changed columns for an UPDATE.
				var fv = new ArgumentParameterCollection();
				if ( IsNew )
				{
					// The current key is sent as is: -1 after SetRowAsNew, or whatever
					// SetPrimaryKey or an index's UpdateRow stored.
					fv[_tableInfo.EmailAttachmentId] = ZenreTix.Data.S.Parameter( _currentEmailAttachmentId );
					fv[_tableInfo.EmailItemId] = ZenreTix.Data.S.Parameter( _currentEmailItemId );
					fv[_tableInfo.Cid] = ZenreTix.Data.S.Parameter( _currentCid );
					fv[_tableInfo.Description] = ZenreTix.Data.S.Parameter( _currentDescription );
					fv[_tableInfo.Filename] = ZenreTix.Data.S.Parameter( _currentFilename );
					fv[_tableInfo.Disposition] = ZenreTix.Data.S.Parameter( _currentDisposition );
					fv[_tableInfo.Type] = ZenreTix.Data.S.Parameter( _currentType );
					fv[_tableInfo.Encoding] = ZenreTix.Data.S.Parameter( _currentEncoding );
					fv[_tableInfo.Size] = ZenreTix.Data.S.Parameter( _currentSize );
				}
				else
				{
					// An UPDATE identifies the record by its key, so a loaded row whose current
					// key has drifted from the persisted one is refused rather than written.
					if (_currentEmailAttachmentId != _persistedEmailAttachmentId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. EmailAttachment.EmailAttachmentId) should be the same for an SQL UPDATE command!", true);
					}
					// Each column is added only when it changed: a row loaded with Size 100 and
					// then set to 200, with nothing else edited, yields a collection holding just
					// Size = 200. An unchanged loaded row yields an empty collection.
					if (_currentEmailItemId != _persistedEmailItemId)
					{
						fv[_tableInfo.EmailItemId] = ZenreTix.Data.S.Parameter( _currentEmailItemId );
					}
					if (_currentCid != _persistedCid)
					{
						fv[_tableInfo.Cid] = ZenreTix.Data.S.Parameter( _currentCid );
					}
					if (_currentDescription != _persistedDescription)
					{
						fv[_tableInfo.Description] = ZenreTix.Data.S.Parameter( _currentDescription );
					}
					if (_currentFilename != _persistedFilename)
					{
						fv[_tableInfo.Filename] = ZenreTix.Data.S.Parameter( _currentFilename );
					}
					if (_currentDisposition != _persistedDisposition)
					{
						fv[_tableInfo.Disposition] = ZenreTix.Data.S.Parameter( _currentDisposition );
					}
					if (_currentType != _persistedType)
					{
						fv[_tableInfo.Type] = ZenreTix.Data.S.Parameter( _currentType );
					}
					if (_currentEncoding != _persistedEncoding)
					{
						fv[_tableInfo.Encoding] = ZenreTix.Data.S.Parameter( _currentEncoding );
					}
					if (_currentSize != _persistedSize)
					{
						fv[_tableInfo.Size] = ZenreTix.Data.S.Parameter( _currentSize );
					}
				}
				return fv;
			}
		}

		/// <summary>
		///		The primary key field.
		/// </summary>
		public virtual int EmailAttachmentId
		{
			get
			{
				// Read-only here; the key only changes through OnLoad, SetPrimaryKey, SetRowAsNew
				// or an index's UpdateRow.
				return _currentEmailAttachmentId;
			}
		}

		/// <summary>
		///		The ID of the e-mail that this attachment is attached to.
		/// </summary>
		public virtual int EmailItemId
		{
			get
			{
				return _currentEmailItemId;
			}
			set
			{
				// The setters only store the current value; dirtiness is worked out later by
				// comparing with the persisted copy, not recorded here.
				if ( _currentEmailItemId != value )
				{
					_currentEmailItemId = value;
				}
			}
		}

		/// <summary>
		///		The ID of the attachment in the MIME message.
		/// </summary>
		public virtual string Cid
		{
			get
			{
				return _currentCid;
			}
			set
			{
				if ( _currentCid != value )
				{
					_currentCid = value;
				}
			}
		}

		/// <summary>
		///		A free-text description of the attachment.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if ( _currentDescription != value )
				{
					_currentDescription = value;
				}
			}
		}

		/// <summary>
		///		The name of the file that was attached.
		/// </summary>
		public virtual string Filename
		{
			get
			{
				return _currentFilename;
			}
			set
			{
				if ( _currentFilename != value )
				{
					_currentFilename = value;
				}
			}
		}

		/// <summary>
		///		The disposition character of the attachment.
		/// </summary>
		public virtual string Disposition
		{
			get
			{
				return _currentDisposition;
			}
			set
			{
				if ( _currentDisposition != value )
				{
					_currentDisposition = value;
				}
			}
		}

		/// <summary>
		///		The MIME type of the attachment.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return _currentType;
			}
			set
			{
				if ( _currentType != value )
				{
					_currentType = value;
				}
			}
		}

		/// <summary>
		///		The encoding used for the attachment.
		/// </summary>
		public virtual string Encoding
		{
			get
			{
				return _currentEncoding;
			}
			set
			{
				if ( _currentEncoding != value )
				{
					_currentEncoding = value;
				}
			}
		}

		/// <summary>
		///		Size of the attachment file
		/// </summary>
		public virtual int Size
		{
			get
			{
				return _currentSize;
			}
			set
			{
				if ( _currentSize != value )
				{
					_currentSize = value;
				}
			}
		}


		/// <summary>
		/// Reset the current state of the object to the persisted state.
		/// </summary>
		protected override void Reset()
		{
			// Discards every unsaved edit by copying the persisted values back, including the key,
			// so a row reset after SetRowAsNew has current key 0 again.
			_currentEmailAttachmentId = _persistedEmailAttachmentId;
			_currentEmailItemId = _persistedEmailItemId;
			_currentCid = _persistedCid;
			_currentDescription = _persistedDescription;
			_currentFilename = _persistedFilename;
			_currentDisposition = _persistedDisposition;
			_currentType = _persistedType;
			_currentEncoding = _persistedEncoding;
			_currentSize = _persistedSize;
		}

		/// <summary>
		/// Is invoked after a row load has occurred.
		/// </summary>
		/// <remarks>
		/// Reads the persisted content of the row from the reader and sets the current contents equal to it.
		/// </remarks>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is taken from the load, so later field lookups in this row use the
			// same instance the reader was queried with.
			_tableInfo = (EmailAttachmentTableInfo) tableInfo;
			// Every column is cast straight from the reader cell, so each must come back as a
			// non-null int or string of the expected type.
			_persistedEmailAttachmentId = (int) reader[_tableInfo.EmailAttachmentId];
			_persistedEmailItemId = (int) reader[_tableInfo.EmailItemId];
			_persistedCid = (string) reader[_tableInfo.Cid];
			_persistedDescription = (string) reader[_tableInfo.Description];
			_persistedFilename = (string) reader[_tableInfo.Filename];
			_persistedDisposition = (string) reader[_tableInfo.Disposition];
			_persistedType = (string) reader[_tableInfo.Type];
			_persistedEncoding = (string) reader[_tableInfo.Encoding];
			_persistedSize = (int) reader[_tableInfo.Size];

			// Run last, so the freshly loaded row starts out clean, with current equal to
			// persisted.
			Reset();
		}

		protected override void SetPrimaryKey( int primaryKey )
		{
			// Only the current key changes; the persisted key stays 0, and the row stays new,
			// until OnSavedAsync copies it over after a successful save.
			_currentEmailAttachmentId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
		   // Adds no behaviour of its own; descendants can override to act before the base save
		   // runs.
		   await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			// After a successful insert or update the current values become the persisted ones, so
			// IsNew turns false once a key was assigned and IsDirty turns false. Failed saves and
			// other statement kinds leave both copies untouched.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedEmailAttachmentId = _currentEmailAttachmentId;
					_persistedEmailItemId = _currentEmailItemId;
					_persistedCid = _currentCid;
					_persistedDescription = _currentDescription;
					_persistedFilename = _currentFilename;
					_persistedDisposition = _currentDisposition;
					_persistedType = _currentType;
					_persistedEncoding = _currentEncoding;
					_persistedSize = _currentSize;
				}
			}
			// The base handler runs after the persisted values are synchronized, so anything it
			// triggers already sees a clean row.
			await base.OnSavedAsync( bSucceeded );
		}

		/// <summary>
		/// Runs the <see cref="EmailAttachmentTableInfo"/> persistent validation functions.
		/// </summary>
		/// <param name="rowValidator">A rowValidator to save unprocessed messages in</param>
		public override void Validate( RowValidator rowValidator )
		{
			// Current values are passed by reference, so the validator can change them in place as
			// well as record messages; persisted values are not touched.
			rowValidator.ValidateField( ref _currentEmailAttachmentId, _tableInfo.EmailAttachmentId );
			rowValidator.ValidateField( ref _currentEmailItemId, _tableInfo.EmailItemId );
			rowValidator.ValidateField( ref _currentCid, _tableInfo.Cid );
			rowValidator.ValidateField( ref _currentDescription, _tableInfo.Description );
			rowValidator.ValidateField( ref _currentFilename, _tableInfo.Filename );
			rowValidator.ValidateField( ref _currentDisposition, _tableInfo.Disposition );
			rowValidator.ValidateField( ref _currentType, _tableInfo.Type );
			rowValidator.ValidateField( ref _currentEncoding, _tableInfo.Encoding );
			rowValidator.ValidateField( ref _currentSize, _tableInfo.Size );
		}

		/// <summary>
		/// Loads a EmailAttachmentRow object from a custom search.
		/// </summary>
		/// <param name="query">The search restriction.</param>
		/// <returns>A loaded EmailAttachmentRow object</returns>
		public static EmailAttachmentRow GetFromCustomSearch(CustomSearch query)
		{
			// The null-forgiving operator turns the nullable result of the sync loader into a
			// non-null return type without any runtime check.
			return query.ToEmailAttachmentRow()!;
		}
		#endregion

		#region Index classes

		/// <summary>
		/// Base class for indexes and primary key retrieval for the <see cref="EmailAttachmentRow"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EmailAttachmentRowIdxBase : IdxBase<EmailAttachmentTableInfo>
		{
			/// <summary>
			/// Converting an index to a row runs a synchronous database load at the point of
			/// conversion, so a plain assignment performs a query.
			/// </summary>
			public static implicit operator EmailAttachmentRow(EmailAttachmentRowIdxBase pThis)
			{
			    return pThis.ToEmailAttachmentRow();
			}

			/// <summary>
			/// Same as above for a collection: the conversion itself runs the load of all matching
			/// rows.
			/// </summary>
			public static implicit operator EmailAttachmentRows(EmailAttachmentRowIdxBase pThis)
			{
			    return pThis.ToEmailAttachmentRows();
			}

			/// <summary>
			/// Initialize a new instance of the <see cref="EmailAttachmentRowIdxBase"/> class.
			/// </summary>
			protected EmailAttachmentRowIdxBase() : base(TablesInfo.GetEmailAttachmentTableInfo())
			{
			}

			/// <summary>
			/// Returns the EmailAttachmentTableInfo object this particular index row is associated with.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public EmailAttachmentTableInfo EmailAttachmentTableInfo
			{
				get
				{
					// Returns the same object as the inherited TableInfo property.
					return TableInfo;
				}
			}

			/// <summary>
			/// Gets the EmailAttachmentRow object associated with this instance of the index.
			/// </summary>
			/// <returns>The EmailAttachmentRow associated with this index.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailAttachmentRow> ToEmailAttachmentRowAsync(
				CancellationToken cancellationToken = default)
			{
				// A null handler means the row is loaded without a custom load handler.
				return await ToEmailAttachmentRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Gets the EmailAttachmentRow object associated with this instance of the index.
			/// </summary>
			/// <param name="handler">A reader which lets you control the loading process</param>
			/// <param name="cancellationToken"></param>
			/// <returns>The EmailAttachmentRow associated with this index.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailAttachmentRow> ToEmailAttachmentRowAsync(ITableRowLoadHandler? handler,
				CancellationToken cancellationToken = default)
			{
				// The index is passed to the row constructor, so the row takes its table info from
				// this index.
				var row = (EmailAttachmentRow) ClassFactory.Create(typeof(EmailAttachmentRow), new object[] {this})!;
				// The load runs this index's query and fills the row; the row is returned whether
				// or not a record matched.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Gets the EmailAttachmentRows object associated with this instance of the index.
			/// </summary>
			/// <returns>The EmailAttachmentRows associated with this index.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailAttachmentRows> ToEmailAttachmentRowsAsync(
				CancellationToken cancellationToken = default)
			{
				// A null factory means no per-row handlers are used during the load.
				return await ToEmailAttachmentRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Gets the EmailAttachmentRows object associated with this instance of the index.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A reader that gives you a factory for handlers to control the loading process of the rows in this collection.</param>
			/// <param name="cancellationToken"></param>
			/// <returns>The EmailAttachmentRows associated with this index.</returns>
			[CreateSyncVersion( OmitNullableDirective = true )]
			public async Task<EmailAttachmentRows> ToEmailAttachmentRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory,
				CancellationToken cancellationToken = default)
			{
				// The collection is bound to this index, so its load uses this index's restriction
				// and ordering.
				var rows = new EmailAttachmentRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Gets the EmailAttachmentRow object associated with this instance of the index.
			/// </summary>
			/// <returns>The EmailAttachmentRow associated with this index.</returns>
			public EmailAttachmentRow? ToEmailAttachmentRow()
			{
				// Synchronous counterpart of ToEmailAttachmentRowAsync, again with no handler.
				return ToEmailAttachmentRow(null);
			}

			/// <summary>
			/// Gets the EmailAttachmentRow object associated with this instance of the index.
			/// </summary>
			/// <param name="handler">A reader which lets you control the loading process</param>
			/// <returns>The EmailAttachmentRow associated with this index.</returns>
			public EmailAttachmentRow? ToEmailAttachmentRow(ITableRowLoadHandler? handler)
			{
				// Same construction as the async path, so the row gets this index's table info
				// before loading.
				var row = (EmailAttachmentRow) ClassFactory.Create(typeof(EmailAttachmentRow), new object[] {this})!;
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Gets the EmailAttachmentRows object associated with this instance of the index.
			/// </summary>
			/// <returns>The EmailAttachmentRows associated with this index.</returns>
			public EmailAttachmentRows? ToEmailAttachmentRows()
			{
				// Synchronous counterpart of ToEmailAttachmentRowsAsync, with no handler factory.
				return ToEmailAttachmentRows(null);
			}

			/// <summary>
			/// Gets the EmailAttachmentRows object associated with this instance of the index.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A reader that gives you a factory for handlers to control the loading process of the rows in this collection.</param>
			/// <returns>The EmailAttachmentRows associated with this index.</returns>
			public EmailAttachmentRows? ToEmailAttachmentRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				// Collection bound to this index and loaded synchronously.
				var rows = new EmailAttachmentRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		/// <summary>
		/// Base index for the <see cref="EmailAttachmentRow"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EmailAttachmentRowIdx : EmailAttachmentRowIdxBase
		{
		}
		/// <summary>
		///		Fetches a single EmailAttachment row. <br/><br/>
		///		SQL index producing this select: <br/>
		///		<code>SELECT * from "EmailAttachment" where "EMAILATTACHMENT_ID" = :a1</code>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxEmailAttachmentId : EmailAttachmentRowIdx
		{
			/// <summary>
			/// Key value searched for; fixed at construction and also written into rows by
			/// UpdateRow.
			/// </summary>
			private readonly int _emailAttachmentId;

			/// <summary>
			///		Instantiate the EmailAttachmentIdx class. <br/><br/>
			///		SQL index producing this instantiation of the select: <br/>
			///		<code>SELECT * from "EmailAttachment" where "EMAILATTACHMENT_ID" = :a1</code>
			/// </summary>
			/// <param name="emailAttachmentId">The primary key value to find</param>
			public IdxEmailAttachmentId(int emailAttachmentId)
			{
				// Only stores the key; nothing is queried until a To... method or implicit
				// conversion runs.
				_emailAttachmentId = emailAttachmentId;
				}

			/// <summary>
			/// Set the data of the IDX primary key into the row.
			/// </summary>
			/// <param name="baseRow">The row to load the primary key into</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				// Throws InvalidCastException when handed a row of another type.
				var row = (EmailAttachmentRow) baseRow;
				// Sets only the current key, so a row prepared this way can reach the searched key
				// without a database read, while its persisted key is unchanged.
				row._currentEmailAttachmentId = _emailAttachmentId;
			}

			/// <summary>
			/// Returns the where condition for this index.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Sent as a parameter, which yields the single-row select on the primary key
					// column.
					return TableInfo.EmailAttachmentId.Equal(S.Parameter(_emailAttachmentId));
				}
			}
		}

		#endregion
		#region Custom search

		/// <summary>
		/// Allows for a custom SQL search on the <see cref="EmailAttachmentRow"/> table. Not all properties will work on
		/// acquired rows, because a custom search allows the user to not fetch all columns in the table.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EmailAttachmentRowIdx
		{
			/// <summary>
			/// Starts out null; the first RestrictionAnd or RestrictionOr call, or the Restriction
			/// setter, supplies it.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction? _restriction;
			/// <summary>
			/// Created once in the constructor and exposed read-only, so callers add sort columns
			/// to this object rather than replacing it.
			/// </summary>
			private ZenreTix.Data.SQL.OrderBy _orderBy;
			
			/// <summary>
			/// Create a new custom search instance.
			/// </summary>
			/// <remarks>
			/// Initializes the OrderBy property.
			/// </remarks>
			public CustomSearch() : base()
			{
				// The ordering comes from the search's select object; callers add columns with
				// OrderBy.Add.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing.
			/// This method is defined as part of the index class hierarchy.
			/// </summary>
			/// <param name="row">Ignored</param>
			public override void UpdateRow(TableRowBase row)
			{
				//Do nothing
			}

			/// <summary>
			/// Returns the inner restriction object to use for this restriction.
			/// </summary>
			/// <remarks>
			/// Same as the Restriction property.
			/// </remarks>
			protected override ZenreTix.Data.SQL.Restriction? InnerRestriction => _restriction;

			/// <summary>
			/// Returns the inner order by object to use for this restriction.
			/// </summary>
			/// <remarks>
			/// Same as the OrderBy property.
			/// </remarks>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;


			/// <summary>
			/// Set the restriction clause for this custom search.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction? Restriction { get => _restriction; set => _restriction = value; }

			/// <summary>
			/// Define the order by clause for this custom search.
			/// </summary>
			/// <remarks>
			/// Use it like:
			/// OrderBy.Add(TableInfo.Field, ZenreTix.Data.EDirection.Asc);
			/// </remarks>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get => _orderBy; }

			/// <inheritdoc cref="ZenreTix.Data.SQL.Restriction.And(SoRestriction)" />
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call stores the argument as is; later calls combine it with whatever
				// has built up so far. RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <inheritdoc cref="ZenreTix.Data.SQL.Restriction.Or(SoRestriction)" />
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Chains onto the accumulated restriction the same way: RestrictionAnd(a) then
				// RestrictionOr(b) gives a.Or(b).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}

	/// <summary>
	/// Plain holder with one public field per attachment column, without the persisted and current
	/// split or any field rights checks.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailAttachmentRecordData
	{
		public int EmailAttachmentId;
		public int EmailItemId;
		public int Size;
		/// <summary>
		/// String fields start empty rather than null, matching the row's initial string values.
		/// </summary>
		public string Cid = String.Empty;
		public string Description = String.Empty;
		public string Filename = String.Empty;
		public string Disposition = String.Empty;
		public string Type = String.Empty;
		public string Encoding = String.Empty;
	}
}
