/*
 * Holds one row of the document table as two parallel sets of values: the values last read from or
 * written to the database, and the current values that callers edit. OnLoad fills the persisted
 * set from a reader, and Reset copies it into the current set. Property setters change only
 * current values, demanding write rights and raising per-field change events first. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide what a save sends, and OnSavedAsync copies
 * current into persisted once an insert or update succeeds. Nested index classes build a query
 * restriction and create and load rows or row collections from it.
 */
using System;
using System.Data.Common;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Documents;

namespace ZenreTix.CRM.Rows
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class DocumentRow : TableRowBase
	{
		/// <summary>
		/// Table description used for every field lookup in this class. The constructor sets it,
		/// and OnLoad replaces it with the table info the row was read through.
		/// </summary>
		private ZenreTix.CRM.Data.DocumentTableInfo _tableInfo;

		// Persisted values for each field
		protected int _persistedDocumentId = 0;
		/// <summary>
		/// The persisted set starts at zero, empty and DateTime.MinValue. This matters because
		/// IsNew tests the persisted key against 0, and IsDirty, InnerFieldValuePairs and Reset all
		/// work on pairs of persisted and current values.
		/// </summary>
		protected string _persistedName = string.Empty;
		protected string _persistedHeader = string.Empty;
		protected int _persistedApplicationId = 0;
		protected string _persistedOurRef = string.Empty;
		protected string _persistedYourRef = string.Empty;
		protected string _persistedSearchname = string.Empty;
		protected string _persistedAttention = string.Empty;
		protected int _persistedTextId = 0;
		protected int _persistedArchiveProvider = 0;
		protected int _persistedAppointmentId = 0;
		protected DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		/// <summary>
		/// UpdatedCount is stored as a short. LockSemantics reads and writes the same value as an
		/// enum, so both views share this pair of fields.
		/// </summary>
		protected short _persistedUpdatedCount = 0;
		protected string _persistedExtref = string.Empty;
		protected int _persistedUserdefId = 0;
		protected int _persistedUserdef2Id = 0;
		protected int _persistedSnum = 0;
		protected string _persistedExtUrl = string.Empty;
		/// <summary>
		/// ContentSetCount, like the other fields, is loaded by OnLoad, copied back by OnSavedAsync
		/// and compared by IsDirty.
		/// </summary>
		protected int _persistedContentSetCount = 0;

		// Current values for each field
		protected int _currentDocumentId = 0;
		/// <summary>
		/// The current set is what the properties return and change. It starts equal to the
		/// persisted defaults, so a freshly created row is not dirty until a field gets a different
		/// value.
		/// </summary>
		protected string _currentName = string.Empty;
		protected string _currentHeader = string.Empty;
		protected int _currentApplicationId = 0;
		protected string _currentOurRef = string.Empty;
		protected string _currentYourRef = string.Empty;
		protected string _currentSearchname = string.Empty;
		protected string _currentAttention = string.Empty;
		protected int _currentTextId = 0;
		protected int _currentArchiveProvider = 0;
		protected int _currentAppointmentId = 0;
		protected DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		/// <summary>
		/// Kept as a short so that the comparison with _persistedUpdatedCount and the exact
		/// unboxing in OnLoad use the same type.
		/// </summary>
		protected short _currentUpdatedCount = 0;
		protected string _currentExtref = string.Empty;
		protected int _currentUserdefId = 0;
		protected int _currentUserdef2Id = 0;
		protected int _currentSnum = 0;
		protected string _currentExtUrl = string.Empty;
		protected int _currentContentSetCount = 0;

		// Change events for each field
		protected event OnFieldChange<int> _onApplicationIdChange;
		/// <summary>
		/// These events are raised by the setters before the new value is stored. The public event
		/// accessors near the end of the class forward subscriptions to them.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		protected event OnFieldChange<string> _onHeaderChange;
		protected event OnFieldChange<string> _onOurRefChange;
		protected event OnFieldChange<string> _onYourRefChange;
		protected event OnFieldChange<string> _onSearchnameChange;
		protected event OnFieldChange<string> _onAttentionChange;
		protected event OnFieldChange<int> _onTextIdChange;
		protected event OnFieldChange<int> _onArchiveProviderChange;
		protected event OnFieldChange<int> _onAppointmentIdChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;
		protected event OnFieldChange<string> _onExtrefChange;
		protected event OnFieldChange<int> _onUserdefIdChange;
		protected event OnFieldChange<int> _onUserdef2IdChange;
		protected event OnFieldChange<int> _onSnumChange;
		protected event OnFieldChange<string> _onExtUrlChange;
		protected event OnFieldChange<int> _onContentSetCountChange;

        /// <summary>
		/// Constructor
		/// </summary>
        protected internal DocumentRow(DocumentRowIdxBase idx)
            : base(idx)
        {
			// With no index, the table info comes from TablesInfo. With an index, the row takes
			// the index's table info, which is the same object the index builds its restriction
			// from.
			if (idx == null)
				_tableInfo = TablesInfo.GetDocumentTableInfo();
            else
                _tableInfo = idx.TableInfo;
        }

        /// <summary>Creates a new instance of <see cref="T:DocumentRow" />.</summary>
        /// <exception cref="T:ZenreTix.Exceptions.SoClassConfigException">Security error in DocumentRow</exception>
        /// <returns>A new instance of <see cref="T:DocumentRow" />.</returns>
        /// <preliminary />
        public static DocumentRow CreateNew()
        {
            // The factory result is cast to DocumentRow; the cast throws InvalidCastException if
            // the factory returns an object of another type.
            return (DocumentRow)ClassFactory.Create(typeof(DocumentRow));
        }

        /// <summary>
		/// Instantiate the class <see cref="DocumentRow"/> from the reader
		/// object as supplied. If the values of the reader do not originate
		/// from <see cref="DocumentRow"/>, the result is undefined...
		/// It is up to the caller to provide the correct reader object.
		/// </summary>
		/// <param name="reader">Invariant</param>
		/// <param name="tableInfo">The table info.</param>
		public static DocumentRow GetFromReader(SoDataReader reader, DocumentTableInfo tableInfo)
		{
			// A row is always created, even when nothing is loaded. If the reader yields null for
			// DocumentId, Load is skipped and the caller gets an empty row whose IsNew is true,
			// not null.
			DocumentRow result = DocumentRow.CreateNew();

            // Don't create a row if the raeder is not on a valid position.
            if (reader[tableInfo.DocumentId] != null)            
                result.Load(reader, tableInfo); 

			// The row is either loaded from the reader or left at its defaults, depending on the
			// check above.
			return result;
		}


        /// <summary>
        /// Async version of <see cref="GetFromCustomSearch"/>.
        /// </summary>
        /// <remarks>
        /// <see cref="GetFromCustomSearch"/> for documentation of arguments and exceptions.
        /// </remarks>
        public static async System.Threading.Tasks.Task<DocumentRow> GetFromCustomSearchAsync(
            DocumentRow.CustomSearch query,
        System.Threading.CancellationToken cancellationToken = default        )
        {
            // The search's restriction and ordering decide which row is loaded. The cancellation
            // token is passed through unchanged.
            return await query.ToDocumentRowAsync(cancellationToken);
        }

        /// <summary>
        /// Get a <c>DocumentRow</c> by its primary key.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<DocumentRow> GetFromIdxDocumentIdAsync(
            global::System.Int32 documentId,
        System.Threading.CancellationToken cancellationToken = default        )
        {
            // Wraps the key in a primary-key index whose restriction is DocumentId equal to
            // documentId, then loads one row through it. The CreateSyncVersion attribute on this
            // method asks the sync-method generator to emit a synchronous counterpart.
            DocumentRow.IdxDocumentId query = new DocumentRow.IdxDocumentId(documentId);
            return await query.ToDocumentRowAsync(cancellationToken);
        }

        /// <summary>
        /// Get a <c>DocumentRow</c> from a custom search.
        /// </summary>
        public static DocumentRow GetFromCustomSearch(
            DocumentRow.CustomSearch query)
        {
            // Synchronous form of GetFromCustomSearchAsync; it uses the index's synchronous
            // RowLoad path.
            return query.ToDocumentRow();
        }

        /// <summary>
        /// Names are matched after lower-casing with the invariant culture and removing
        /// underscores, so "Our_Ref", "OURREF" and "ourref" all reach OurRef; any other name throws
        /// ArgumentException. Reads and writes go through the public properties, so read masking,
        /// write demands and change events apply exactly as with direct property use.
        /// </summary>
        public override object this[string fieldName]
		{
			get
			{
				// A null fieldName throws NullReferenceException here, before the switch is
				// reached.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "documentid":
						// DocumentId is returned without any read-right check, unlike most of the
						// fields that follow.
						return this.DocumentId;
						
					case "applicationid":
						return this.ApplicationId;
						
					case "name":
						return this.Name;
						
					case "header":
						return this.Header;
						
					case "ourref":
						return this.OurRef;
						
					case "yourref":
						return this.YourRef;
						
					case "searchname":
						return this.Searchname;
						
					case "attention":
						return this.Attention;
						
					case "textid":
						// Through the TextId property, this returns 0 when the caller lacks read
						// right and the row is not saving.
						return this.TextId;
						
					case "archiveprovider":
						return this.ArchiveProvider;
						
					case "appointmentid":
						return this.AppointmentId;
						
					case "registered":
						// Through the Registered property, this returns DateTime.MinValue when
						// read right is missing and the row is not saving.
						return this.Registered;
						
					case "registeredassociateid":
						return this.RegisteredAssociateId;
						
					case "updated":
						return this.Updated;
						
					case "updatedassociateid":
						return this.UpdatedAssociateId;
						
					case "updatedcount":
						return this.UpdatedCount;
						
					case "extref":
						return this.Extref;
						
					case "userdefid":
						return this.UserdefId;
						
					case "userdef2id":
						return this.Userdef2Id;
						
					case "snum":
						// Snum has no right check, so this always returns the current value.
						return this.Snum;
						
					case "exturl":
						return this.ExtUrl;
						
					case "contentsetcount":
						return this.ContentSetCount;
						
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			// Values are unboxed with exact casts: a boxed long throws InvalidCastException for an
			// int field, and a null throws NullReferenceException for int, short and DateTime
			// fields, while a null string is accepted and stored.
			set
			{
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "documentid":
                        // The key cannot be set by name. It is changed instead through
                        // SetPrimaryKey, SetRowAsNew or the primary-key index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "applicationid":
                        // Assigning the value that is already current is a no-op in the property,
                        // so no write right is demanded and no event fires.
                        this.ApplicationId = (int)value;
                        break;

                    case "name":
                        this.Name = (string)value;
                        break;

                    case "header":
                        this.Header = (string)value;
                        break;

                    case "ourref":
                        this.OurRef = (string)value;
                        break;

                    case "yourref":
                        this.YourRef = (string)value;
                        break;

                    case "searchname":
                        this.Searchname = (string)value;
                        break;

                    case "attention":
                        this.Attention = (string)value;
                        break;

                    case "textid":
                        this.TextId = (int)value;
                        break;

                    case "archiveprovider":
                        this.ArchiveProvider = (int)value;
                        break;

                    case "appointmentid":
                        this.AppointmentId = (int)value;
                        break;

                    case "registered":
                        this.Registered = (DateTime)value;
                        break;

                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;

                    case "updated":
                        this.Updated = (DateTime)value;
                        break;

                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;

                    case "updatedcount":
                        // UpdatedCount needs a boxed short; a boxed int such as 1 throws
                        // InvalidCastException even though the number would fit.
                        this.UpdatedCount = (short)value;
                        break;

                    case "extref":
                        this.Extref = (string)value;
                        break;

                    case "userdefid":
                        this.UserdefId = (int)value;
                        break;

                    case "userdef2id":
                        this.Userdef2Id = (int)value;
                        break;

                    case "snum":
                        this.Snum = (int)value;
                        break;

                    case "exturl":
                        this.ExtUrl = (string)value;
                        break;

                    case "contentsetcount":
                        this.ContentSetCount = (int)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
			}
		}

		/// <summary>
		/// Partly internal method!
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name matching and casts as the indexer setter and also routes through
			// the properties, so write rights are still demanded and change events still raised.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "documentid":
                    // The primary key is refused here just as in the indexer setter.
                    throw new SoException("It is not possible assign a value to the primary key.", true);

				case "applicationid":
					this.ApplicationId = (int)value;
					break;

				case "name":
					this.Name = (string)value;
					break;

				case "header":
					this.Header = (string)value;
					break;

				case "ourref":
					this.OurRef = (string)value;
					break;

				case "yourref":
					this.YourRef = (string)value;
					break;

				case "searchname":
					this.Searchname = (string)value;
					break;

				case "attention":
					this.Attention = (string)value;
					break;

				case "textid":
					this.TextId = (int)value;
					break;

				case "archiveprovider":
					this.ArchiveProvider = (int)value;
					break;

				case "appointmentid":
					this.AppointmentId = (int)value;
					break;

				case "registered":
					this.Registered = (DateTime)value;
					break;

				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;

				case "updated":
					this.Updated = (DateTime)value;
					break;

				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;

				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;

				case "extref":
					this.Extref = (string)value;
					break;

				case "userdefid":
					this.UserdefId = (int)value;
					break;

				case "userdef2id":
					this.Userdef2Id = (int)value;
					break;

				case "snum":
					this.Snum = (int)value;
					break;

				case "exturl":
					this.ExtUrl = (string)value;
					break;

				case "contentsetcount":
					this.ContentSetCount = (int)value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The field must belong to this row's table. For a loaded row, the field's parent must
			// be the very same TableInfo object; for a new row, IsSameTable is enough. Because &&
			// binds tighter than ||, these are the only two accepted cases, and any other field
			// falls through to return null.
			if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "documentid":
                        // Persisted values are masked by read rights but not by IsSaving. Without
                        // read right, the caller gets 0, an empty string or DateTime.MinValue
                        // instead of the stored value, even in the middle of a save.
                        return this._sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) ? this._persistedDocumentId : 0;

					case "applicationid":
			            return this._sentries.FieldRight(_tableInfo.ApplicationId).CanDo(EFieldRight.Read) ? this._persistedApplicationId : 0;


					case "name":
						return this._sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? this._persistedName : string.Empty;

					case "header":
						return this._sentries.FieldRight(_tableInfo.Header).CanDo(EFieldRight.Read) ? this._persistedHeader : string.Empty;

					case "ourref":
						return this._sentries.FieldRight(_tableInfo.OurRef).CanDo(EFieldRight.Read) ? this._persistedOurRef : string.Empty;

					case "yourref":
						return this._sentries.FieldRight(_tableInfo.YourRef).CanDo(EFieldRight.Read) ? this._persistedYourRef : string.Empty;

					case "searchname":
						return this._sentries.FieldRight(_tableInfo.Searchname).CanDo(EFieldRight.Read) ? this._persistedSearchname : string.Empty;

					case "attention":
						return this._sentries.FieldRight(_tableInfo.Attention).CanDo(EFieldRight.Read) ? this._persistedAttention : string.Empty;

					case "textid":
                        return this._sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? this._persistedTextId : 0;

					case "archiveprovider":
                        return this._sentries.FieldRight(_tableInfo.ArchiveProvider).CanDo(EFieldRight.Read) ? this._persistedArchiveProvider : 0;

					case "appointmentid":
                        return this._sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? this._persistedAppointmentId : 0;

					case "registered":
						return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue;

					case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;

					case "updated":
						return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue;

					case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;

					case "updatedcount":
                        // The fallback zero is cast to short so the boxed result has the field's
                        // own type whether or not read right is granted.
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;

					case "extref":
						return this._sentries.FieldRight(_tableInfo.Extref).CanDo(EFieldRight.Read) ? this._persistedExtref : string.Empty;

					case "userdefid":
                        return this._sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? this._persistedUserdefId : 0;

					case "userdef2id":
                        return this._sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? this._persistedUserdef2Id : 0;

					case "snum":
                        return this._sentries.FieldRight(_tableInfo.Snum).CanDo(EFieldRight.Read) ? this._persistedSnum : 0;

					case "exturl":
						return this._sentries.FieldRight(_tableInfo.ExtUrl).CanDo(EFieldRight.Read) ? this._persistedExtUrl : string.Empty;

					case "contentsetcount":
                        return this._sentries.FieldRight(_tableInfo.ContentSetCount).CanDo(EFieldRight.Read) ? this._persistedContentSetCount : 0;

					default:
						// An unknown name for a field of a matching table throws, whereas a field
						// from another table returns null below.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Reached only when the field's table does not match this row under the identity or
			// IsSameTable test above.
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// A value counts as known when the field belongs to this row's table, by the same test
			// as GetPersistedFieldValue, and the caller has read right on it. It does not depend
			// on whether the row was ever loaded.
			if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) 
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "documentid":
                        return this._sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read);

					case "applicationid":
                        return this._sentries.FieldRight(_tableInfo.ApplicationId).CanDo(EFieldRight.Read);

					case "name":
						return this._sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

					case "header":
						return this._sentries.FieldRight(_tableInfo.Header).CanDo(EFieldRight.Read);

					case "ourref":
						return this._sentries.FieldRight(_tableInfo.OurRef).CanDo(EFieldRight.Read);

					case "yourref":
						return this._sentries.FieldRight(_tableInfo.YourRef).CanDo(EFieldRight.Read);

					case "searchname":
						return this._sentries.FieldRight(_tableInfo.Searchname).CanDo(EFieldRight.Read);

					case "attention":
						return this._sentries.FieldRight(_tableInfo.Attention).CanDo(EFieldRight.Read);

					case "textid":
                        return this._sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);

					case "archiveprovider":
                        return this._sentries.FieldRight(_tableInfo.ArchiveProvider).CanDo(EFieldRight.Read);

					case "appointmentid":
                        return this._sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);

					case "registered":
						return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);

					case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

					case "updated":
						return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);

					case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);

					case "updatedcount":
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);

					case "extref":
						return this._sentries.FieldRight(_tableInfo.Extref).CanDo(EFieldRight.Read);

					case "userdefid":
                        return this._sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read);

					case "userdef2id":
                        return this._sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read);

					case "snum":
                        return this._sentries.FieldRight(_tableInfo.Snum).CanDo(EFieldRight.Read);

					case "exturl":
						return this._sentries.FieldRight(_tableInfo.ExtUrl).CanDo(EFieldRight.Read);

					case "contentsetcount":
                        return this._sentries.FieldRight(_tableInfo.ContentSetCount).CanDo(EFieldRight.Read);
				}
			}

			// Unmatched names have no default case and end up here, so this method returns false
			// where GetPersistedFieldValue would throw.
			return false;
		}


		/// <summary>
		/// Gets the <c>TableInfo</c> <c>Strategy</c> pattern of the <c>DocumentRow</c>.
		/// </summary>
		public override TableInfo TableInfo
		{
			// Returns the DocumentTableInfo held in _tableInfo, typed as the base TableInfo.
			// DocumentTableInfo below returns the same object with its specific type.
			get { return _tableInfo; }
		}

        /// <summary>
		/// Gets the <see cref="ZenreTix.CRM.Data.DocumentTableInfo"> <c>TableInfo</c></see> <c>Strategy</c> pattern of the <c>Row</c>.
		/// </summary>
		public ZenreTix.CRM.Data.DocumentTableInfo DocumentTableInfo
		{
             // Same object as TableInfo, so it reflects any table info that OnLoad assigned.
             get { return _tableInfo; }
		}


        /// <summary>
        /// Handles the defaults, see <see cref="ZenreTix.CRM.Rows.RowDefaulter"/> for details.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(
            DefaulterStrategy strategy,
        System.Threading.CancellationToken cancellationToken = default        )
        {
            // Defaulting is delegated entirely to RowDefaulter, which receives this row and the
            // chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


		/// <summary>
		/// Gives string representation of the row.
		/// Mostly used for debugging.
		/// </summary>
		public override string ToString()
		{
            // Reads the backing fields directly, so string values the caller may not read still
            // appear. Only non-empty strings are listed, each followed by ", ". For example, a new
            // row with Name "Memo" and nothing else set gives "Document [New] [Dirty] (0) Memo, ".
            string str = "Document ";
			if (this.IsNew)
				str += "[New] ";
			if (this.IsDirty)
				str += "[Dirty] ";
			// Uses the DocumentId property, which is the current key, so an unsaved row shows 0,
			// or -1 after SetRowAsNew.
			str += "(" + this.DocumentId + ") ";

			if (this._currentName != string.Empty) 
				str += this._currentName + ", ";

			if (this._currentHeader != string.Empty) 
				str += this._currentHeader + ", ";

			if (this._currentOurRef != string.Empty) 
				str += this._currentOurRef + ", ";

			if (this._currentYourRef != string.Empty) 
				str += this._currentYourRef + ", ";

			if (this._currentSearchname != string.Empty) 
				str += this._currentSearchname + ", ";

			if (this._currentAttention != string.Empty) 
				str += this._currentAttention + ", ";

			if (this._currentExtref != string.Empty) 
				str += this._currentExtref + ", ";

			// A null ExtUrl differs from string.Empty, so it passes this test and adds just ", "
			// to the text.
			if (this._currentExtUrl != string.Empty) 
				str += this._currentExtUrl + ", ";

			return str;
		}

		/// <summary>
		/// Gets the <see cref="Parameter"/> pointing to the <see cref="TableRowBase"/>
		/// object's <see cref="FieldInfo"> primary key</see> in the table of
		/// the running database.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
            // Convert.ToInt32 returns the int unchanged. The parameter is built from the current
            // key, which InnerFieldValuePairs requires to equal the persisted key on the update
            // path.
            get { return S.Parameter(Convert.ToInt32(this._currentDocumentId)); }
		}

		/// <summary>
		/// Gets the <see cref="FieldInfo"> primary key</see> in the table of
		/// the running database.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			// The key field comes from the table info the row currently holds.
			get { return _tableInfo.DocumentId; }
		}

		/// <summary>
		/// Returns a value indicatin whether the row is new.
		/// </summary>
		public override bool IsNew
		{
            // A row counts as new exactly while its persisted key is 0. That holds before loading
            // and after SetRowAsNew, and ends once OnLoad or a successful save stores a non-zero
            // key.
            get { return (this._persistedDocumentId == 0); }
		}

        /// <summary>
        /// Marks the row so that it is saved as a new row, regardless of the
        /// current value of <see cref="DocumentRow.IsNew"/>
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true. Setting the current key to -1 keeps the
            // two keys different, so IsDirty stays true even if no other field changed, and the
            // insert's field list carries DocumentId -1.
            this._persistedDocumentId = 0;
            this._currentDocumentId = -1;
        }

		/// <summary>
		/// Returns a value indicating whether there is any unsaved changes to 
		/// this row.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// Compares every current value with its persisted counterpart, including the key.
				// Strings use value equality, so an empty string and null count as different; a
				// null assigned to a loaded empty field makes the row dirty.
				return (
                    (this._currentDocumentId != _persistedDocumentId) ||
					(this._currentApplicationId != _persistedApplicationId) ||
					(this._currentName != _persistedName) ||
					(this._currentHeader != _persistedHeader) ||
					(this._currentOurRef != _persistedOurRef) ||
					(this._currentYourRef != _persistedYourRef) ||
					(this._currentSearchname != _persistedSearchname) ||
					(this._currentAttention != _persistedAttention) ||
					(this._currentTextId != _persistedTextId) ||
					(this._currentArchiveProvider != _persistedArchiveProvider) ||
					(this._currentAppointmentId != _persistedAppointmentId) ||
					(this._currentRegistered != _persistedRegistered) ||
					(this._currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
					(this._currentUpdated != _persistedUpdated) ||
					(this._currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
					(this._currentUpdatedCount != _persistedUpdatedCount) ||
					(this._currentExtref != _persistedExtref) ||
					(this._currentUserdefId != _persistedUserdefId) ||
					(this._currentUserdef2Id != _persistedUserdef2Id) ||
					(this._currentSnum != _persistedSnum) ||
					(this._currentExtUrl != _persistedExtUrl) ||
					(this._currentContentSetCount != _persistedContentSetCount)
                );
            }
		}

		/// <summary>
		/// Gets the <see cref="ArgumentParameterCollection"/> containing
		/// only those <see cref="FieldInfo"> fields</see> which should be
		/// updated in the table when the <see cref="TableRowBase"/> is saved.
		/// When IsNew == true, this means that ALL fields will be altered.
		/// When IsNew == false, only the dirty fields will be altered.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on every read, so it reflects the field values as
				// they are at that moment.
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();

				// For a new row every field is sent, including unchanged defaults, together with
				// whatever the current key holds: 0, -1 after SetRowAsNew, or a value given
				// through SetPrimaryKey.
				if (this.IsNew)
				{
                    pairs[_tableInfo.DocumentId] = S.Parameter(this._currentDocumentId);
					pairs[_tableInfo.ApplicationId] = S.Parameter(this._currentApplicationId);
					pairs[_tableInfo.Name] = S.Parameter(this._currentName);
					pairs[_tableInfo.Header] = S.Parameter(this._currentHeader);
					pairs[_tableInfo.OurRef] = S.Parameter(this._currentOurRef);
					pairs[_tableInfo.YourRef] = S.Parameter(this._currentYourRef);
					pairs[_tableInfo.Searchname] = S.Parameter(this._currentSearchname);
					pairs[_tableInfo.Attention] = S.Parameter(this._currentAttention);
					pairs[_tableInfo.TextId] = S.Parameter(this._currentTextId);
					pairs[_tableInfo.ArchiveProvider] = S.Parameter(this._currentArchiveProvider);
					pairs[_tableInfo.AppointmentId] = S.Parameter(this._currentAppointmentId);
					pairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					// UpdatedCount alone is passed with an extra true flag, both here and in the
					// update branch.
					pairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					pairs[_tableInfo.Extref] = S.Parameter(this._currentExtref);
					pairs[_tableInfo.UserdefId] = S.Parameter(this._currentUserdefId);
					pairs[_tableInfo.Userdef2Id] = S.Parameter(this._currentUserdef2Id);
					pairs[_tableInfo.Snum] = S.Parameter(this._currentSnum);
					pairs[_tableInfo.ExtUrl] = S.Parameter(this._currentExtUrl);
					pairs[_tableInfo.ContentSetCount] = S.Parameter(this._currentContentSetCount);
				}
				else
				{
                    // The update branch requires the current and persisted keys to match and
                    // throws SoIllegalOperationException otherwise. The key itself is never added
                    // to the update's field list.
                    if (this._currentDocumentId != _persistedDocumentId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Document.DocumentId) should be the same for an SQL UPDATE command!", true);
                    }

					// Only changed fields are added. For example, after loading a row and setting
					// Name from "A" to "B", the collection holds just the Name pair; setting it
					// back to "A" before saving leaves the collection empty.
					if (this._currentApplicationId != _persistedApplicationId)
					{
                        pairs[_tableInfo.ApplicationId] = S.Parameter(this._currentApplicationId);
					}

					if (this._currentName != _persistedName)
					{
                        pairs[_tableInfo.Name] = S.Parameter(this._currentName);
					}

					if (this._currentHeader != _persistedHeader)
					{
                        pairs[_tableInfo.Header] = S.Parameter(this._currentHeader);
					}

					if (this._currentOurRef != _persistedOurRef)
					{
                        pairs[_tableInfo.OurRef] = S.Parameter(this._currentOurRef);
					}

					if (this._currentYourRef != _persistedYourRef)
					{
                        pairs[_tableInfo.YourRef] = S.Parameter(this._currentYourRef);
					}

					if (this._currentSearchname != _persistedSearchname)
					{
                        pairs[_tableInfo.Searchname] = S.Parameter(this._currentSearchname);
					}

					if (this._currentAttention != _persistedAttention)
					{
                        pairs[_tableInfo.Attention] = S.Parameter(this._currentAttention);
					}

					if (this._currentTextId != _persistedTextId)
					{
                        pairs[_tableInfo.TextId] = S.Parameter(this._currentTextId);
					}

					if (this._currentArchiveProvider != _persistedArchiveProvider)
					{
                        pairs[_tableInfo.ArchiveProvider] = S.Parameter(this._currentArchiveProvider);
					}

					if (this._currentAppointmentId != _persistedAppointmentId)
					{
                        pairs[_tableInfo.AppointmentId] = S.Parameter(this._currentAppointmentId);
					}

					if (this._currentRegistered != _persistedRegistered)
					{
                        pairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					}

					if (this._currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					}

					if (this._currentUpdated != _persistedUpdated)
					{
                        pairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					}

					if (this._currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					}

					if (this._currentUpdatedCount != _persistedUpdatedCount)
					{
                        // The same true flag as on the insert path accompanies UpdatedCount when
                        // it changed.
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					}

					if (this._currentExtref != _persistedExtref)
					{
                        pairs[_tableInfo.Extref] = S.Parameter(this._currentExtref);
					}

					if (this._currentUserdefId != _persistedUserdefId)
					{
                        pairs[_tableInfo.UserdefId] = S.Parameter(this._currentUserdefId);
					}

					if (this._currentUserdef2Id != _persistedUserdef2Id)
					{
                        pairs[_tableInfo.Userdef2Id] = S.Parameter(this._currentUserdef2Id);
					}

					if (this._currentSnum != _persistedSnum)
					{
                        pairs[_tableInfo.Snum] = S.Parameter(this._currentSnum);
					}

					if (this._currentExtUrl != _persistedExtUrl)
					{
                        pairs[_tableInfo.ExtUrl] = S.Parameter(this._currentExtUrl);
					}

					if (this._currentContentSetCount != _persistedContentSetCount)
					{
                        pairs[_tableInfo.ContentSetCount] = S.Parameter(this._currentContentSetCount);
					}

				}
				// The collection may be empty for a loaded row with no changes.
				return pairs;
			}
		}

		/// <summary>
		/// Read-only and not masked by read rights. It exposes the current key, which may be 0 or
		/// -1 for a row not yet saved.
		/// </summary>
		public virtual int DocumentId
		{
			get { return _currentDocumentId; }
		}

		public virtual int ApplicationId
		{
			get 
			{
				// Without read right the getter returns 0 instead of the value, except while
				// IsSaving is true, when the stored value is returned. The other guarded getters
				// follow the same rule with their own empty value.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.ApplicationId).CanDo(EFieldRight.Read))
			        {
                        return 0;
                    }

                return this._currentApplicationId; 
			}
			set
			{
				// Nothing happens when the value is unchanged, so no right is demanded and no
				// event fires. Otherwise DemandRight runs first, and if it throws, neither the
				// event nor the assignment happens.
				if (this._currentApplicationId != value)
				{
                    this._sentries.FieldRight(_tableInfo.ApplicationId).DemandRight(EFieldRight.Write);
					// Handlers receive the row, the persisted value, the old current value and the
					// new value. They run before the field is assigned, so reading the property
					// inside a handler still returns the old value.
					_onApplicationIdChange?.Invoke(this, _persistedApplicationId, this._currentApplicationId, value);
					this._currentApplicationId = value;
				}
			}
		}
		public virtual string Name
		{
			get 
			{
				// Without read right, and outside a save, the name reads as an empty string, which
				// a caller cannot tell apart from a truly empty name.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentName; 
			}
			set
			{
				// String comparison is by value, so assigning an equal but separate string
				// instance is treated as no change.
				if (this._currentName != value)
				{
                    this._sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
					_onNameChange?.Invoke(this, _persistedName, this._currentName, value);
					this._currentName = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Header.
		/// </summary>
		public virtual string Header
		{
			get 
			{
				// Header follows the same masking rule as Name, returning an empty string.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Header).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentHeader; 
			}
			set
			{
				if (this._currentHeader != value)
				{
                    this._sentries.FieldRight(_tableInfo.Header).DemandRight(EFieldRight.Write);
					_onHeaderChange?.Invoke(this, _persistedHeader, this._currentHeader, value);
					this._currentHeader = value;
				}
			}
		}
        /// <summary>
		/// Gets or sets the OurRef.
		/// </summary>
		public virtual string OurRef
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.OurRef).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentOurRef; 
			}
			set
			{
				if (this._currentOurRef != value)
				{
                    this._sentries.FieldRight(_tableInfo.OurRef).DemandRight(EFieldRight.Write);
					_onOurRefChange?.Invoke(this, _persistedOurRef, this._currentOurRef, value);
					this._currentOurRef = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the YourRef.
		/// </summary>
		public virtual string YourRef
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.YourRef).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentYourRef; 
			}
			set
			{
				if (this._currentYourRef != value)
				{
                    this._sentries.FieldRight(_tableInfo.YourRef).DemandRight(EFieldRight.Write);
					_onYourRefChange?.Invoke(this, _persistedYourRef, this._currentYourRef, value);
					this._currentYourRef = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Searchname.
		/// </summary>
		public virtual string Searchname
		{
			get 
			{
				// Searchname is guarded the same way; without read right and outside a save it
				// reads as empty.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Searchname).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentSearchname; 
			}
			set
			{
				if (this._currentSearchname != value)
				{
                    this._sentries.FieldRight(_tableInfo.Searchname).DemandRight(EFieldRight.Write);
					_onSearchnameChange?.Invoke(this, _persistedSearchname, this._currentSearchname, value);
					this._currentSearchname = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Attention.
		/// </summary>
		public virtual string Attention
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Attention).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentAttention; 
			}
			set
			{
				if (this._currentAttention != value)
				{
                    this._sentries.FieldRight(_tableInfo.Attention).DemandRight(EFieldRight.Write);
					_onAttentionChange?.Invoke(this, _persistedAttention, this._currentAttention, value);
					this._currentAttention = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the TextId.
		/// </summary>
		public virtual int TextId
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
			        {
                        return 0;
                    }

                return this._currentTextId; 
			}
			set
			{
				// Write right on TextId is demanded only when the number actually changes.
				if (this._currentTextId != value)
				{
                    this._sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);
					_onTextIdChange?.Invoke(this, _persistedTextId, this._currentTextId, value);
					this._currentTextId = value;
				}
			}
		}
        /// <summary>
		/// Gets or sets the ArchiveProvider.
		/// </summary>
		public virtual int ArchiveProvider
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.ArchiveProvider).CanDo(EFieldRight.Read))
			        {
                        return 0;
                    }

                return this._currentArchiveProvider; 
			}
			set
			{
				if (this._currentArchiveProvider != value)
				{
                    this._sentries.FieldRight(_tableInfo.ArchiveProvider).DemandRight(EFieldRight.Write);
					_onArchiveProviderChange?.Invoke(this, _persistedArchiveProvider, this._currentArchiveProvider, value);
					this._currentArchiveProvider = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the AppointmentId.
		/// </summary>
		public virtual int AppointmentId
		{
			// AppointmentId is read and written without any field-right check; only the change
			// event applies.
			get { return _currentAppointmentId; }
			set
			{
				if (this._currentAppointmentId != value)
				{
					_onAppointmentIdChange?.Invoke(this, _persistedAppointmentId, this._currentAppointmentId, value);
					this._currentAppointmentId = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Registered.
		/// </summary>
		public virtual DateTime Registered
		{
			get 
			{
				// DateTime fields fall back to DateTime.MinValue, the same value a new row holds
				// before anything is assigned.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
			        {
                        return System.DateTime.MinValue;
                    }

                return this._currentRegistered; 
			}
			set
			{
				if (this._currentRegistered != value)
				{
                    this._sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_onRegisteredChange?.Invoke(this, _persistedRegistered, this._currentRegistered, value);
					this._currentRegistered = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the RegisteredAssociateId.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
			        {
                        return 0;
                    }

                return this._currentRegisteredAssociateId; 
			}
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
                    this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_onRegisteredAssociateIdChange?.Invoke(this, _persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					this._currentRegisteredAssociateId = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Updated.
		/// </summary>
		public virtual DateTime Updated
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
			        {
                        return System.DateTime.MinValue;
                    }

                return this._currentUpdated; 
			}
			set
			{
				if (this._currentUpdated != value)
				{
                    this._sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_onUpdatedChange?.Invoke(this, _persistedUpdated, this._currentUpdated, value);
					this._currentUpdated = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the UpdatedAssociateId.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
			        {
                        return 0;
                    }

                return this._currentUpdatedAssociateId; 
			}
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
                    this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_onUpdatedAssociateIdChange?.Invoke(this, _persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					this._currentUpdatedAssociateId = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the UpdatedCount.
		/// </summary>
		public virtual short UpdatedCount
		{
			get 
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
			        {
                        // The literal 0 converts implicitly to short, the property's type.
                        return 0;
                    }

                return this._currentUpdatedCount; 
			}
			set
			{
				if (this._currentUpdatedCount != value)
				{
                    this._sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, this._currentUpdatedCount, value);
					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Typed view of UpdatedCount. Reading casts the short to DocumentLockSemantics and writing
		/// casts it back, both through the UpdatedCount property, so its read masking, write demand
		/// and change event apply here too.
		/// </summary>
		public DocumentLockSemantics LockSemantics
		{
			// Without read right, and outside a save, UpdatedCount reads 0, so this yields the
			// enum value for 0.
			get { return (DocumentLockSemantics) this.UpdatedCount; }
			// The enum value is cast to short, so its numeric value must fit in a short to
			// round-trip unchanged.
			set { this.UpdatedCount = (short) value; }
		}

		

        /// <summary>
		/// Gets or sets the Extref.
		/// </summary>
		public virtual string Extref
		{
			get 
			{
				// Extref follows the guarded pattern, returning an empty string when read right is
				// missing.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.Extref).CanDo(EFieldRight.Read))
			        {
                        return string.Empty;
                    }

                return this._currentExtref; 
			}
			set
			{
				if (this._currentExtref != value)
				{
                    this._sentries.FieldRight(_tableInfo.Extref).DemandRight(EFieldRight.Write);
					_onExtrefChange?.Invoke(this, _persistedExtref, this._currentExtref, value);
					this._currentExtref = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the UserdefId.
		/// </summary>
		public virtual int UserdefId
		{
			// UserdefId, Userdef2Id, Snum, ExtUrl and ContentSetCount have plain accessors like
			// AppointmentId: no right checks, only the change event.
			get { return _currentUserdefId; }
			set
			{
				if (this._currentUserdefId != value)
				{
					_onUserdefIdChange?.Invoke(this, _persistedUserdefId, this._currentUserdefId, value);
					this._currentUserdefId = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Userdef2Id.
		/// </summary>
		public virtual int Userdef2Id
		{
			get { return _currentUserdef2Id; }
			set
			{
				if (this._currentUserdef2Id != value)
				{
					_onUserdef2IdChange?.Invoke(this, _persistedUserdef2Id, this._currentUserdef2Id, value);
					this._currentUserdef2Id = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the Snum.
		/// </summary>
		public virtual int Snum
		{
			get { return _currentSnum; }
			set
			{
				if (this._currentSnum != value)
				{
					_onSnumChange?.Invoke(this, _persistedSnum, this._currentSnum, value);
					this._currentSnum = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the ExtUrl.
		/// </summary>
		public virtual string ExtUrl
		{
			// Returns the backing field even when it is null, unlike the guarded string getters,
			// which can only substitute an empty string when masking.
			get { return _currentExtUrl; }
			set
			{
				if (this._currentExtUrl != value)
				{
					_onExtUrlChange?.Invoke(this, _persistedExtUrl, this._currentExtUrl, value);
					this._currentExtUrl = value;
				}
			}
		}

        /// <summary>
		/// Gets or sets the ContentSetCount.
		/// </summary>
		public virtual int ContentSetCount
		{
			get { return _currentContentSetCount; }
			set
			{
				if (this._currentContentSetCount != value)
				{
					_onContentSetCountChange?.Invoke(this, _persistedContentSetCount, this._currentContentSetCount, value);
					this._currentContentSetCount = value;
				}
			}
		}

		/// <summary>
		/// The public add and remove accessors forward subscriptions to the protected events that
		/// the setters raise. Adding the same handler twice makes it run twice, as with any
		/// combined delegate.
		/// </summary>
		public event OnFieldChange<int> OnApplicationIdChange
		{
			add { _onApplicationIdChange += value; }
			remove { _onApplicationIdChange -= value; }
		}
		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}
		public event OnFieldChange<string> OnHeaderChange
		{
			add { _onHeaderChange += value; }
			remove { _onHeaderChange -= value; }
		}
		public event OnFieldChange<string> OnOurRefChange
		{
			add { _onOurRefChange += value; }
			remove { _onOurRefChange -= value; }
		}
		public event OnFieldChange<string> OnYourRefChange
		{
			add { _onYourRefChange += value; }
			remove { _onYourRefChange -= value; }
		}
		public event OnFieldChange<string> OnSearchnameChange
		{
			add { _onSearchnameChange += value; }
			remove { _onSearchnameChange -= value; }
		}
		public event OnFieldChange<string> OnAttentionChange
		{
			add { _onAttentionChange += value; }
			remove { _onAttentionChange -= value; }
		}
		public event OnFieldChange<int> OnTextIdChange
		{
			add { _onTextIdChange += value; }
			remove { _onTextIdChange -= value; }
		}
		public event OnFieldChange<int> OnArchiveProviderChange
		{
			add { _onArchiveProviderChange += value; }
			remove { _onArchiveProviderChange -= value; }
		}
		public event OnFieldChange<int> OnAppointmentIdChange
		{
			add { _onAppointmentIdChange += value; }
			remove { _onAppointmentIdChange -= value; }
		}
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}
		public event OnFieldChange<string> OnExtrefChange
		{
			add { _onExtrefChange += value; }
			remove { _onExtrefChange -= value; }
		}
		public event OnFieldChange<int> OnUserdefIdChange
		{
			add { _onUserdefIdChange += value; }
			remove { _onUserdefIdChange -= value; }
		}
		public event OnFieldChange<int> OnUserdef2IdChange
		{
			add { _onUserdef2IdChange += value; }
			remove { _onUserdef2IdChange -= value; }
		}
		public event OnFieldChange<int> OnSnumChange
		{
			add { _onSnumChange += value; }
			remove { _onSnumChange -= value; }
		}
		public event OnFieldChange<string> OnExtUrlChange
		{
			add { _onExtUrlChange += value; }
			remove { _onExtUrlChange -= value; }
		}
		public event OnFieldChange<int> OnContentSetCountChange
		{
			add { _onContentSetCountChange += value; }
			remove { _onContentSetCountChange -= value; }
		}

		/// <summary>
		/// Resets the <c>DocumentRow</c>
		/// object to the persisted values. This is used to cancel changes made
		/// / current values of the columns of the <c>DocumentRow</c>
		/// object. This method can also be used to give the
		/// <c>DocumentRow</c> a "Refresh" function.
		/// </summary>
		protected override void Reset()
		{
			// Copying persisted values into current ones discards unsaved edits by writing the
			// fields directly, so no rights are demanded and no change events are raised;
			// afterwards IsDirty is false. After SetRowAsNew this also turns the -1 key back into
			// 0.
			this._currentDocumentId = _persistedDocumentId;
			this._currentApplicationId = _persistedApplicationId;
			this._currentName = _persistedName;
			this._currentHeader = _persistedHeader;
			this._currentOurRef = _persistedOurRef;
			this._currentYourRef = _persistedYourRef;
			this._currentSearchname = _persistedSearchname;
			this._currentAttention = _persistedAttention;
			this._currentTextId = _persistedTextId;
			this._currentArchiveProvider = _persistedArchiveProvider;
			this._currentAppointmentId = _persistedAppointmentId;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
			this._currentExtref = _persistedExtref;
			this._currentUserdefId = _persistedUserdefId;
			this._currentUserdef2Id = _persistedUserdef2Id;
			this._currentSnum = _persistedSnum;
			this._currentExtUrl = _persistedExtUrl;
			this._currentContentSetCount = _persistedContentSetCount;
		}

		/// <summary>
		/// Called when the underlying <see cref="TableRowBase"/> is
		/// loaded from it's <see cref="TableInfo"/>. This ensures that values
		/// of the <see cref="TableInfo"/>'s fields are cached.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast assumes a DocumentTableInfo was passed; any other table info throws
			// InvalidCastException before any value is read.
			_tableInfo = (DocumentTableInfo) tableInfo;

			// Each column is unboxed with an exact cast, so the reader must yield int, string,
			// DateTime and short values of exactly these types; UpdatedCount must come back as a
			// short.
			_persistedDocumentId = (int)reader[_tableInfo.DocumentId];
			_persistedApplicationId = (int)reader[_tableInfo.ApplicationId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedHeader = (string)reader[_tableInfo.Header];
			_persistedOurRef = (string)reader[_tableInfo.OurRef];
			_persistedYourRef = (string)reader[_tableInfo.YourRef];
			_persistedSearchname = (string)reader[_tableInfo.Searchname];
			_persistedAttention = (string)reader[_tableInfo.Attention];
			_persistedTextId = (int)reader[_tableInfo.TextId];
			_persistedArchiveProvider = (int)reader[_tableInfo.ArchiveProvider];
			_persistedAppointmentId = (int)reader[_tableInfo.AppointmentId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedExtref = (string)reader[_tableInfo.Extref];
			_persistedUserdefId = (int)reader[_tableInfo.UserdefId];
			_persistedUserdef2Id = (int)reader[_tableInfo.Userdef2Id];
			_persistedSnum = (int)reader[_tableInfo.Snum];
			_persistedExtUrl = (string)reader[_tableInfo.ExtUrl];
			// This is the last column. The Reset call after it makes current equal persisted, so
			// the freshly loaded row is not dirty.
			_persistedContentSetCount = (int)reader[_tableInfo.ContentSetCount];

			// Sync current values to persisted values
			this.Reset();
		}

		/// <summary>
		/// Gets called by base class when the primary key is set.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
            // Only the current key changes. The persisted key stays 0, so the row remains new
            // until OnSavedAsync copies the current values across after a successful insert.
            this._currentDocumentId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(
            BatchSave batchSave)
        {
            // Adds nothing beyond the base save step.
            await base.OnSaveAsync(batchSave);
        }
        
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // Current values are promoted to persisted only on success and only for an insert or
            // update. For example, after an insert whose key was set to 42 through SetPrimaryKey,
            // the persisted key becomes 42 and IsNew turns false. On failure, or for another
            // SqlType, the differences remain and IsDirty stays true.
            if (bSucceeded)
            {
                // This function should only be called when the batch has been executed
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedDocumentId = _currentDocumentId;
                    _persistedApplicationId = _currentApplicationId;
                    _persistedName = _currentName;
                    _persistedHeader = _currentHeader;
                    _persistedOurRef = _currentOurRef;
                    _persistedYourRef = _currentYourRef;
                    _persistedSearchname = _currentSearchname;
                    _persistedAttention = _currentAttention;
                    _persistedTextId = _currentTextId;
                    _persistedArchiveProvider = _currentArchiveProvider;
                    _persistedAppointmentId = _currentAppointmentId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedExtref = _currentExtref;
                    _persistedUserdefId = _currentUserdefId;
                    _persistedUserdef2Id = _currentUserdef2Id;
                    _persistedSnum = _currentSnum;
                    _persistedExtUrl = _currentExtUrl;
                    _persistedContentSetCount = _currentContentSetCount;

                }
            }

           // The base handler runs after any copy, whether or not the save succeeded.
           await base.OnSavedAsync(bSucceeded);
        }

		/// <summary>
		/// Gets called by base class when the row is being validated.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
            // Each current field is passed by reference, so the validator can both check and
            // replace the value in place. Persisted values are not touched, so any value it
            // changes makes the row dirty.
            rowValidator.ValidateField(ref _currentDocumentId, _tableInfo.DocumentId);
			rowValidator.ValidateField(ref _currentApplicationId, _tableInfo.ApplicationId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentHeader, _tableInfo.Header);
			rowValidator.ValidateField(ref _currentOurRef, _tableInfo.OurRef);
			rowValidator.ValidateField(ref _currentYourRef, _tableInfo.YourRef);
			rowValidator.ValidateField(ref _currentSearchname, _tableInfo.Searchname);
			rowValidator.ValidateField(ref _currentAttention, _tableInfo.Attention);
			rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
			rowValidator.ValidateField(ref _currentArchiveProvider, _tableInfo.ArchiveProvider);
			rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentExtref, _tableInfo.Extref);
			rowValidator.ValidateField(ref _currentUserdefId, _tableInfo.UserdefId);
			rowValidator.ValidateField(ref _currentUserdef2Id, _tableInfo.Userdef2Id);
			rowValidator.ValidateField(ref _currentSnum, _tableInfo.Snum);
			rowValidator.ValidateField(ref _currentExtUrl, _tableInfo.ExtUrl);
			rowValidator.ValidateField(ref _currentContentSetCount, _tableInfo.ContentSetCount);
		}

		/// <summary>
		/// Base class for the indexes used to look up <c>DocumentRow</c> objects.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DocumentRowIdxBase : IdxBase<ZenreTix.CRM.Data.DocumentTableInfo>
		{
			/// <summary>
			/// Implicit conversions let an index stand where a row is expected. Each conversion
			/// runs the synchronous load, so a simple assignment performs a query.
			/// </summary>
			public static implicit operator DocumentRow(DocumentRowIdxBase pThis)
			{
			    return pThis.ToDocumentRow();
			}

			public static implicit operator DocumentRows(DocumentRowIdxBase pThis)
			{
			    return pThis.ToDocumentRows();
			}

			/// <summary>
			/// Every index starts from the table info returned by TablesInfo, and rows created from
			/// the index adopt it in the DocumentRow constructor.
			/// </summary>
			protected DocumentRowIdxBase()
				: base(TablesInfo.GetDocumentTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public ZenreTix.CRM.Data.DocumentTableInfo DocumentTableInfo
			{
				// Returns the inherited TableInfo; the attribute produces a compiler warning, not
				// an error, for callers that still use this property.
				get { return TableInfo; }
			}

			public async System.Threading.Tasks.Task<DocumentRow> ToDocumentRowAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads without a handler by calling the handler overload with null.
				return await ToDocumentRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			public async System.Threading.Tasks.Task<DocumentRow> ToDocumentRowAsync(
				ITableRowLoadHandler handler,
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed to the row constructor through the factory, so the row takes
				// the index's table info. RowLoadAsync then fills the row, optionally through the
				// given handler.
				DocumentRow row = (DocumentRow)ClassFactory.Create(typeof(DocumentRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			public async System.Threading.Tasks.Task<DocumentRows> ToDocumentRowsAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads the collection with no handler factory.
				return await ToDocumentRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			public async System.Threading.Tasks.Task<DocumentRows> ToDocumentRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built from this index and then loaded, with handlers taken
				// from the factory when one is given.
				DocumentRows rows = new DocumentRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public DocumentRow ToDocumentRow()
			{
				return ToDocumentRow((ITableRowLoadHandler)null);
			}

			public DocumentRow ToDocumentRow(ITableRowLoadHandler handler)
			{
				DocumentRow row = (DocumentRow)ClassFactory.Create(typeof(DocumentRow), new object[] { this });
				// Same construction as the async path, but loading uses the synchronous RowLoad.
				row.RowLoad(handler);
				return row;
			}

			public DocumentRows ToDocumentRows()
			{
				return ToDocumentRows((ITableRowLoadHandlerFactory)null);
			}

			public DocumentRows ToDocumentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				DocumentRows rows = new DocumentRows(this);
				// Synchronous collection load, using the factory's handlers when a factory is
				// given.
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DocumentRowIdx : DocumentRow.DocumentRowIdxBase
		{
			/// <summary>
			/// Adds nothing to DocumentRowIdxBase; the concrete index classes below derive from
			/// this type.
			/// </summary>
			protected DocumentRowIdx()
			{
			}
		}

		/// <summary>
		/// Index for looking up a <c>DocumentRow</c> by its primary key.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxDocumentId : DocumentRow.DocumentRowIdx
		{
			/// <summary>
			/// The key this index looks for; it is used both in the restriction and in UpdateRow.
			/// </summary>
			private int _documentId;

			public IdxDocumentId(int documentId)
			{
				_documentId = documentId;
			}

			/// <summary>
			/// Writes the looked-up key into the row's current key and leaves the persisted key as
			/// it is.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((DocumentRow)baseRow)._currentDocumentId = _documentId;
			}

			protected override Restriction InnerRestriction
			{
				// The restriction is DocumentId equal to the stored id, sent as a parameter; for
				// an id of 7 it selects the row whose DocumentId is 7.
				get { return TableInfo.DocumentId.Equal(S.Parameter(_documentId)); }
			}
		}

		/// <summary>
		/// Index for looking up a <c>DocumentRow</c> with a custom restriction and ordering.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DocumentRow.DocumentRowIdx
		{
			/// <summary>
			/// Null until it is set or combined. InnerRestriction passes this null on unchanged
			/// when no restriction was given.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering object is created once here and exposed only through a getter, so
				// callers add sort terms to it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty: a custom search has no key to write into the rows it loads.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				// Setting this replaces any restriction built so far by RestrictionAnd or
				// RestrictionOr.
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call simply stores the restriction; later calls combine it with what is
			/// already there. For example, RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) builds a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Mirrors RestrictionAnd using Or. When the two are mixed, the order of the calls
			/// decides how the terms are combined.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
