using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Types;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the TicketLogChange Table.
	/// </summary>
	/// <example>
	/// The TicketLogChangeRow is usually constructed and used by the ZenreTix database framework. The programmer does normally *not* create instances of
	/// this class, instead a number of static constructors exist in the TicketLogChangeRows class. The following examples assume that a valid
	/// SODataConn object is available:
	/// <code>
	///   // Create a new row:
	///   TicketLogChangeRow row = TicketLogChangeRow.CreateRow(conn,...);
	///   
	///   // Create and fill from a database reader:
	///   SoDataReader reader = conn.ExecuteReader(JalvoLorString = 'SELECT * FROM TicketLogChange');
	///   TicketLogChangeRow row = TicketLogChangeRow.CreateRow(reader, new TicketLogChangeTableInfo(reader));
	/// 
	///   // Create from a list:
	///   TicketLogChangeRows rows = TicketLogChange.GetTicketLogChangeRows(conn, TableInfo.Include(....));
	///   TicketLogChangeRow row = rows[0];
	/// </code>
	/// </example>
	/// <remarks>
	/// <para>
	/// Other static helper classes also create instances of this class. See for instance TicketLogChangeRowsServerIterator.
	/// </para>
	/// </remarks>
	/// <seealso cref="TicketLogChangeRows"/>
	/// <seealso cref="TicketLogChangeRow.IdxBase"/>
	/// <seealso cref="TicketLogChangeTableInfo"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TicketLogChangeRow : ZenreTix.CRM.Rows.TableRowBase
	{
		/// <summary>
		/// The typed table info backs every field lookup. The constructor sets it, and OnLoad
		/// replaces it.
		/// </summary>
		private TicketLogChangeTableInfo _tableInfo;

		/// <summary>
		/// Represents a row in the TicketLogChange Table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This class should not be used directly. Create a new row by calling CreateRow, or by calling one of the static constructors on TicketLogChangeRows.
		/// </para>
		/// </remarks>
		protected int _persistedTicketLogChangeId;
		protected int _persistedLogChange;

		protected int _currentTicketLogChangeId;
		protected int _currentLogChange;

		#region Nullable column definitions for partial rows
		#endregion

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketId"]/*' />
		protected int _persistedTicketId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="MessageId"]/*' />
		protected int _persistedMessageId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ActionId"]/*' />
		protected int _persistedActionId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ExtraFieldId"]/*' />
		protected int _persistedExtraFieldId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ToValue"]/*' />
		protected string _persistedToValue = string.Empty;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="FromValue"]/*' />
		protected string _persistedFromValue = string.Empty;

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketId"]/*' />
		protected int _currentTicketId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="MessageId"]/*' />
		protected int _currentMessageId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ActionId"]/*' />
		protected int _currentActionId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ExtraFieldId"]/*' />
		protected int _currentExtraFieldId = -1;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ToValue"]/*' />
		protected string _currentToValue = string.Empty;
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="FromValue"]/*' />
		protected string _currentFromValue = string.Empty;

		#region Indexers

		/// <summary>
		/// Gets or sets the value of a specific table field on the row.
		/// </summary>
		/// <param name="fieldName">The (case insensitive) name of the field. For instance 'lastname'.</param>
		/// <value>
		///   The field values depends on the type of the field. </value>
		/// <seealso cref="ArgumentException"/>
		/// <seealso cref="ZenreTix.Exceptions.SoException"/>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without regard to case or underscores, so "Ticket_Id",
				// "TICKETID" and "ticketid" all select TicketId. Either "id" or the full key name
				// selects the primary key.
				var normalized = fieldName.ToLowerInvariant().Replace("_", "");
				switch (normalized) 
				{
					case "id":
					case "ticketlogchangeid":
						return this.TicketLogChangeId;
					case "ticketid":
						return this.TicketId;
					case "messageid":
						return this.MessageId;
					case "actionid":
						return this.ActionId;
					case "extrafieldid":
						return this.ExtraFieldId;
					case "logchange":
						return this.LogChange;
					case "tovalue":
						return this.ToValue;
					case "fromvalue":
						return this.FromValue;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// The primary key can never be set through the indexer. Keys come only from
				// SetPrimaryKey or an idx. Other values are cast directly, so a value of the wrong
				// type throws InvalidCastException.
				var normalized = fieldName.ToLowerInvariant().Replace("_", "");
				switch (normalized)
				{
					case "id":
					case "ticketlogchangeid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "ticketid":
						this.TicketId = (int)value; 
						break;
					case "messageid":
						this.MessageId = (int)value; 
						break;
					case "actionid":
						this.ActionId = (int)value; 
						break;
					case "extrafieldid":
						this.ExtraFieldId = (int)value; 
						break;
					case "logchange":
						this.LogChange = (int)value; 
						break;
					case "tovalue":
						this.ToValue = (string)value; 
						break;
					case "fromvalue":
						this.FromValue = (string)value; 
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Sets the value of a specific table field on the row. Called by the framework.
		/// </summary>
		/// <param name="fieldName">The (case insensitive) name of the field. For instance 'lastname'.</param>
		/// <param name="value">The new value of the field.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This follows the same name matching and key rule as the indexer setter. It is the
			// entry point the framework uses to write values.
			var normalized = fieldName.ToLowerInvariant().Replace("_", "");
			switch (normalized) 
			{
				case "id":
				case "ticketlogchangeid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "ticketid":
					this.TicketId = (int)value; 
					break;
				case "messageid":
					this.MessageId = (int)value; 
					break;
				case "actionid":
					this.ActionId = (int)value; 
					break;
				case "extrafieldid":
					this.ExtraFieldId = (int)value; 
					break;
				case "logchange":
					this.LogChange = (int)value; 
					break;
				case "tovalue":
					this.ToValue = (string)value; 
					break;
				case "fromvalue":
					this.FromValue = (string)value; 
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Gets value persisted in the ZenreTix database for a field.
		/// </summary>
		/// <param name="field">The field for which the persisted value should be returned.</param>
		/// <returns>The persisted value</returns>
		/// <remarks>
		/// <para>
		/// This method should not be used directly. Call when it is needed to find out the persisted value of a field.
		/// </para>
		/// </remarks>
		/// <exception cref="ArgumentException">If the field is not found in the TicketLogChangeRow.</exception>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
#pragma warning disable S2589
			// A loaded row answers only for fields of this exact TableInfo instance. A new row
			// also accepts an equivalent table. Any other field gets null, which means the value
			// comes from a different table, for example the other side of a join.
			if ((field.Parent == this.TableInfo && !this.IsNew) ||
			    (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				// Only "id" matches the key here, and the long key name does not. Matching uses
				// lower case with underscores removed, so "Ticket_Id" and "ticketid" both resolve
				// to TicketId.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read rights the caller gets the column default instead of the
						// stored value: 0 for the key and LogChange, -1 for the other ids, and an
						// empty string for text. This means a missing right cannot be told apart
						// from a real default.
						return this._sentries.FieldRight(this._tableInfo.TicketLogChangeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTicketLogChangeId : 0;
					case "ticketid":
						return this._sentries.FieldRight(this._tableInfo.TicketId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTicketId : -1;
					case "messageid":
						return this._sentries.FieldRight(this._tableInfo.MessageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedMessageId : -1;
					case "actionid":
						return this._sentries.FieldRight(this._tableInfo.ActionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedActionId : -1;
					case "extrafieldid":
						return this._sentries.FieldRight(this._tableInfo.ExtraFieldId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedExtraFieldId : -1;
					case "logchange":
						return this._sentries.FieldRight(this._tableInfo.LogChange).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLogChange : 0;
					case "tovalue":
						return this._sentries.FieldRight(this._tableInfo.ToValue).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedToValue : string.Empty;
					case "fromvalue":
						return this._sentries.FieldRight(this._tableInfo.FromValue).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFromValue : string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
#pragma warning restore S2589
		}

		/// <summary>
		/// Checks if a persisted value of a field is known.
		/// </summary>
		/// <param name="field">The field for which the persisted value is checked.</param>
		/// <returns>True, if the persisted value of the field is known, false if not.</returns>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			//
			// If the field belongs to a partial row (outer join), the data might not be present. 
			// In this case return false.
			//

			if ((field.Parent == this.TableInfo && !this.IsNew) ||
			    (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				// The same field names are recognised as in GetPersistedFieldValue. A known field
				// reports the read right only. An unrecognised name falls through to false here
				// instead of throwing.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return this._sentries.FieldRight(this._tableInfo.TicketLogChangeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "ticketid":
						return this._sentries.FieldRight(this._tableInfo.TicketId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "messageid":
						return this._sentries.FieldRight(this._tableInfo.MessageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "actionid":
						return this._sentries.FieldRight(this._tableInfo.ActionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "extrafieldid":
						return this._sentries.FieldRight(this._tableInfo.ExtraFieldId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "logchange":
						return this._sentries.FieldRight(this._tableInfo.LogChange).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "tovalue":
						return this._sentries.FieldRight(this._tableInfo.ToValue).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "fromvalue":
						return this._sentries.FieldRight(this._tableInfo.FromValue).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}

			// Both a field from another table and an unknown name end up here.
			return false;
		}

		#endregion

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="MessageId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ActionId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ExtraFieldId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="LogChange"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ToValue"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="FromValue"]/*' />

		#region Constructors and factory methods

		/// <summary>
		/// Constructs a new TicketLogChangeRow object, and inializes the object from an idx instance.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The TicketLogChangeRow object is normally not constructed directly. Instead use one of the static constructors on the TicketLogChangeTableInfo class.
		/// </para>
		/// </remarks>
		protected internal TicketLogChangeRow(TicketLogChangeRowIdxBase idx) : base(idx)
		{
			// A null idx falls back to the shared TicketLogChange table info, so TableInfo is
			// never null after construction.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetTicketLogChangeTableInfo();

		}

		/// <summary>
		/// Creates a new, empty TicketLogChangeRow object through the class factory.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The TicketLogChangeRow object is normally not constructed directly. Instead use one of the static constructors on the TicketLogChangeTableInfo class.
		/// </para>
		/// </remarks>
		public static TicketLogChangeRow CreateNew()
		{
			return (TicketLogChangeRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketLogChangeRow));
		}

		/// <summary>
		/// Returns a new TicketLogChangeRow object, and inializes it from a database reader.
		/// </summary>
		public static TicketLogChangeRow GetFromReader(SoDataReader reader, TicketLogChangeTableInfo tableInfo)
		{
			TicketLogChangeRow row = CreateNew();

			// The row is loaded only when the reader holds a key value. Otherwise an empty, new
			// row comes back rather than null, for example for the missing side of an outer join.
			if (reader[tableInfo.TicketLogChangeId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// Gets a TicketLogChangeRow from a custom search definition.
		/// </summary>
		/// <param name="query">The query definition</param>
		/// <returns>The TicketLogChangeRow</returns>
		/// <remarks>
		/// <para>
		/// The custom search definition defines one or more search criterias (restrictions) and the sort order for the
		/// returned rows. See examples in the description of the CustomSearch class.
		/// </para>
		/// </remarks>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<TicketLogChangeRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToTicketLogChangeRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a TicketLogChangeRow from a custom search definition.
		/// </summary>
		/// <param name="query">The query definition</param>
		/// <returns>The TicketLogChangeRow</returns>
		public static TicketLogChangeRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToTicketLogChangeRow();
		}

		/// <summary>
		/// Gets a TicketLogChangeRow from its primary key.
		/// </summary>
		/// <param name="ticketLogChangeId">The primary key of the row</param>
		/// <returns>The TicketLogChangeRow</returns>
		public static async System.Threading.Tasks.Task<TicketLogChangeRow> GetFromIdxTicketLogChangeIdAsync(int ticketLogChangeId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxTicketLogChangeId idx = new IdxTicketLogChangeId(ticketLogChangeId);
			return await idx.ToTicketLogChangeRowAsync(cancellationToken);
		}

		#endregion

		/// <summary>
		/// Returns the TicketLogChange table related to the row
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Returns the typed TicketLogChange table related to the row
		/// </summary>
		public TicketLogChangeTableInfo TicketLogChangeTableInfo
		{
			get { return _tableInfo; }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketLogChangeId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual int TicketLogChangeId
		{
			// The key is read-only here. It can be set only through SetPrimaryKey, an idx's
			// UpdateRow, Reset or Validate.
			get { return _currentTicketLogChangeId; }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="TicketId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual int TicketId
		{
			get { return _currentTicketId; }
			// Assigning the value it already holds changes nothing, and dirtiness is still
			// computed only by comparing with the persisted value.
			set { if (_currentTicketId != value) { _currentTicketId = value; } }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="MessageId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual int MessageId
		{
			get { return _currentMessageId; }
			set { if (_currentMessageId != value) { _currentMessageId = value; } }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ActionId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual int ActionId
		{
			get { return _currentActionId; }
			set { if (_currentActionId != value) { _currentActionId = value; } }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ExtraFieldId"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual int ExtraFieldId
		{
			get { return _currentExtraFieldId; }
			set { if (_currentExtraFieldId != value) { _currentExtraFieldId = value; } }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="LogChange"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual int LogChange
		{
			get { return _currentLogChange; }
			set { if (_currentLogChange != value) { _currentLogChange = value; } }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="ToValue"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual string ToValue
		{
			get { return _currentToValue; }
			set { if (_currentToValue != value) { _currentToValue = value; } }
		}

		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/column[@name="FromValue"]/*' />
		/// <include file='../../Duires/DBDocu.xml' path='database/tabledoc[@name="TicketLogChange"]/extrainfo'/>
		public virtual string FromValue
		{
			get { return _currentFromValue; }
			set { if (_currentFromValue != value) { _currentFromValue = value; } }
		}
		/// <summary>
		/// Sets default column values according to the defined column defaults in the zenretix database.
		/// </summary>
		/// <param name="strategy">The strategy used.</param>
		/// <seealso cref="DefaulterStrategy"/>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns>A string representation of the row</returns>
		public override string ToString()
		{
			string ret = "TicketLogChange ";

			if (IsNew)
				ret += "[New] ";

			if (IsDirty)
				ret += "[Dirty] ";

			ret += "(" + this.TicketLogChangeId.ToString() + ") ";

            // Empty text values are left out. A row with both values empty shows as, for example,
            // "TicketLogChange [New] [Dirty] (-1) ".
            if (_currentToValue != string.Empty)
				ret += _currentToValue + ", ";
            if (_currentFromValue != string.Empty)
				ret += _currentFromValue + ", ";

			return ret;
		}

		/// <summary>
		/// Returns the primary key value
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// The key parameter is built from the current key, which on UPDATE must equal the
			// persisted key (checked in InnerFieldValuePairs).
			get { return ZenreTix.Data.S.Parameter( System.Convert.ToInt32( _currentTicketLogChangeId ) ) ; }
		}
		/// <summary>
		/// Returns the primary key column
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.TicketLogChangeId; }
		}

		/// <summary>
		/// Returns true if this is a new row, and false if the row was loaded from the database
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// The persisted key alone decides newness. 0 means the row was never loaded or
				// saved, and any other value makes the framework treat the row as existing.
				return _persistedTicketLogChangeId == 0;
			}
		}

		/// <summary>
		/// Call this method to set the row as new. The SQL used to save the row will be the INSERT statement.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted and current keys are set to different values (0 and -1), so the row reads
			// as both new and dirty. The current key stays -1 until SetPrimaryKey supplies the
			// real one.
			_persistedTicketLogChangeId = 0;
			_currentTicketLogChangeId = -1;
		}

		/// <summary>
		/// Gets if the row has been modified on client side, but not yet saved. 
		/// </summary>
		public override bool IsDirty
		{
			// A row is dirty as soon as any current value differs from its persisted value. A new
			// row has persisted key 0 and current key -1 after SetRowAsNew, so it counts as dirty
			// even when no other field changed.
			get { return 
				    _currentTicketLogChangeId != _persistedTicketLogChangeId ||
				    _currentTicketId != _persistedTicketId ||
				    _currentMessageId != _persistedMessageId ||
				    _currentActionId != _persistedActionId ||
				    _currentExtraFieldId != _persistedExtraFieldId ||
				    _currentLogChange != _persistedLogChange ||
				    _currentToValue != _persistedToValue ||
				    _currentFromValue != _persistedFromValue;
			}
		}

		/// <summary>
		/// Gets the dirty field value pairs of this row.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The persisted value of all dirty fields are changed to the value of the current field.
		/// </para>
		/// <para>
		/// The IsDirty flag will be false after this method is called.
		/// </para>
		/// </remarks>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection ret = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				// A new row sends every column, including the current key, whether or not a value
				// changed. This lets the INSERT carry the defaults of -1 and empty string.
				if (this.IsNew)
				{
					ret[_tableInfo.TicketLogChangeId] = ZenreTix.Data.S.Parameter(_currentTicketLogChangeId);
					ret[_tableInfo.TicketId] = ZenreTix.Data.S.Parameter(_currentTicketId);
					ret[_tableInfo.MessageId] = ZenreTix.Data.S.Parameter(_currentMessageId);
					ret[_tableInfo.ActionId] = ZenreTix.Data.S.Parameter(_currentActionId);
					ret[_tableInfo.ExtraFieldId] = ZenreTix.Data.S.Parameter(_currentExtraFieldId);
					ret[_tableInfo.LogChange] = ZenreTix.Data.S.Parameter(_currentLogChange);
					ret[_tableInfo.ToValue] = ZenreTix.Data.S.Parameter(_currentToValue);
					ret[_tableInfo.FromValue] = ZenreTix.Data.S.Parameter(_currentFromValue);

					return ret;
				}

				// An UPDATE is keyed on the persisted primary key. If the current key has drifted
				// away from it, the statement would target a different row, so the build stops
				// here.
				if (_currentTicketLogChangeId != _persistedTicketLogChangeId)
					throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TicketLogChange.TicketLogChangeId) should be the same for an SQL UPDATE command!", true);

				// Only the changed columns are sent on UPDATE. A row that is not dirty gives an
				// empty collection.
				if (_currentTicketId != _persistedTicketId)
					ret[_tableInfo.TicketId] = ZenreTix.Data.S.Parameter(_currentTicketId);
				if (_currentMessageId != _persistedMessageId)
					ret[_tableInfo.MessageId] = ZenreTix.Data.S.Parameter(_currentMessageId);
				if (_currentActionId != _persistedActionId)
					ret[_tableInfo.ActionId] = ZenreTix.Data.S.Parameter(_currentActionId);
				if (_currentExtraFieldId != _persistedExtraFieldId)
					ret[_tableInfo.ExtraFieldId] = ZenreTix.Data.S.Parameter(_currentExtraFieldId);
				if (_currentLogChange != _persistedLogChange)
					ret[_tableInfo.LogChange] = ZenreTix.Data.S.Parameter(_currentLogChange);
				if (_currentToValue != _persistedToValue)
					ret[_tableInfo.ToValue] = ZenreTix.Data.S.Parameter(_currentToValue);
				if (_currentFromValue != _persistedFromValue)
					ret[_tableInfo.FromValue] = ZenreTix.Data.S.Parameter(_currentFromValue);

				return ret;
			}
		}

		/// <summary>
		/// Resets the values back to the persisted values
		/// </summary>
		protected override void Reset()
		{
			// The key is reset as well. For a row made new by SetRowAsNew, this moves the current
			// key from -1 back to 0.
			_currentTicketLogChangeId = _persistedTicketLogChangeId;

			_currentTicketId = _persistedTicketId;
			_currentMessageId = _persistedMessageId;
			_currentActionId = _persistedActionId;
			_currentExtraFieldId = _persistedExtraFieldId;
			_currentLogChange = _persistedLogChange;
			_currentToValue = _persistedToValue;
			_currentFromValue = _persistedFromValue;
		}

		/// <summary>
		/// Loads the current row from the specified database reader. Called by the framework when data is loaded from the database.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The reader's table info replaces the one from construction. Field lookups after
			// loading therefore use the reader's aliases.
			_tableInfo = (TicketLogChangeTableInfo)tableInfo;

			// The direct casts assume none of these columns come back as null. A null or different
			// type throws InvalidCastException here.
			_persistedTicketLogChangeId = (int)reader[_tableInfo.TicketLogChangeId];

			_persistedTicketId = (int)reader[_tableInfo.TicketId];
			_persistedMessageId = (int)reader[_tableInfo.MessageId];
			_persistedActionId = (int)reader[_tableInfo.ActionId];
			_persistedExtraFieldId = (int)reader[_tableInfo.ExtraFieldId];
			_persistedLogChange = (int)reader[_tableInfo.LogChange];
			_persistedToValue = (string)reader[_tableInfo.ToValue];
			_persistedFromValue = (string)reader[_tableInfo.FromValue];

			// Current values are copied from persisted ones, so a row that has just loaded is
			// clean (IsDirty is false).
			this.Reset();
		}

		/// <summary>
		/// Sets the value of the primary key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here. The persisted key catches up in OnSavedAsync, so
			// until then IsDirty stays true.
			_currentTicketLogChangeId = primaryKey;
		}
	
		/// <summary>
		/// Called before a save
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after save. Accept the new values.
		/// </summary>
		/// <param name="bSucceeded">True if the save succeeded</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (this.SqlType == default(ZenreTix.Data.SQL.SqlType) || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedTicketLogChangeId = _currentTicketLogChangeId;

					_persistedTicketId = this._currentTicketId;
					_persistedMessageId = this._currentMessageId;
					_persistedActionId = this._currentActionId;
					_persistedExtraFieldId = this._currentExtraFieldId;
					_persistedLogChange = this._currentLogChange;
					_persistedToValue = this._currentToValue;
					_persistedFromValue = this._currentFromValue;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}


		/// <summary>
		/// Makes a validation control of this TicketLogChangeRow
		/// </summary>
		/// <param name="rowValidator">Add subcontrols and validators to this controller before it is resolved.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// The validator receives each field by reference and may rewrite the current values,
			// including the key.
			rowValidator.ValidateField(ref _currentTicketLogChangeId, _tableInfo.TicketLogChangeId);

			rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
			rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
			rowValidator.ValidateField(ref _currentActionId, _tableInfo.ActionId);
			rowValidator.ValidateField(ref _currentExtraFieldId, _tableInfo.ExtraFieldId);
			rowValidator.ValidateField(ref _currentLogChange, _tableInfo.LogChange);
			rowValidator.ValidateField(ref _currentToValue, _tableInfo.ToValue);
			rowValidator.ValidateField(ref _currentFromValue, _tableInfo.FromValue);
		}


		#region Idx classes
		/// <summary>
		/// Base class for all TicketLogChangeRow idx :s.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The IdxBase class is the base class of all objects that can be used to construct a TicketLogChangeRow object.
		/// </para>
		/// <para>
		/// Usually these objects will also have a set of AddOutput methods that lets you define a partial row.
		/// </para>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TicketLogChangeRowIdxBase : IdxBase<TicketLogChangeTableInfo>
		{
			public static implicit operator TicketLogChangeRow(TicketLogChangeRowIdxBase pThis)
			{
			    return pThis.ToTicketLogChangeRow();
			}

			public static implicit operator TicketLogChangeRows(TicketLogChangeRowIdxBase pThis)
			{
			    return pThis.ToTicketLogChangeRows();
			}

			/// <summary>
			/// Constructs a new TicketLogChangeRow.
			/// <paramref name="idx">The idx object that describes how the TicketLogChangeRow is constructed.</paramref>
			/// </summary>
			protected TicketLogChangeRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetTicketLogChangeTableInfo())
			{ }

			/// <summary>
			/// Returns the row related TicketLogChange table info
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public TicketLogChangeTableInfo TicketLogChangeTableInfo
			{
				get { return this.TableInfo; }
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRow.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetFromIdx(SODataConn,IdxBase)"/>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<TicketLogChangeRow> ToTicketLogChangeRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// A null handler means the row loads with no load handler.
				return await ToTicketLogChangeRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRow.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetFromIdx(SODataConn,IdxBase)"/>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<TicketLogChangeRow> ToTicketLogChangeRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The row is created through the class factory with this idx as the constructor
				// argument, so the row takes the idx's table info before loading.
				var row = (TicketLogChangeRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketLogChangeRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRows rows set.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetRowsFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetRowsFromIdx(SODataConn,IdxBase)"/>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<TicketLogChangeRows> ToTicketLogChangeRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToTicketLogChangeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRows rows set.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetRowsFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetRowsFromIdx(SODataConn,IdxBase)"/>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<TicketLogChangeRows> ToTicketLogChangeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The rows collection is built from this idx, so its restriction and order apply
				// to every loaded row.
				TicketLogChangeRows rows = new TicketLogChangeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRow.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetFromIdx(SODataConn,IdxBase)"/>
			public TicketLogChangeRow ToTicketLogChangeRow()
			{
				return ToTicketLogChangeRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRow.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetFromIdx(SODataConn,IdxBase)"/>
			public TicketLogChangeRow ToTicketLogChangeRow(ITableRowLoadHandler handler)
			{
				var row = (TicketLogChangeRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketLogChangeRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRows rows set.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetRowsFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetRowsFromIdx(SODataConn,IdxBase)"/>
			public TicketLogChangeRows ToTicketLogChangeRows()
			{
				return ToTicketLogChangeRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Translates the IDX to a TicketLogChangeRows rows set.
			/// </summary>
			/// <remarks>
			/// <para>
			/// OBS: This method is a delegate to TicketLogChangeTableInfo.[Factory].GetRowsFromIdx().
			/// </para>
			/// </remarks>
			/// <seealso cref="TicketLogChangeTableInfo.GetRowsFromIdx(SODataConn,IdxBase)"/>
			public TicketLogChangeRows ToTicketLogChangeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				TicketLogChangeRows rows = new TicketLogChangeRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		#endregion

		#region Row Idx class(es)
		/// <summary>
		/// Base class for row idx'es based on a primary key, or a unique identifier.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This is the base class for one of these IDX classes:
		/// <list type="">
		/// 	<item><see cref="TicketLogChangeRow.TicketLogChangeRowIdxBase"/></item>
		/// </list>
		/// </para>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TicketLogChangeRowIdx : TicketLogChangeRowIdxBase
		{
			/// <summary>
			/// Constructs a new idx.
			/// </summary>
			protected TicketLogChangeRowIdx()
			{ }
		}

		#endregion

		#region Idx methods

		/// <summary>
		/// An idx class used to contruct a TicketLogChangeRow from the primary key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxTicketLogChangeId : TicketLogChangeRowIdx
		{
			private int _ticketLogChangeId;
			/// <summary>
			/// Constructs a new IdxTicketLogChangeId object.
			/// </summary>
			public IdxTicketLogChangeId(int ticketLogChangeId) : base()
			{
				_ticketLogChangeId = ticketLogChangeId;
			}

			/// <summary>
			/// Updates the TicketLogChangeRow as specified in the idx.
			/// </summary>
			/// <param name="baseRow">
			/// OBS! This function expects a TicketLogChangeRow as argument. The reflected call to this method assumes this, even it may look different.
			/// </param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketLogChangeRow)baseRow)._currentTicketLogChangeId = _ticketLogChangeId;
			}
			/// <summary>
			/// Generates the where clause for this idx, when it is used to construct a TicketLogChangeRow in ZenreTix.Data.TicketLogChangeRow.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The key is passed as a parameter and is not embedded as a literal in the
					// SQL.
					return this.TableInfo.TicketLogChangeId.Equal(ZenreTix.Data.S.Parameter(_ticketLogChangeId));
				}
			}
		}

		/// <summary>
		/// An idx that can be customized runtime.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This class exposes the methods <see cref="RestrictionAnd"/> and <see cref="RestrictionOr"/> that can be used to
		/// define the restrictions (where clauses) that should be used when searching for data in the database.
		/// </para>
		/// <para>
		/// Example:
		/// <code>
		///01.	TicketLogChangeRow.CustomSearch cs = new TicketLogChangeRow.CustomSearch();
		///02.	TicketLogChangeRow.CustomSearch m = new TicketLogChangeRow.CustomSearch();
		///03.	cs.RestrictionAnd(TicketLogChangeRow.Company.EqualTo(4));
		///04.	m.RestrictionAnd(TicketLogChangeRow.LastName.Like("A%"));
		///05.	cs.RestrictionOr(m.Restriction);
		///06.	cs.OrderBy.Add(TicketLogChangeRow.LastName);
		///07.	cs.OrderBy.Add(TicketLogChangeRow.FirstName);
		///08.	TicketLogChangeRows rows = TicketLogChangeRow.GetFromCustomSearch(cs);
		/// </code>
		/// </para>
		/// <para>
		/// OBS: Although the idx can be constructed from user defined input, alawyas use parameters, instead of embedding literal values in the restriction.
		/// </para>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketLogChangeRowIdx
		{
			/// <summary>
			/// This stays null until RestrictionAnd, RestrictionOr or the Restriction setter gives
			/// it a value. In that state InnerRestriction returns null.
			/// </summary>
			ZenreTix.Data.SQL.Restriction _restriction;
			ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Constructs a new CustomSearch idx object.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Not applicable to custom searches
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{}

			/// <summary>
			/// OBS: Not to be used by the caller.
			/// The internal restriction to be applied when loading data. Apply restrictions by using <see cref="RestrictionAnd"/> and <see cref="RestrictionOr"/>.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// OBS: Not to be used by the caller.
			/// The internal order by clause to be applied when loading data. Apply sorting by using the OrderBy property.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The restriction that will be applied when loading data.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the OrderBy clause of this idx.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// And a restriction to this idx.
			/// </summary>
			/// <param name="rightHandSide">The restriction.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction, whichever method adds
				// it. Later ones combine with everything added so far, so for example And(a),
				// Or(b), And(c) gives ((a OR b) AND c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Or a restriction to this idx.
			/// </summary>
			/// <param name="rightHandSide">The restriction</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Like RestrictionAnd, the first restriction is taken as it is. Each later one is
				// ORed with the restriction built so far.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
