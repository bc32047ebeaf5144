/*
 * Represents one row of the quote table with two copies of every column: the values last loaded or
 * saved, and the values being edited. Comparing the two copies decides whether the row is new or
 * dirty and which columns a save sends. Every public read and write goes through a per-field
 * rights check on the row's sentries, and IsSaving lifts the read check. Rows come from CreateNew,
 * GetFromReader or the nested idx classes, which find a row by key (IdxQuoteId) or by a built
 * restriction and order (CustomSearch), create it through ClassFactory and then load it. OnLoad
 * fills the stored copy and then calls Reset, and OnSavedAsync copies current values into the
 * stored copy only after a successful insert or update.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// ZenreTix.CRM.Rows.QuoteRow
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class QuoteRow : TableRowBase
    {
        /// <summary>
        /// This is set in the constructor and replaced by OnLoad. The TableInfo properties, the
        /// save arguments and every rights lookup read it, so after a load they all refer to the
        /// loading query's instance.
        /// </summary>
        QuoteTableInfo _tableInfo;

        /// <summary>
        /// These stored values are written only by OnLoad, OnSavedAsync and SetRowAsNew in this
        /// class. IsDirty and the update branch of InnerFieldValuePairs compare them with the
        /// current fields, and a stored key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedQuoteId;
        protected int _persistedSaleId;
        protected int _persistedQuoteConnectionId;
        protected int _persistedActiveQuoteVersionId;
        protected int _persistedAcceptedQuoteAlternativeId;
        protected short _persistedUseValuesFromQuote;
        protected int _persistedDocumentId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;


        /// <summary>
        /// The property setters, the indexer, Reset and the validator write these edited values. In
        /// a row made by CreateNew they start at 0, and the string and date fields further down
        /// start empty or at MinValue, equal to their stored twins, so a fresh row is clean.
        /// </summary>
        protected int   _currentQuoteId;
        protected int   _currentSaleId;
        protected int   _currentQuoteConnectionId;
        protected int   _currentActiveQuoteVersionId;
        protected int   _currentAcceptedQuoteAlternativeId;
        protected short _currentUseValuesFromQuote;
        protected int   _currentDocumentId;
        protected int   _currentRegisteredAssociateId;
        protected int   _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// The indexer gives name-based access to the same seventeen columns as the typed
        /// properties. It always routes through those properties, so the rights rules are identical
        /// whichever way a caller reaches a field.
        /// </summary>
        public override object this[string fieldName]
        {
            // Each value comes from the public property getter. A field the caller may not read
            // therefore comes back as 0, string.Empty or DateTime.MinValue unless the row is
            // saving. The result is boxed as the property's own type: int, short, string or
            // DateTime.
            get
            {
                // Field names are matched case-insensitively with underscores ignored, so
                // "Quote_Id", "QUOTEID" and "quoteId" all select the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // QuoteId is the one case with no rights check, because its property getter
                    // returns the current key directly.
                    case "quoteid":
                        return this.QuoteId;
                    // For example, with read rights refused on SaleId and IsSaving false,
                    // this["sale_id"] returns a boxed 0 even when the current value is 42.
                    case "saleid":
                        return this.SaleId;
                    case "quoteconnectionid":
                        return this.QuoteConnectionId;
                    case "erpquotekey":
                        return this.ERPQuoteKey;
                    case "erporderkey":
                        return this.ERPOrderKey;
                    case "activequoteversionid":
                        return this.ActiveQuoteVersionId;
                    case "acceptedquotealternativeid":
                        return this.AcceptedQuoteAlternativeId;
                    case "usevaluesfromquote":
                        return this.UseValuesFromQuote;
                    case "documentid":
                        return this.DocumentId;
                    case "preferredemailculture":
                        return this.PreferredEmailCulture;
                    case "ponumber":
                        return this.PoNumber;
                    case "ordercomment":
                        return this.OrderComment;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    // The message repeats the name as the caller wrote it, not the normalized form
                    // used for matching.
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each case goes through the property setter. A value equal to the current one is
            // ignored without any rights demand, and a changed one demands write rights first, so
            // a refused write leaves the field unchanged.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteid":
                        // The key can be set only by loading, SetPrimaryKey or an idx, never
                        // through the indexer.
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "saleid":
                        // The value is unboxed by a direct cast, so a boxed value of another
                        // numeric type throws InvalidCastException. For example, a long 5 fails
                        // the int cast. A null value passed to an int field throws as well.
                        this.SaleId = (int)value;
                        break;
                    case "quoteconnectionid":
                        this.QuoteConnectionId = (int)value;
                        break;
                    case "erpquotekey":
                        // A null passed for a string field is stored as null.
                        this.ERPQuoteKey = (string)value;
                        break;
                    case "erporderkey":
                        this.ERPOrderKey = (string)value;
                        break;
                    case "activequoteversionid":
                        this.ActiveQuoteVersionId = (int)value;
                        break;
                    case "acceptedquotealternativeid":
                        this.AcceptedQuoteAlternativeId = (int)value;
                        break;
                    case "usevaluesfromquote":
                        // The short columns need a boxed short. Passing the literal 1 boxes an int
                        // and fails the cast, so callers must pass (short)1.
                        this.UseValuesFromQuote = (short)value;
                        break;
                    case "documentid":
                        this.DocumentId = (int)value;
                        break;
                    case "preferredemailculture":
                        this.PreferredEmailCulture = (string)value;
                        break;
                    case "ponumber":
                        this.PoNumber = (string)value;
                        break;
                    case "ordercomment":
                        this.OrderComment = (string)value;
                        break;
                    // No parsing happens here: a date given as text fails the cast, and only a
                    // boxed DateTime is accepted.
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        break;
                    // The key is excluded above by its own case, so this branch is reached only by
                    // names outside the seventeen columns.
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This mirrors the indexer setter, including the property's rights checks and the refusal
        /// to set the key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Names are normalized exactly as in the indexer, so "PO_Number" and "ponumber" reach
            // the same case.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "quoteid":
                    throw new SoException("It is not possible assign a value to the primary key.");
                case "saleid":
                    this.SaleId = (int)value;
                    break;
                case "quoteconnectionid":
                    this.QuoteConnectionId = (int)value;
                    break;
                case "erpquotekey":
                    this.ERPQuoteKey = (string)value;
                    break;
                case "erporderkey":
                    this.ERPOrderKey = (string)value;
                    break;
                case "activequoteversionid":
                    this.ActiveQuoteVersionId = (int)value;
                    break;
                case "acceptedquotealternativeid":
                    this.AcceptedQuoteAlternativeId = (int)value;
                    break;
                case "usevaluesfromquote":
                    this.UseValuesFromQuote = (short)value;
                    break;
                case "documentid":
                    this.DocumentId = (int)value;
                    break;
                case "preferredemailculture":
                    this.PreferredEmailCulture = (string)value;
                    break;
                case "ponumber":
                    this.PoNumber = (string)value;
                    break;
                case "ordercomment":
                    this.OrderComment = (string)value;
                    break;
                case "registered":
                    this.Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;
                // A field from another table, such as a joined one, is rejected here. It is not
                // silently ignored.
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// This returns the stored copy, not the edited one. Callers can therefore see what the
        /// database last held while the row carries unsaved changes.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Stored values are served only for a field of this exact table instance once the row
            // is loaded. A new row accepts any instance of the same table. Any other field gets
            // null.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The FieldInfo's name, not the FieldInfo object itself, chooses the case, after
                // the same lowercase-and-no-underscore normalization as the indexer.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteid":
                        // Without read rights, the type's empty value is returned instead of the
                        // stored one: 0, an empty string, DateTime.MinValue, or (short)0.
                        return _sentries.FieldRight(_tableInfo.QuoteId).CanDo(EFieldRight.Read) ? this._persistedQuoteId : 0;
                    case "saleid":
                        return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? this._persistedSaleId : 0;
                    case "quoteconnectionid":
                        return _sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read) ? this._persistedQuoteConnectionId : 0;
                    case "erpquotekey":
                        // A hidden string comes back as string.Empty, which cannot be told apart
                        // from a stored empty string. IsPersistedFieldValueKnown answers which it
                        // is.
                        return _sentries.FieldRight(_tableInfo.ERPQuoteKey).CanDo(EFieldRight.Read) ? this._persistedERPQuoteKey : string.Empty;
                    case "erporderkey":
                        return _sentries.FieldRight(_tableInfo.ERPOrderKey).CanDo(EFieldRight.Read) ? this._persistedERPOrderKey : string.Empty;
                    case "activequoteversionid":
                        return _sentries.FieldRight(_tableInfo.ActiveQuoteVersionId).CanDo(EFieldRight.Read) ? this._persistedActiveQuoteVersionId : 0;
                    case "acceptedquotealternativeid":
                        return _sentries.FieldRight(_tableInfo.AcceptedQuoteAlternativeId).CanDo(EFieldRight.Read) ? this._persistedAcceptedQuoteAlternativeId : 0;
                    case "usevaluesfromquote":
                        // Both branches are short, so the boxed result is a short whether or not
                        // the caller may read the field.
                        return _sentries.FieldRight(_tableInfo.UseValuesFromQuote).CanDo(EFieldRight.Read) ? this._persistedUseValuesFromQuote : (short)0;
                    case "documentid":
                        return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) ? this._persistedDocumentId : 0;
                    case "preferredemailculture":
                        return _sentries.FieldRight(_tableInfo.PreferredEmailCulture).CanDo(EFieldRight.Read) ? this._persistedPreferredEmailCulture : string.Empty;
                    case "ponumber":
                        return _sentries.FieldRight(_tableInfo.PoNumber).CanDo(EFieldRight.Read) ? this._persistedPoNumber : string.Empty;
                    case "ordercomment":
                        return _sentries.FieldRight(_tableInfo.OrderComment).CanDo(EFieldRight.Read) ? this._persistedOrderComment : string.Empty;
                    case "registered":
                        // A hidden date returns DateTime.MinValue, the same value a fresh row
                        // stores before any load.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
                    // Unlike IsPersistedFieldValueKnown, a name that passes the table test but
                    // matches no column throws here.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // This null means the field belongs to another table. It does not mean a stored null.
            return null;
        }

        /// <summary>
        /// This reports whether GetPersistedFieldValue would hand out the real stored value for the
        /// field. It is true only for a field of this table, in the sense of the table test, and
        /// only with read rights on that column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // The same table test as GetPersistedFieldValue is used here, so "known" means the
            // stored value would actually be returned rather than blanked.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The switch keys off the normalized field name, so it stays in step with the
                // getter's cases.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Unlike the QuoteId property, this answer for the key does depend on read
                    // rights.
                    case "quoteid":
                        return _sentries.FieldRight(_tableInfo.QuoteId).CanDo(EFieldRight.Read);
                    case "saleid":
                        return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
                    case "quoteconnectionid":
                        return _sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read);
                    case "erpquotekey":
                        return _sentries.FieldRight(_tableInfo.ERPQuoteKey).CanDo(EFieldRight.Read);
                    case "erporderkey":
                        return _sentries.FieldRight(_tableInfo.ERPOrderKey).CanDo(EFieldRight.Read);
                    case "activequoteversionid":
                        return _sentries.FieldRight(_tableInfo.ActiveQuoteVersionId).CanDo(EFieldRight.Read);
                    case "acceptedquotealternativeid":
                        return _sentries.FieldRight(_tableInfo.AcceptedQuoteAlternativeId).CanDo(EFieldRight.Read);
                    case "usevaluesfromquote":
                        return _sentries.FieldRight(_tableInfo.UseValuesFromQuote).CanDo(EFieldRight.Read);
                    case "documentid":
                        return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read);
                    case "preferredemailculture":
                        return _sentries.FieldRight(_tableInfo.PreferredEmailCulture).CanDo(EFieldRight.Read);
                    case "ponumber":
                        return _sentries.FieldRight(_tableInfo.PoNumber).CanDo(EFieldRight.Read);
                    case "ordercomment":
                        return _sentries.FieldRight(_tableInfo.OrderComment).CanDo(EFieldRight.Read);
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
                    default:
                        // Unlike the getters, an unknown field name returns false instead of
                        // throwing.
                        return false;
                }
            }
            // A field of another table is never known, which matches the null that
            // GetPersistedFieldValue returns for it.
            return false;
        }

        /// <summary>
        /// Stored strings start as string.Empty and dates as DateTime.MinValue, never null. A row
        /// that is never loaded still compares equal to its current twins, and ToString's empty
        /// tests skip these fields.
        /// </summary>
        protected string _persistedERPQuoteKey = string.Empty;
        protected string _persistedERPOrderKey = string.Empty;
        protected string _persistedPreferredEmailCulture = string.Empty;
        protected string _persistedPoNumber = string.Empty;
        protected string _persistedOrderComment = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// These defaults match the stored ones above. The indexer or a property can still put null
        /// here, and null then counts as different from the stored string.Empty.
        /// </summary>
        protected string   _currentERPQuoteKey = string.Empty;
        protected string   _currentERPOrderKey = string.Empty;
        protected string   _currentPreferredEmailCulture = string.Empty;
        protected string   _currentPoNumber = string.Empty;
        protected string   _currentOrderComment = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        #region Private constructors
        /// <summary>
        /// The shown creation paths reach this row through ClassFactory.Create: CreateNew passes no
        /// idx, and the idx ToQuoteRow methods pass themselves.
        /// </summary>
        protected internal QuoteRow(QuoteRowIdxBase idx) : base(idx)
        {
            // Without an idx the default quote table info is used. With one, the row shares the
            // idx's table info, so loads and searches refer to the same instance.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetQuoteTableInfo();
            }

            // Each row gets its own sentry for its table info, and every field right check below
            // goes through it.
            var sentry = Security.Sentry.CreateSentry(_tableInfo);
            _sentries.Add(sentry);
        }

        /// <summary>
        /// The returned row has every stored and current field at its default, with both keys at 0.
        /// IsNew is therefore true and IsDirty false until something is assigned.
        /// </summary>
        public static QuoteRow CreateNew()
        {
            // The cast relies on the factory yielding a QuoteRow for this type.
            QuoteRow row = (QuoteRow)ClassFactory.Create(typeof(QuoteRow));
            // Rows made here register themselves with their sentries for lookups. Rows built
            // straight through the factory with an idx do not pass through this step.
            row.Sentries.AddLookup(row);
            return row;
        }

        /// <summary>
        /// The tableInfo given here should be the instance the reader's columns were selected
        /// under. It is used both for the key test and for the load, and the load makes it the
        /// row's own table info.
        /// </summary>
        public static QuoteRow GetFromReader(SoDataReader reader, QuoteTableInfo tableInfo)
        {
            // Going through CreateNew means a reader-built row is also registered with its
            // sentries as a lookup.
            QuoteRow row = CreateNew();

            // A null key column leaves the row empty and new rather than loading it, so a reader
            // row with no quote still yields an object.
            if (reader[tableInfo.QuoteId] != null)
            {
                row.Load(reader, tableInfo);
            }

            // The caller gets a row either way. IsNew tells whether the reader supplied a quote,
            // since the stored key is set only by loading or saving.
            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The query's own restriction and order pick the row.
            return await query.ToQuoteRowAsync(cancellationToken);
        }

        /// <summary>
        /// In this class only OnLoad and OnSavedAsync give the stored key a nonzero value. A key
        /// that matches nothing yields a row whose IsNew is still true even though QuoteId shows
        /// the requested number.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteRow> GetFromIdxQuoteIdAsync(int quoteId, System.Threading.CancellationToken cancellationToken = default)
        {
            // This loads by primary key through an IdxQuoteId built from the given key.
            IdxQuoteId idx = new IdxQuoteId(quoteId);
            // ToQuoteRowAsync with no handler uses the idx's restriction on QuoteId to fill the
            // row.
            return await idx.ToQuoteRowAsync(cancellationToken);
        }
        #endregion

        #region TableInfo members

        /// <summary>
        /// This may change after construction, because OnLoad replaces _tableInfo with the instance
        /// passed to the load.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// This is the same object as TableInfo, but typed. It gives access to the quote columns
        /// without a cast.
        /// </summary>
        public QuoteTableInfo QuoteTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        #endregion TableInfo members

        /// <summary>
        /// SetDefaults(DefaulterStrategy strategy)
        /// </summary>
        /// <param name="strategy">strategy</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Defaults come from RowDefaulter under the given strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // The text is built from the prefix, the New and Dirty flags in that order, the key in
            // parentheses, and then the non-empty text fields. Numeric and date fields other than
            // the key are not shown.
            string stringRepresentation = "Quote ";

            // For example, a row loaded with QuoteId 7 and no edits renders as "Quote (7) "
            // followed by any text fields.
            if (this.IsNew)
                stringRepresentation += "[New] ";
            if (this.IsDirty)
                stringRepresentation += "[Dirty] ";

            // This reads the current key directly, so it shows -1 or 0 for new rows.
            stringRepresentation += "(" + this.QuoteId.ToString() + ") ";

            // Only non-empty strings are appended, each followed by ", ". For example, a new row
            // with ERPQuoteKey "A1" renders as "Quote [New] [Dirty] (-1) A1, " after SetRowAsNew.
            if (this._currentERPQuoteKey != string.Empty)
                stringRepresentation += this._currentERPQuoteKey + ", ";

            // A null current string also passes this test, because null is not equal to
            // string.Empty. It then appends only ", ", since concatenating null adds no text.
            if (this._currentERPOrderKey != string.Empty)
                stringRepresentation += this._currentERPOrderKey + ", ";

            if (this._currentPreferredEmailCulture != string.Empty)
                stringRepresentation += this._currentPreferredEmailCulture + ", ";

            if (this._currentPoNumber != string.Empty)
                stringRepresentation += this._currentPoNumber + ", ";

            // Every appended field ends with ", ", so the result ends with a trailing comma and
            // space whenever any text field is present.
            if (this._currentOrderComment != string.Empty)
                stringRepresentation += this._currentOrderComment + ", ";


            // The result always ends with a space or with ", ", never with a bare field value.
            return stringRepresentation;
        }

        #region Data Access logic
        /// <summary>
        /// The save machinery in the base class uses this to identify the row's key value.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key value used as a parameter is the current key, not the stored one. The
                // check in InnerFieldValuePairs keeps the two equal for updates.
                return S.Parameter(Convert.ToInt32(_currentQuoteId));
            }
        }

        /// <summary>
        /// The key column is taken from the row's current table info, so it follows any replacement
        /// made by OnLoad.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.QuoteId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A row counts as new exactly when its stored key is 0, so a row loaded from the
                // database with a nonzero QuoteId is never new. SetRowAsNew and a successful
                // insert both change this answer.
                return this._persistedQuoteId == 0;
            }
        }

        /// <summary>
        /// Only the two key fields change. Every other current value stays, so the next save
        /// inserts all of the row's present data as a new row.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Resetting the key counts as writing QuoteId, so a caller without write rights on it
            // gets an exception before any state changes.
            _sentries.FieldRight(_tableInfo.QuoteId).DemandRight(EFieldRight.Write);
            // Zeroing the stored key makes IsNew true at once, even before the current key changes
            // below.
            _persistedQuoteId = 0;

            // The current key becomes -1 while the stored key is 0. IsDirty is then true even if
            // no other field differs, and IsNew routes the next save through the branch that sends
            // every column.
            _currentQuoteId = -1;
        }

        /// <summary>
        /// All seventeen pairs are compared, and any single difference makes the row dirty. Date
        /// pairs compare by ticks, so two dates that differ only in DateTimeKind count as equal.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Strings are compared by value, so an edit that restores the same text leaves the
                // row clean.
                return this._currentQuoteId != _persistedQuoteId ||
                    this._currentSaleId != _persistedSaleId ||
                    this._currentQuoteConnectionId != _persistedQuoteConnectionId ||
                    this._currentERPQuoteKey != _persistedERPQuoteKey ||
                    this._currentERPOrderKey != _persistedERPOrderKey ||
                    this._currentActiveQuoteVersionId != _persistedActiveQuoteVersionId ||
                    this._currentAcceptedQuoteAlternativeId != _persistedAcceptedQuoteAlternativeId ||
                    this._currentUseValuesFromQuote != _persistedUseValuesFromQuote ||
                    this._currentDocumentId != _persistedDocumentId ||
                    this._currentPreferredEmailCulture != _persistedPreferredEmailCulture ||
                    this._currentPoNumber != _persistedPoNumber ||
                    this._currentOrderComment != _persistedOrderComment ||
                    this._currentRegistered != _persistedRegistered ||
                    this._currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    this._currentUpdated != _persistedUpdated ||
                    this._currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    this._currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// The result maps each column's FieldInfo to a parameter for the insert or update
        /// statement. The choice of branch depends only on IsNew, that is, on whether the stored
        /// key is 0.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();

                // A new row sends every column, including unchanged defaults. A stored row sends
                // only the columns whose current value differs from the stored one. For example,
                // if only PoNumber changed, the update carries that one column.
                if (this.IsNew)
                {
                    // The key column is included for new rows, carrying whatever the current key
                    // holds: the value from SetPrimaryKey, 0 from CreateNew, or -1 from
                    // SetRowAsNew.
                    arguments[_tableInfo.QuoteId] = S.Parameter(_currentQuoteId);
                    arguments[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
                    arguments[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);
                    arguments[_tableInfo.ERPQuoteKey] = S.Parameter(_currentERPQuoteKey);
                    arguments[_tableInfo.ERPOrderKey] = S.Parameter(_currentERPOrderKey);
                    arguments[_tableInfo.ActiveQuoteVersionId] = S.Parameter(_currentActiveQuoteVersionId);
                    arguments[_tableInfo.AcceptedQuoteAlternativeId] = S.Parameter(_currentAcceptedQuoteAlternativeId);
                    // Only the two short columns pass a second argument of true to S.Parameter.
                    // The update branch below does the same, so any change to one branch must be
                    // mirrored in the other.
                    arguments[_tableInfo.UseValuesFromQuote] = S.Parameter(_currentUseValuesFromQuote, true);
                    arguments[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    arguments[_tableInfo.PreferredEmailCulture] = S.Parameter(_currentPreferredEmailCulture);
                    arguments[_tableInfo.PoNumber] = S.Parameter(_currentPoNumber);
                    arguments[_tableInfo.OrderComment] = S.Parameter(_currentOrderComment);
                    arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is sent as the current value. Nothing in this class increments
                    // it, so any counting has to happen before the save.
                    arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE is targeted by the stored key. If the current key differs, the
                    // statement would hit a different row or none, so the save is refused instead.
                    if (this._currentQuoteId != this._persistedQuoteId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Quote.QuoteId) should be the same for an SQL UPDATE command!");
                    }

                    // Each column is compared on its own. A field set back to its stored value
                    // drops out of the update.
                    if (this._currentSaleId != this._persistedSaleId)
                    { arguments[_tableInfo.SaleId] = S.Parameter(_currentSaleId); }
                    // The key itself is never added in this branch. It appears only through
                    // InnerPrimaryKeyValue, which the check above keeps equal to the stored key.
                    if (this._currentQuoteConnectionId != this._persistedQuoteConnectionId)
                    { arguments[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId); }
                    if (this._currentERPQuoteKey != this._persistedERPQuoteKey)
                    { arguments[_tableInfo.ERPQuoteKey] = S.Parameter(_currentERPQuoteKey); }
                    if (this._currentERPOrderKey != this._persistedERPOrderKey)
                    { arguments[_tableInfo.ERPOrderKey] = S.Parameter(_currentERPOrderKey); }
                    if (this._currentActiveQuoteVersionId != this._persistedActiveQuoteVersionId)
                    { arguments[_tableInfo.ActiveQuoteVersionId] = S.Parameter(_currentActiveQuoteVersionId); }
                    if (this._currentAcceptedQuoteAlternativeId != this._persistedAcceptedQuoteAlternativeId)
                    { arguments[_tableInfo.AcceptedQuoteAlternativeId] = S.Parameter(_currentAcceptedQuoteAlternativeId); }
                    if (this._currentUseValuesFromQuote != this._persistedUseValuesFromQuote)
                    { arguments[_tableInfo.UseValuesFromQuote] = S.Parameter(_currentUseValuesFromQuote, true); }
                    if (this._currentDocumentId != this._persistedDocumentId)
                    { arguments[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId); }
                    if (this._currentPreferredEmailCulture != this._persistedPreferredEmailCulture)
                    { arguments[_tableInfo.PreferredEmailCulture] = S.Parameter(_currentPreferredEmailCulture); }
                    if (this._currentPoNumber != this._persistedPoNumber)
                    { arguments[_tableInfo.PoNumber] = S.Parameter(_currentPoNumber); }
                    if (this._currentOrderComment != this._persistedOrderComment)
                    { arguments[_tableInfo.OrderComment] = S.Parameter(_currentOrderComment); }
                    // Dates are compared by ticks alone, so an edit that only changes DateTimeKind
                    // does not add Registered to the update.
                    if (this._currentRegistered != this._persistedRegistered)
                    { arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered); }
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                    { arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId); }
                    if (this._currentUpdated != this._persistedUpdated)
                    { arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated); }
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                    { arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId); }
                    if (this._currentUpdatedCount != this._persistedUpdatedCount)
                    { arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); }

                }

                // For a stored row with no differences the collection is empty. For a new row it
                // always holds all seventeen columns.
                return arguments;
            }
        }
        #endregion Data Access logic

        #region Properties
        /// <summary>
        /// QuoteId has no setter. Within this class the current key is written only by
        /// SetPrimaryKey, SetRowAsNew, Reset, OnLoad, IdxQuoteId.UpdateRow and the validator
        /// through its by-reference access.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int QuoteId
        {
            // The key getter has no rights check and no setter. It always returns the current key.
            get { return this._currentQuoteId; }
        }

        /// <summary>
        /// This is the template every following property repeats: read with a rights check that
        /// IsSaving lifts, and write only on change, after a write-rights demand.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int SaleId 
        {
            get
            {
                // During a save the stored value is returned even without read rights. Without
                // this, saving a row the caller cannot read would write 0 or empty strings over
                // the real data.
                return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) || IsSaving ? this._currentSaleId : 0;
            }

            set
            {
                // Write rights are demanded only when the value actually changes. Assigning the
                // current value again never throws, even without rights.
                if (this._currentSaleId != value)
                {
                    _sentries.FieldRight(_tableInfo.SaleId).DemandRight(EFieldRight.Write);
                    this._currentSaleId = value;
                    // Among the shown setters, only SaleId clears the cached rights after writing,
                    // so rights are evaluated again on the next check.
                    _sentries.ClearRights();
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int QuoteConnectionId 
        {
            // A hidden value comes back as 0, the same as a stored 0, so a caller cannot tell a
            // refused read from a real zero through this getter.
            get
            {
                return _sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read) || IsSaving ? this._currentQuoteConnectionId : 0;
            }

            set
            {
                // A refused write throws from DemandRight before the assignment, so the field
                // keeps its old value and the row's dirty state is unchanged.
                if (this._currentQuoteConnectionId != value)
                {
                    _sentries.FieldRight(_tableInfo.QuoteConnectionId).DemandRight(EFieldRight.Write);
                    this._currentQuoteConnectionId = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual string ERPQuoteKey 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.ERPQuoteKey).CanDo(EFieldRight.Read) || IsSaving ? this._currentERPQuoteKey : string.Empty;
            }

            set
            {
                // String != compares by content. An equal string in a different instance skips
                // both the rights demand and the write, while null versus string.Empty counts as a
                // change.
                if (this._currentERPQuoteKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPQuoteKey).DemandRight(EFieldRight.Write);
                    this._currentERPQuoteKey = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual string ERPOrderKey 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.ERPOrderKey).CanDo(EFieldRight.Read) || IsSaving ? this._currentERPOrderKey : string.Empty;
            }

            set
            {
                if (this._currentERPOrderKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPOrderKey).DemandRight(EFieldRight.Write);
                    this._currentERPOrderKey = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int ActiveQuoteVersionId 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.ActiveQuoteVersionId).CanDo(EFieldRight.Read) || IsSaving ? this._currentActiveQuoteVersionId : 0;
            }

            set
            {
                if (this._currentActiveQuoteVersionId != value)
                {
                    _sentries.FieldRight(_tableInfo.ActiveQuoteVersionId).DemandRight(EFieldRight.Write);
                    this._currentActiveQuoteVersionId = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int AcceptedQuoteAlternativeId 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.AcceptedQuoteAlternativeId).CanDo(EFieldRight.Read) || IsSaving ? this._currentAcceptedQuoteAlternativeId : 0;
            }

            set
            {
                if (this._currentAcceptedQuoteAlternativeId != value)
                {
                    _sentries.FieldRight(_tableInfo.AcceptedQuoteAlternativeId).DemandRight(EFieldRight.Write);
                    this._currentAcceptedQuoteAlternativeId = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual short UseValuesFromQuote 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.UseValuesFromQuote).CanDo(EFieldRight.Read) || IsSaving ? this._currentUseValuesFromQuote : (short)0;
            }

            set
            {
                // Arithmetic on short values yields int in C#, so an assignment such as
                // UseValuesFromQuote + 1 has to be cast back to short before it reaches this
                // setter.
                if (this._currentUseValuesFromQuote != value)
                {
                    _sentries.FieldRight(_tableInfo.UseValuesFromQuote).DemandRight(EFieldRight.Write);
                    this._currentUseValuesFromQuote = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int DocumentId 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) || IsSaving ? this._currentDocumentId : 0;
            }

            set
            {
                if (this._currentDocumentId != value)
                {
                    _sentries.FieldRight(_tableInfo.DocumentId).DemandRight(EFieldRight.Write);
                    this._currentDocumentId = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual string PreferredEmailCulture 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.PreferredEmailCulture).CanDo(EFieldRight.Read) || IsSaving ? this._currentPreferredEmailCulture : string.Empty;
            }

            set
            {
                if (this._currentPreferredEmailCulture != value)
                {
                    _sentries.FieldRight(_tableInfo.PreferredEmailCulture).DemandRight(EFieldRight.Write);
                    this._currentPreferredEmailCulture = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual string PoNumber 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.PoNumber).CanDo(EFieldRight.Read) || IsSaving ? this._currentPoNumber : string.Empty;
            }

            set
            {
                if (this._currentPoNumber != value)
                {
                    _sentries.FieldRight(_tableInfo.PoNumber).DemandRight(EFieldRight.Write);
                    this._currentPoNumber = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual string OrderComment 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.OrderComment).CanDo(EFieldRight.Read) || IsSaving ? this._currentOrderComment : string.Empty;
            }

            set
            {
                if (this._currentOrderComment != value)
                {
                    _sentries.FieldRight(_tableInfo.OrderComment).DemandRight(EFieldRight.Write);
                    this._currentOrderComment = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual DateTime Registered 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) || IsSaving ? this._currentRegistered : DateTime.MinValue;
            }

            set
            {
                // The change test compares ticks only. Assigning the same instant with another
                // DateTimeKind is treated as no change and keeps the old Kind.
                if (this._currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    this._currentRegistered = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int RegisteredAssociateId 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) || IsSaving ? this._currentRegisteredAssociateId : 0;
            }

            set
            {
                if (this._currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    this._currentRegisteredAssociateId = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual DateTime Updated 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) || IsSaving ? this._currentUpdated : DateTime.MinValue;
            }

            set
            {
                if (this._currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    this._currentUpdated = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual int UpdatedAssociateId 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) || IsSaving ? this._currentUpdatedAssociateId : 0;
            }

            set
            {
                if (this._currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    this._currentUpdatedAssociateId = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncDictionaryRule:Operands must be of type string or integer", Justification = "Fluent property")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncVariableNameRule:Objects defined in the current method should begin with 'row', and use CamelCase.", Justification = "Fluent property")]
        public virtual short UpdatedCount 
        {
            get
            {
                return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) || IsSaving ? this._currentUpdatedCount : (short)0;
            }

            set
            {
                // Nothing here guards the range. A caller computing UpdatedCount + 1 gets an int
                // and must cast it back to short, and the cast wraps 32767 + 1 to -32768 unless
                // checked arithmetic is on.
                if (this._currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    this._currentUpdatedCount = value;
                }
            }
        }
        #endregion Properties

        #region Logic for Reset(), Load(), and SetPrimaryKey()

        /// <summary>
        /// Every edit is discarded by copying each stored value back over its current value.
        /// </summary>
        protected override void Reset()
        {
            // Copying the key as well means a Reset after SetRowAsNew turns the current key from
            // -1 to 0. The row is then clean but still new, because the stored key stays 0.
            this._currentQuoteId = this._persistedQuoteId;
            this._currentSaleId = this._persistedSaleId;
            this._currentQuoteConnectionId = this._persistedQuoteConnectionId;
            this._currentERPQuoteKey = this._persistedERPQuoteKey;
            this._currentERPOrderKey = this._persistedERPOrderKey;
            this._currentActiveQuoteVersionId = this._persistedActiveQuoteVersionId;
            this._currentAcceptedQuoteAlternativeId = this._persistedAcceptedQuoteAlternativeId;
            this._currentUseValuesFromQuote = this._persistedUseValuesFromQuote;
            this._currentDocumentId = this._persistedDocumentId;
            this._currentPreferredEmailCulture = this._persistedPreferredEmailCulture;
            this._currentPoNumber = this._persistedPoNumber;
            this._currentOrderComment = this._persistedOrderComment;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;

        }

        /// <summary>
        /// This fills only the stored copy from the reader and then calls Reset, so the current
        /// copy reflects the database and any earlier edits are discarded.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed to the load replaces the one from construction, so the fields
            // below are read from the reader under that instance.
            this._tableInfo = (QuoteTableInfo)tableInfo;
            // Each cast requires the reader to hand back exactly that boxed type. A short column
            // delivered as int, for example, would throw here.
            this._persistedQuoteId = (int)reader[_tableInfo.QuoteId];
            // Every field is read through _tableInfo, which was just replaced, so the column
            // lookups use the instance the reader's query was built with.
            this._persistedSaleId = (int)reader[_tableInfo.SaleId];
            this._persistedQuoteConnectionId = (int)reader[_tableInfo.QuoteConnectionId];
            // A null from the reader is accepted for the string columns and stored as null. For
            // the int, short and DateTime columns the same null makes the unboxing cast throw.
            this._persistedERPQuoteKey = (string)reader[_tableInfo.ERPQuoteKey];
            this._persistedERPOrderKey = (string)reader[_tableInfo.ERPOrderKey];
            this._persistedActiveQuoteVersionId = (int)reader[_tableInfo.ActiveQuoteVersionId];
            this._persistedAcceptedQuoteAlternativeId = (int)reader[_tableInfo.AcceptedQuoteAlternativeId];
            this._persistedUseValuesFromQuote = (short)reader[_tableInfo.UseValuesFromQuote];
            this._persistedDocumentId = (int)reader[_tableInfo.DocumentId];
            this._persistedPreferredEmailCulture = (string)reader[_tableInfo.PreferredEmailCulture];
            this._persistedPoNumber = (string)reader[_tableInfo.PoNumber];
            this._persistedOrderComment = (string)reader[_tableInfo.OrderComment];
            // Dates keep whatever Kind the reader supplies, and later change tests ignore that
            // Kind.
            this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Current values are copied from the freshly loaded stored values, so a loaded row
            // starts neither dirty nor carrying edits made before the load.
            this.Reset();
        }

        /// <summary>
        /// For example, after SetPrimaryKey(15) on a fresh row, the current key is 15 while the
        /// stored key is 0. IsNew stays true and IsDirty becomes true, so the insert sends QuoteId
        /// 15 with every other column.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The stored key stays 0 until OnSavedAsync, so the row
            // remains new for the insert itself.
            this._currentQuoteId = primaryKey;
        }

        /// <summary>
        /// No quote-specific work happens before saving. The override only forwards to the base
        /// implementation.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncBeginMethodRule:Async method names must end with 'Async'", Justification = "This is already an async method, it will get the 'Async' prefix automatically.")]
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// This runs after the statement, with bSucceeded telling whether it worked, and it is the
        /// only place where a save updates the stored copy.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ZenreTix.DSL", "AsyncBeginMethodRule:Async method names must end with 'Async'", Justification = "This is already an async method, it will get the 'Async' prefix automatically.")]
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // For any other kind of statement the stored values stay as they were, even when
                // it succeeded.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    // Stored values take the current ones only after a successful insert or
                    // update. After an insert this copies the key, so IsNew turns false and later
                    // saves become updates. After a failure nothing is copied, and the row stays
                    // dirty with the same changes.
                    this._persistedQuoteId = this._currentQuoteId;
                    this._persistedSaleId = this._currentSaleId;
                    this._persistedQuoteConnectionId = this._currentQuoteConnectionId;
                    this._persistedERPQuoteKey = this._currentERPQuoteKey;
                    this._persistedERPOrderKey = this._currentERPOrderKey;
                    this._persistedActiveQuoteVersionId = this._currentActiveQuoteVersionId;
                    this._persistedAcceptedQuoteAlternativeId = this._currentAcceptedQuoteAlternativeId;
                    this._persistedUseValuesFromQuote = this._currentUseValuesFromQuote;
                    this._persistedDocumentId = this._currentDocumentId;
                    this._persistedPreferredEmailCulture = this._currentPreferredEmailCulture;
                    this._persistedPoNumber = this._currentPoNumber;
                    this._persistedOrderComment = this._currentOrderComment;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }

            // The base handler runs after the stored values are synced, so it already sees the row
            // as clean.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion Logic for Reset(), Load(), and SetPrimaryKey()

        #region Validate
        /// <summary>
        /// Every current field is handed to the validator with its column, in the same order as the
        /// table's fields elsewhere in this class, and the stored copy is never touched.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may replace current values and make
            // the row dirty.
            rowValidator.ValidateField(ref this._currentQuoteId, _tableInfo.QuoteId);
            rowValidator.ValidateField(ref this._currentSaleId, _tableInfo.SaleId);
            rowValidator.ValidateField(ref this._currentQuoteConnectionId, _tableInfo.QuoteConnectionId);
            rowValidator.ValidateField(ref this._currentERPQuoteKey, _tableInfo.ERPQuoteKey);
            rowValidator.ValidateField(ref this._currentERPOrderKey, _tableInfo.ERPOrderKey);
            rowValidator.ValidateField(ref this._currentActiveQuoteVersionId, _tableInfo.ActiveQuoteVersionId);
            rowValidator.ValidateField(ref this._currentAcceptedQuoteAlternativeId, _tableInfo.AcceptedQuoteAlternativeId);
            rowValidator.ValidateField(ref this._currentUseValuesFromQuote, _tableInfo.UseValuesFromQuote);
            rowValidator.ValidateField(ref this._currentDocumentId, _tableInfo.DocumentId);
            rowValidator.ValidateField(ref this._currentPreferredEmailCulture, _tableInfo.PreferredEmailCulture);
            rowValidator.ValidateField(ref this._currentPoNumber, _tableInfo.PoNumber);
            rowValidator.ValidateField(ref this._currentOrderComment, _tableInfo.OrderComment);
            rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion Validate

        #region Idx and Search helper methods
        /// <summary>
        /// This is the synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        public static QuoteRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToQuoteRow();
        }

        /// <summary>
        /// IdxBase
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class QuoteRowIdxBase : IdxBase<QuoteTableInfo>
        {
            /// <summary>
            /// The conversion loads synchronously at the point of assignment. For example, QuoteRow
            /// row = new IdxQuoteId(5); runs the search for QuoteId 5 right there.
            /// </summary>
            public static implicit operator QuoteRow(QuoteRowIdxBase pThis)
            {
                return pThis.ToQuoteRow();
            }

            /// <summary>
            /// Assigning an idx to QuoteRows likewise runs a synchronous load of every matching row
            /// at the assignment.
            /// </summary>
            public static implicit operator QuoteRows(QuoteRowIdxBase pThis)
            {
                return pThis.ToQuoteRows();
            }

            /// <summary>
            /// Every idx uses the default quote table info.
            /// </summary>
            protected QuoteRowIdxBase() : base(TablesInfo.GetQuoteTableInfo()) { }

            /// <summary>
            /// This returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public QuoteTableInfo QuoteTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteRow> ToQuoteRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // A null handler means no load handler is used.
                return await ToQuoteRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteRow> ToQuoteRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The idx is passed to the factory, so the row takes its table info from this idx.
                var row = (QuoteRow)ClassFactory.Create(typeof(QuoteRow), this);
                // The load runs on the row the factory made with this idx, and that same object is
                // returned once the load completes, found or not.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteRows> ToQuoteRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToQuoteRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteRows> ToQuoteRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this idx, so its restriction and order select the
                // rows.
                var rows = new QuoteRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// This is the blocking path. It uses the same factory call and a synchronous RowLoad,
            /// with no handler.
            /// </summary>
            public QuoteRow ToQuoteRow()
            {
                return ToQuoteRow(null);
            }

            /// <summary>
            /// It matches ToQuoteRowAsync except that RowLoad blocks, so the idx's table info and
            /// UpdateRow behave the same way.
            /// </summary>
            public QuoteRow ToQuoteRow(ITableRowLoadHandler handler)
            {
                var row = (QuoteRow)ClassFactory.Create(typeof(QuoteRow), this);
                row.RowLoad(handler);
                return row;
            }

            public QuoteRows ToQuoteRows()
            {
                return ToQuoteRows(null);
            }

            /// <summary>
            /// The collection is built around this idx, as in the async version, and filled by the
            /// blocking RowsLoad.
            /// </summary>
            public QuoteRows ToQuoteRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new QuoteRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Idx
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteRowIdx : QuoteRowIdxBase { }

        /// <summary>
        /// IdxQuoteId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuoteId : QuoteRowIdx
        {
            /// <summary>
            /// The key is fixed at construction. The restriction and UpdateRow both read it, so the
            /// searched key and the key written into the row always agree.
            /// </summary>
            int _quoteId;

            /// <summary>
            /// Any int is accepted. IdxQuoteId(0), for example, searches for QuoteId 0 and sets the
            /// current key to 0, and the row stays new because its stored key is still 0.
            /// </summary>
            public IdxQuoteId(int quoteId)
                : base()
            {
                _quoteId = quoteId;
            }

            /// <summary>
            /// The searched key is copied into the row's current key. Even a row that the search
            /// does not fill then carries the requested QuoteId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteRow)baseRow)._currentQuoteId = _quoteId;
            }

            /// <summary>
            /// The key travels as an S.Parameter value rather than as text in the statement, and
            /// the column comes from the idx's own table info.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The search matches rows whose QuoteId equals the key given at construction.
                    return TableInfo.QuoteId.Equal(S.Parameter(_quoteId));
                }
            }
        }


        /// <summary>
        /// CustomSearch
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteRowIdx
        {
            /// <summary>
            /// This starts as null and changes only through the Restriction setter, RestrictionAnd
            /// and RestrictionOr.
            /// </summary>
            Restriction _restriction;
            /// <summary>
            /// This object is created once and never replaced, so changes made through the OrderBy
            /// property reach the search.
            /// </summary>
            OrderBy _orderBy;

            /// <summary>
            /// The base constructor gives the search the default quote table info, as it does for
            /// every idx.
            /// </summary>
            public CustomSearch() : base()
            {
                // The order starts empty and is changed through the OrderBy property, which has no
                // setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so it puts nothing into the row before loading.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is null until a restriction is set or combined.
                    return _restriction;
                }
            }

            /// <summary>
            /// This returns the very object that OrderBy exposes, so orderings added there are the
            /// ones the load uses.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// This exposes the whole restriction built so far.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Assigning replaces everything built so far, including earlier And and Or
                // combinations. Assigning null returns the search to its empty state, so the next
                // RestrictionAnd or RestrictionOr starts afresh.
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// Only a getter is offered. Callers change the ordering by working on the returned
            /// object.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Calls combine left to right and nothing is grouped on the right-hand side. To get A
            /// And (B Or C), build B.Or(C) first and pass it as one argument.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    // With no restriction yet, the argument becomes the whole restriction rather
                    // than being combined with null.
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so A, then B, then Or C gives (A
                    // And B) Or C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    // The same empty case as RestrictionAnd applies: the first restriction is
                    // taken as it is.
                    _restriction = rightHandSide;
                }
                else
                {
                    // For example, RestrictionAnd(A) followed by RestrictionOr(B) yields A Or B,
                    // and a further RestrictionAnd(C) yields (A Or B) And C.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion
    }
}
