/*
 * Represents one MsFilterMail row as pairs of persisted and current values for each field.
 * Persisted copies hold what was last loaded or saved, and current copies hold pending edits.
 * IsNew, IsDirty, Reset and InnerFieldValuePairs all work by comparing these pairs. Loading fills
 * the persisted values and Reset then copies them to current; a successful insert or update copies
 * current back to persisted. The nested index classes build a restriction on the table and load
 * matching rows, and the row's sentries decide whether persisted values may be read.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using Zomp.SyncMethodGenerator;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.Schema.Tools;
	using ZenreTix.Misc;
	using ZenreTix.Globalization;
	using ZenreTix.Security;
	using ZenreTix.CRM.Database;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.LogicValidators;
	using ZenreTix.Exceptions;
	using System.Threading.Tasks;
	using Task = System.Threading.Tasks.Task;
	using System.Threading;

	/// <summary>
	/// MsFilterMail ZenreTix Data row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class MsFilterMailRow : TableRowBase
	{
		#region Private vars

		/// <summary>
		/// Set by the constructor from the index or from TablesInfo, and replaced in OnLoad by the
		/// reader's table info; every field lookup in this class goes through it.
		/// </summary>
		private MsFilterMailTableInfo _tableInfo;
		/// <summary>
		/// Zero means the row was never loaded or saved, which is what IsNew tests; SetRowAsNew
		/// puts it back to zero.
		/// </summary>
		protected int _persistedMsFilterMailId;
		protected int _currentMsFilterMailId;
		
		#endregion

		#region Default fields in the row
		
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores removed, so
				// "Mail_Sorter_Id" and "MAILSORTERID" both resolve to MailSorterId, and "id" is an
				// alias for the primary key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "msfiltermailid": return this.MsFilterMailId;
					case "mailsorterid": return this.MailSorterId;
					case "mailinfilterid": return this.MailInFilterId;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "msfiltermailid": 
						// The key cannot be written by name; it changes only through
						// SetPrimaryKey, IdxMsFilterMailId.UpdateRow, OnLoad or SetRowAsNew.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					// The unboxing cast throws InvalidCastException unless value is a boxed int,
					// so a long or a string is rejected.
					case "mailsorterid": this.MailSorterId = (int)value; break;
					case "mailinfilterid": this.MailInFilterId = (int)value; break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name normalization and the same rules as the indexer setter.
		/// </summary>
		protected override void InternalSetValue (string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "msfiltermailid": 
					throw new SoException("It is not possible assign a value to the primary key.", true);
                case "mailsorterid": MailSorterId = (int)value; break;
                case "mailinfilterid": MailInFilterId = (int)value; break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object GetPersistedFieldValue (FieldInfo field)
		{
			// Values are given only for a field of this exact table info on a loaded row, or for a
			// field of the same table (by IsSameTable) on a new row; any other field yields null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable (this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// If the sentries deny read, the field's default is returned instead of the
					// stored value: 0 for the key and -1 for the two foreign ids.
					case "id": return _sentries.FieldRight(this._tableInfo.MsFilterMailId).CanDo(EFieldRight.Read) ? _persistedMsFilterMailId : 0;
					case "mailsorterid": return  _sentries.FieldRight(this._tableInfo.MailSorterId).CanDo(EFieldRight.Read) ? _persistedMailSorterId : -1;
					case "mailinfilterid": return  _sentries.FieldRight(this._tableInfo.MailInFilterId).CanDo(EFieldRight.Read) ? _persistedMailInFilterId : -1;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Uses the same table test and read-right checks as GetPersistedFieldValue, but an unknown
		/// field name gives false instead of an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return _sentries.FieldRight(this._tableInfo.MsFilterMailId).CanDo(EFieldRight.Read);
					case "mailsorterid": return _sentries.FieldRight(this._tableInfo.MailSorterId).CanDo(EFieldRight.Read);
					case "mailinfilterid": return _sentries.FieldRight(this._tableInfo.MailInFilterId).CanDo(EFieldRight.Read);
					default:
						return false;
				}
			}
			else
			{
				return false;
            }
		}
		#endregion

		#region Additional fields in the row
		
		/// <summary>
		/// Both foreign ids default to -1, the same value GetPersistedFieldValue returns when a
		/// read is denied.
		/// </summary>
		protected int _persistedMailSorterId = -1;
		protected int _currentMailSorterId = -1;
		protected int _persistedMailInFilterId = -1;
		protected int _currentMailInFilterId = -1;
		#endregion

		#region Constructors
		
		/// <summary>
		/// A row built for an index takes the index's table info so that row and index describe the
		/// same table; without an index it falls back to the shared table info.
		/// </summary>
		protected internal MsFilterMailRow(MsFilterMailRow.MsFilterMailRowIdxBase idx) : base (idx)
		{
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetMsFilterMailTableInfo();
            }
		}

		/// <summary>
		/// Creates a MsFilterMailRow object.
		/// </summary>
		public static MsFilterMailRow CreateNew() 
		{
            // The factory's result is cast, so a factory that returns another type makes this
            // throw InvalidCastException.
            return (MsFilterMailRow)ZenreTix.Factory.ClassFactory.Create(typeof(MsFilterMailRow));
		}

		/// <summary>
		/// Use CreateNew instead to create rows to save.
		/// </summary>
		public static MsFilterMailRow GetFromReader (SoDataReader reader, MsFilterMailTableInfo tableInfo) 
		{
			// A row is always returned, but it is loaded only when the reader's key column is
			// non-null; a null key gives an unloaded new row rather than a failed int cast in
			// OnLoad.
			MsFilterMailRow row = CreateNew();
			if (reader[tableInfo.MsFilterMailId] != null)
            {
				row.Load(reader, tableInfo);
			}

			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<MsFilterMailRow> GetFromCustomSearchAsync(MsFilterMailRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
			// The query index creates the row and runs RowLoadAsync on it.
			return await query.ToMsFilterMailRowAsync(cancellationToken);
        }

        public static async Task<MsFilterMailRow> GetFromIdxMsFilterMailIdAsync(int msFilterMailId, CancellationToken cancellationToken = default)
        {
			// A primary-key index; its UpdateRow also stamps this id into the row's current key.
			IdxMsFilterMailId idx = new IdxMsFilterMailId(msFilterMailId);
            return await idx.ToMsFilterMailRowAsync(cancellationToken);
        }
		#endregion

		#region Synchronizing rows

		public override TableInfo TableInfo
		{
	   		get { return this._tableInfo; }
		}

        /// <summary>
        /// Returns typed table info object without needing to typecast the table info.
        /// </summary>
        public MsFilterMailTableInfo MsFilterMailTableInfo
        {
            get { return this._tableInfo; }
        }

		#endregion

		/// <summary>
		/// Use this method only if you really know what you are doing...
		/// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
            
		#region Tools
		
		public override string ToString () 
		{
			string tempString = "MsFilterMail ";
			if (this.IsNew)
			{
				tempString += "[New] ";
			}
			if (this.IsDirty)
			{
				tempString += "[Dirty] ";
			}
			
			tempString += "(" + this.MsFilterMailId.ToString() + ") ";

			return tempString;
		}

        protected override Parameter InnerPrimaryKeyValue
        {
            // The current key, not the persisted one, is passed as the int parameter.
            get { return S.Parameter(System.Convert.ToInt32(_currentMsFilterMailId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.MsFilterMailId; }
        }

        public override bool IsNew
        {
            // The row stays new until OnLoad or a successful save copies a nonzero key into
            // _persistedMsFilterMailId.
            get { return this._persistedMsFilterMailId == 0; }
        }

        /// <summary>
        /// Sets the row's IsNew property to true.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Persisted 0 makes IsNew true, and current -1 differs from it so IsDirty is true.
            // Example: a loaded row with key 7 becomes persisted 0, current -1, and the next
            // InnerFieldValuePairs sends all three fields as for an insert.
            this._persistedMsFilterMailId = 0;
            _currentMsFilterMailId = -1;
        }

		public override bool IsDirty
		{
			get
			{
				// Dirtiness is computed by comparison, not tracked by setters, so setting a field
				// back to its loaded value makes the row clean again.
				return  this._currentMsFilterMailId != this._persistedMsFilterMailId ||
						this._currentMailSorterId != this._persistedMailSorterId ||
						this._currentMailInFilterId != this._persistedMailInFilterId;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
            get
            {
                ArgumentParameterCollection tempArgumentParameterCollection = new ArgumentParameterCollection();

                // A new row sends every field, the current key included, while an existing row
                // sends only the changed fields. Example: loaded with MailSorterId 3 and
                // MailInFilterId 5, then MailSorterId set to 4, gives a collection holding only
                // MailSorterId = 4.
                if (this.IsNew)
				{
                    tempArgumentParameterCollection[this._tableInfo.MsFilterMailId] = S.Parameter(this._currentMsFilterMailId);
                    tempArgumentParameterCollection[this._tableInfo.MailSorterId] = S.Parameter(this._currentMailSorterId);
                    tempArgumentParameterCollection[this._tableInfo.MailInFilterId] = S.Parameter(this._currentMailInFilterId);
				}
                else
                {
                    // An update must keep the key: when current and persisted keys differ, no
                    // collection is built and SoIllegalOperationException is thrown.
                    if (this._currentMsFilterMailId != this._persistedMsFilterMailId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. MsFilterMail.MsFilterMailId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (this._currentMailSorterId != this._persistedMailSorterId)
                    {
                        tempArgumentParameterCollection[this._tableInfo.MailSorterId] = S.Parameter(this._currentMailSorterId);
                    }
                    if (this._currentMailInFilterId != this._persistedMailInFilterId)
                    {
                        tempArgumentParameterCollection[this._tableInfo.MailInFilterId] = S.Parameter(this._currentMailInFilterId);
                    }
                }
                return tempArgumentParameterCollection;
            }
        }

		#endregion

		#region Field by field access

		/// <summary>
		/// Read-only; the key changes only through SetPrimaryKey, an index's UpdateRow, loading or
		/// SetRowAsNew.
		/// </summary>
		public virtual int MsFilterMailId {
			get { return this._currentMsFilterMailId; }
		}

		public virtual int MailSorterId {
			get { return this._currentMailSorterId; }
			set
            {
                if (this._currentMailSorterId != value)
                {
                    this._currentMailSorterId = value;
                }
            }
		}

		public virtual int MailInFilterId {
			get { return this._currentMailInFilterId; }
			set
            {
                if (this._currentMailInFilterId != value)
                {
                    this._currentMailInFilterId = value;
                }
            }
		}
		
		#endregion

		#region Finishing methods

		/// <summary>
		/// Discards pending edits by copying every persisted value into its current field, which
		/// leaves IsDirty false.
		/// </summary>
		protected override void Reset ()
		{
			this._currentMsFilterMailId = this._persistedMsFilterMailId;
			this._currentMailSorterId = this._persistedMailSorterId;
			this._currentMailInFilterId = this._persistedMailInFilterId;
		}

		#endregion

		#region Load and save methods

		protected override void OnLoad (SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the table info passed in is not a MsFilterMailTableInfo.
			this._tableInfo = (MsFilterMailTableInfo)tableInfo;

			// Each unboxing cast throws if the column is null or not an int; GetFromReader loads
			// only when the key column is non-null.
			this._persistedMsFilterMailId = (int)reader[_tableInfo.MsFilterMailId];
            this._persistedMailSorterId = (int)reader[_tableInfo.MailSorterId];
            this._persistedMailInFilterId = (int)reader[_tableInfo.MailInFilterId];

            // Reset makes the freshly loaded row clean by giving current values the loaded ones.
            this.Reset();
        }

		/// <summary>
		/// Only the current key is set; the persisted key follows once OnSavedAsync runs with
		/// success.
		/// </summary>
		protected override void SetPrimaryKey (int primaryKey)
		{
			this._currentMsFilterMailId = primaryKey;
		}
        
        protected override async Task OnSaveAsync (BatchSave batchSave)
		{
			await base.OnSaveAsync (batchSave);
		}

		protected override async Task OnSavedAsync (bool bSucceeded)
		{
			// Only a successful insert or update commits current values as persisted. After a
			// failure, or for another SQL type, pending edits stay and the row remains dirty. The
			// copy runs before the base call, so the base already sees the committed values.
			if (bSucceeded)
			{
			    if ((this.SqlType == SqlType.IsInsert) || (this.SqlType == SqlType.IsUpdate))
			    {
					this._persistedMsFilterMailId = this._currentMsFilterMailId;
					this._persistedMailSorterId = this._currentMailSorterId;
					this._persistedMailInFilterId = this._currentMailInFilterId;
			    }
			}
			
			await base.OnSavedAsync (bSucceeded);
		}
		#endregion

		#region Validation and pre-save steps

		public override void Validate (RowValidator rowValidator)
		{
			// Each current value is passed by ref, so the validator can assign a new value to the
			// field directly.
			rowValidator.ValidateField(ref this._currentMsFilterMailId, _tableInfo.MsFilterMailId);
			rowValidator.ValidateField(ref this._currentMailSorterId, _tableInfo.MailSorterId);
			rowValidator.ValidateField(ref this._currentMailInFilterId, _tableInfo.MailInFilterId);
		}

		#endregion

		#region Row Indexes

		[ExcludeFromCodeCoverage]
		public abstract partial class MsFilterMailRowIdxBase : IdxBase<ZenreTix.CRM.Data.MsFilterMailTableInfo>
		{
			/// <summary>
			/// Each implicit conversion runs a fresh database load through ToMsFilterMailRow or
			/// ToMsFilterMailRows whenever it is applied.
			/// </summary>
			public static implicit operator MsFilterMailRow(MsFilterMailRowIdxBase pThis)
			{
			    return pThis.ToMsFilterMailRow();
			}

			public static implicit operator MsFilterMailRows(MsFilterMailRowIdxBase pThis)
			{
			    return pThis.ToMsFilterMailRows();
			}

			/// <summary>
			/// Every index is tied to the shared MsFilterMail table info from TablesInfo.
			/// </summary>
			protected MsFilterMailRowIdxBase() : base (TablesInfo.GetMsFilterMailTableInfo())
			{
			}

			/// <summary>
			/// Depricated --- use TableInfo instead!
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public MsFilterMailTableInfo MsFilterMailTableInfo  
			{ 
				get { return base.TableInfo; } 
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<MsFilterMailRow> ToMsFilterMailRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToMsFilterMailRowAsync(null, cancellationToken);
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MsFilterMailRow> ToMsFilterMailRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
                // The index is passed as the constructor argument, so the row takes its table
                // info; RowLoadAsync then loads it, with a null handler when called through the
                // shorter overload.
                var row = (MsFilterMailRow)ZenreTix.Factory.ClassFactory.Create(typeof(MsFilterMailRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

            [CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<MsFilterMailRows> ToMsFilterMailRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToMsFilterMailRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<MsFilterMailRows> ToMsFilterMailRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index, and its CreateChild uses the index's UpdateRow
				// to fill new rows.
				var rows = new MsFilterMailRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class MsFilterMailRowIdx : MsFilterMailRowIdxBase
        {
        }

		[ExcludeFromCodeCoverage]
        public class IdxMsFilterMailId : MsFilterMailRowIdx
        {
			private int _msFilterMailId;

			public IdxMsFilterMailId(int msFilterMailId) 
            {
                this._msFilterMailId = msFilterMailId;
            }

			/// <summary>
			/// Writes the id straight into the current key field, past the indexer that forbids key
			/// assignment; the persisted key is left alone, so IsNew does not change.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
            {
                ((MsFilterMailRow)baseRow)._currentMsFilterMailId = this._msFilterMailId;
            }
            
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
            { 
                get 
                { 
                    // Selects the rows whose MsFilterMailId equals the stored id, passed as a
                    // parameter.
                    return TableInfo.MsFilterMailId.Equal(S.Parameter(_msFilterMailId));
                }
            }
        }
		
		/// <summary>
        /// This index is complicated - it has no update-method and therefore gets only one read from 
		/// the database and is no longer part of the typical synchronization-system.
        /// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MsFilterMailRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object comes from PrivateSelect, and callers fill it through the
                // read-only OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Normally, the overridden Index-classes' UpdateRow is the tartget of the delegate for
            /// TableEvents.  Data integrity cannot be guaranteed for a CustomSearch Index
            /// though, so simply set this delegate to 'do nothing'
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Whatever Restriction, RestrictionAnd or RestrictionOr last built is what the
                // query is restricted by; it is null until one of them is used.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return  _orderBy; }
            }
            
            /// <summary>
            /// Please note that setting the restriction will reset all earlier constraints on the query.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Equivalent to SELECT * FROM MsFilterMail WHERE ([EXISTING CONSTRAINTS]) AND (rightHandSide)
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first term is taken as it is, and each later call wraps the whole earlier
                // expression. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
                // gives ((a OR b) AND c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Equivalent to SELECT * FROM MsFilterMail WHERE ([EXISTING CONSTRAINTS]) OR (rightHandSide)
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
				// Same combining rule as RestrictionAnd, joined with OR.
				if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
		#endregion	
	}
}
