/*
 * Maps one QuoteVersion record to an object that keeps two copies of every column: the persisted
 * values last read or saved, and the current values that callers edit. Nested index classes build
 * a restriction, either by primary key or free form, and load a row or a QuoteVersionRows list
 * through ClassFactory and the inherited loaders. OnLoad fills the persisted copy from an
 * SoDataReader, and Reset mirrors it into the current copy. The property accessors ask the row's
 * sentries for per-field read and write rights. On save, InnerFieldValuePairs gives every column
 * for a new row or only the changed ones otherwise, and OnSavedAsync copies current into persisted
 * after success.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A row corresponding to a record in the QuoteVersion table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class QuoteVersionRow : TableRowBase                    
    {        
        /// <summary>
        /// Table metadata behind every column lookup in this row. The constructor sets it from the
        /// index or from TablesInfo, and OnLoad replaces it with the table info it is handed. So
        /// TableInfo and QuoteVersionTableInfo can return a different object after a load than
        /// before it.
        /// </summary>
        private QuoteVersionTableInfo _tableInfo = null;                    

        /// <summary>
        /// Base row index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class QuoteVersionRowIdxBase : IdxBase<QuoteVersionTableInfo>
        {
            /// <summary>
            /// The conversion is implicit, so assigning an index to a QuoteVersionRow variable runs
            /// ToQuoteVersionRow. That is the synchronous method the CreateSyncVersion attribute
            /// produces from ToQuoteVersionRowAsync, so a plain assignment performs the full row
            /// load with no handler and no cancellation token.
            /// </summary>
            public static implicit operator QuoteVersionRow(QuoteVersionRowIdxBase pThis)
            {
                return pThis.ToQuoteVersionRow();
            }

            /// <summary>
            /// The list conversion works the same way through ToQuoteVersionRows. Assigning an
            /// index to a QuoteVersionRows variable loads the rows synchronously, with no handler
            /// factory.
            /// </summary>
            public static implicit operator QuoteVersionRows(QuoteVersionRowIdxBase pThis)
            {
                return pThis.ToQuoteVersionRows();
            }
                        
            /// <summary>
            /// The constructor of this object for internal purposes only.
            /// </summary>
            protected QuoteVersionRowIdxBase()
              : base(TablesInfo.GetQuoteVersionTableInfo())
            {
            }                          

            /// <summary>
            /// The QuoteVersionTableInfo of this index.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public QuoteVersionTableInfo QuoteVersionTableInfo
            {
                // Returns the same object as the inherited TableInfo, already typed as
                // QuoteVersionTableInfo. The attribute passes false, so using this property gives
                // a compiler warning, not an error.
                get
                {
                    return TableInfo;
                }
            }
            
            /// <summary>
            /// This method converts the index to a row aynchronically. Note that
			/// the returned table row will not be associated with the current 
			/// transaction.
            /// </summary>
            /// <returns>The row.</returns>                  
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionRow> ToQuoteVersionRowAsync(CancellationToken cancellationToken = default)
            {
                // The handler overload below does all the work. This one passes null for the
                // handler and forwards the token unchanged.
                return await ToQuoteVersionRowAsync(null, cancellationToken);
            }            
            
            /// <summary>
			/// This method converts the index to a row. Note that the 
			/// returned table row will not be associated with the current 
			/// transaction.
			/// </summary>
			/// <param name="handler">An object that will get callbacks per loaded row.</param>
			/// <returns>The row.</returns>  
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionRow> ToQuoteVersionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // This index is the single constructor argument, which matches the protected
                // internal QuoteVersionRow(QuoteVersionRowIdxBase) constructor. That constructor
                // takes this index's TableInfo and builds a sentry for it. Unlike CreateNew, this
                // code makes no AddLookup call on the row's sentries.
                QuoteVersionRow row = (QuoteVersionRow)ClassFactory.Create(typeof(QuoteVersionRow), new object[] { this });
                // RowLoadAsync is inherited. It receives the handler, which is null when called
                // from the overload above, and the caller's token. The row is returned only after
                // the load completes.
                await row.RowLoadAsync(handler, cancellationToken);
                // The variable is already declared as QuoteVersionRow, so this cast changes
                // nothing.
                return (QuoteVersionRow)row;
            }


            /// <summary>
            /// This method converts the index to a list of rows asynchronously.
            /// Note that the returned table rows will not be associated with 
			/// the current transaction.
            /// </summary>
            /// <returns>The rows.</returns>  
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionRows> ToQuoteVersionRowsAsync(CancellationToken cancellationToken = default)
            {
                // Same pattern as the single-row pair above: the parameterless form supplies null,
                // and the factory overload performs the load.
                return await ToQuoteVersionRowsAsync(null, cancellationToken);
            }            

            /// <summary>
            /// This method converts the index to a list of rows asynchronously.
            /// Note that the returned table rows will not be associated with 
			/// the current transaction.
            /// </summary>
            /// <param name="tableRowHandlerFactory">An object that will produce handler per loaded row.</param>
            /// <returns>The rows.</returns>  
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionRows> ToQuoteVersionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The list is constructed around this index and then loaded by RowsLoadAsync with
                // the given factory and token.
                QuoteVersionRows rows = new QuoteVersionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }                        
        }



        /// <summary>
        /// An index to find QuoteVersionRow objects.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteVersionRowIdx : QuoteVersionRowIdxBase
        {                        
        }
        
        /// <summary>
        /// A index to load a specific QuoteVersionRow with the specified QuoteVersionId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuoteVersionId : QuoteVersionRowIdx
        {
            /// <summary>
            /// The primary key value, fixed at construction. Both the SQL restriction and UpdateRow
            /// read it, so one index always targets one key.
            /// </summary>
            private int _quoteVersionId;

            /// <summary>
            /// Constructor for this index.            
			/// </summary>			
            /// <param name="quoteVersionId">The value for the primary key that identifies the table row.</param>
            public IdxQuoteVersionId(int quoteVersionId)
            {                
                // No range check is made, so 0 or a negative value is accepted and simply becomes
                // the parameter compared against QuoteVersionId.
                _quoteVersionId = quoteVersionId;
            }

            /// <summary>
			/// Using the inner restriction, this index updates the supplied table row.
			/// </summary>
			/// <param name="baseRow">The row to set values in.</param>
			public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteVersionRow)baseRow)._currentQuoteVersionId = _quoteVersionId;                
            }

            /// <summary>
            /// The actual SQL to use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key enters the SQL as a parameter built by S.Parameter, not as literal
                    // text. Example: new IdxQuoteVersionId(42) yields a restriction comparing
                    // QuoteVersionId with a parameter holding 42, and UpdateRow then writes 42
                    // into the row's current key.
                    return TableInfo.QuoteVersionId.Equal(S.Parameter(_quoteVersionId));
                }
            }            
        }                        

        /// <summary>
        /// A free format index instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteVersionRowIdx
        {
            /// <summary>
            /// Starts as null and stays null until the Restriction setter runs or RestrictionAnd or
            /// RestrictionOr is first called. InnerRestriction passes it on as it is, null
            /// included.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once and exposed only through a getter, so callers add sort items to this
            /// same instance instead of replacing it.
            /// </summary>
            private OrderBy _orderBy;
            
            /// <summary>
            /// Constructor for CustomSearch
            /// </summary>            
            public CustomSearch()
            {               
                // The order-by is taken from the inherited PrivateSelect when the search is
                // constructed, before any restriction exists.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
			/// Using the inner restriction, this index updates the supplied table row.
			/// </summary>
			/// <param name="row">The row to set values in.</param>
			public override void UpdateRow(TableRowBase row)
            {                
            }

            /// <summary>
			/// The inner restriction for this index. 
			/// </summary>
            protected override Restriction InnerRestriction
            {
                // Returns the field as it stands, so a search with no condition hands null to the
                // base index.
                get { return _restriction; }
            }

            /// <summary>
            /// The inner sort order for this index. 
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                // Returns the instance made in the constructor, so sort items added through
                // OrderBy are the ones the base index receives.
                get { return _orderBy; }
            }

            /// <summary>
            /// The actual restriction to be used.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Replaces the whole condition, discarding anything built by RestrictionAnd or
                    // RestrictionOr. Assigning null returns the search to its starting state,
                    // where the next RestrictionAnd or RestrictionOr simply adopts its argument.
                    _restriction = value;
                }
            }

            /// <summary>
			/// The order by object for this index.
			/// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    // There is no setter, so the order-by created in the constructor stays with
                    // the search for its whole life.
                    return _orderBy;
                }
            }

            /// <summary>
            /// Performs an AND operation with the specified restriction with the left hand side being the
            /// existing restriction of this index.
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the AND operation.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no condition yet there is nothing to combine, so the argument becomes the
                // condition. Example: on a fresh search, RestrictionAnd(a) stores a, and a later
                // RestrictionAnd(b) stores a.And(b).
                if (_restriction == null)
                {
                    // This branch is also taken after the Restriction property was set back to
                    // null.
                    _restriction = rightHandSide;
                }
                else
                {
                    // The existing condition is always the left operand, so conditions nest in
                    // call order. RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) leaves
                    // a.Or(b).And(c), with the Or built inside the And.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Performs an OR operation with the specified restriction with the left hand side being the
            /// existing restriction of this index.
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the OR operation.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd, so the first call of either kind sets the
                // starting condition and the other kind can follow it.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Example: RestrictionOr(a) then RestrictionOr(b) stores a.Or(b). A following
                    // RestrictionAnd(c) wraps that whole result as its left side.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }                                  
        }        


        /// <summary>
        /// Create a new empty QuoteVersionRow that is associated with the table QuoteVersion.
        /// </summary>
        /// <returns>A new empty QuoteVersionRow</returns>
        public static QuoteVersionRow CreateNew()
        {            
            // The cast expects the factory to return a QuoteVersionRow or a subclass of it. Any
            // other type throws InvalidCastException here.
            QuoteVersionRow row = (QuoteVersionRow)ClassFactory.Create(typeof(QuoteVersionRow));            
            // The lookup is added to the sentries only after construction. A row from CreateNew
            // carries it, while a row built from an index in ToQuoteVersionRowAsync does not get
            // it from this code.
            row.Sentries.AddLookup(row);            
            return row;            
        }                

        /// <summary>
        /// A constructor used by an index that glues a certain index to this class.
        /// </summary>
        /// <param name="idx">An index that loads rows to this class.</param>
        protected internal QuoteVersionRow(QuoteVersionRowIdxBase idx)
            : base(idx)
        {
            // An index supplies its own table info. Without one, the QuoteVersion table info from
            // TablesInfo is used, so _tableInfo is set on both branches before the sentry is
            // built.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // The no-index path, taken whenever the constructor receives null.
                _tableInfo = TablesInfo.GetQuoteVersionTableInfo();
            }
            
            // The sentry is built from the table info chosen above and added to the inherited
            // _sentries before any field access. Every property except QuoteVersionId,
            // RequestAssociateId and RequestComment asks _sentries for field rights.
            Sentry quoteVersionSentry = Sentry.CreateSentry(_tableInfo);            
            _sentries.Add(quoteVersionSentry);   
        }                 

        /// <summary>
        /// This method creates a new QuoteVersionRow with values from the supplied reader.
        /// </summary>
        /// <param name="reader">The reader in which a row is to be loaded.</param>
        /// <param name="tableInfo">The specialized QuoteVersionTableInfo instance.</param>
        /// <returns>A new QuoteVersionRow.</returns>
        public static QuoteVersionRow GetFromReader(SoDataReader reader, QuoteVersionTableInfo tableInfo)
        {
            // CreateNew supplies the empty row and its sentries, lookup included, before anything
            // is read.
            QuoteVersionRow row = QuoteVersionRow.CreateNew();
            // When the reader's value for the key column is null, Load is skipped. The row from
            // CreateNew comes back unfilled and stays new, because its persisted key is 0.
            if (reader[tableInfo.QuoteVersionId] != null)
            {
                // The tableInfo argument, which may be a specialized instance, goes along with the
                // reader so the columns are addressed through it.
                row.Load(reader, tableInfo);
            }
            
            // The row is returned whether or not Load ran, so callers check IsNew to tell an empty
            // result from a loaded one.
            return row;
        }

        /// <summary>
        /// This method creates a new QuoteVersionRow from a custom index.         
        /// </summary>
        /// <param name="query">The index to use.</param>
        /// <returns>A new QuoteVersionRow.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteVersionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {            
            // The return type is a single row. ToQuoteVersionRowsAsync on the same search gives
            // the list form.
            return await query.ToQuoteVersionRowAsync(cancellationToken);
        }        

        /// <summary>
        /// This method loads a QuoteVersionRow based on the primary key.
        /// </summary>
        /// <param name="quoteVersionId">The value of the quoteVersionId field.</param>
        /// <returns>A QuoteVersionRow based on the supplied primary key.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteVersionRow> GetFromIdxQuoteVersionIdAsync(int quoteVersionId, CancellationToken cancellationToken = default)
        {
            // The key index becomes the row's source, so the returned row uses that index's
            // TableInfo and the sentry built from it in the index-taking constructor.
            IdxQuoteVersionId query = new IdxQuoteVersionId(quoteVersionId);
            
            return await query.ToQuoteVersionRowAsync(cancellationToken);
        }                                 
        #region ReadonlyTableRow Members                                                 

        /// <summary>
        /// Defines the value of any field in the row. 
        /// </summary>
        /// <remarks>
        /// This indexer is based on the fieldName and is case insensitive.
        /// </remarks>
        /// <exception cref="ArgumentException">When fieldName is not a valid field.</exception>
        public override object this[String fieldName]
        {
            get
            {
		        // The name is lower-cased with the invariant culture and stripped of underscores.
		        // So "Quote_Version_Id", "QUOTEVERSIONID" and "quoteVersionId" all reach the same
		        // case. A null name throws NullReferenceException before the switch.
		        switch(fieldName.ToLowerInvariant().Replace("_", ""))
		        {
		            // The key is read through its property, which has no read check, so this case
		            // returns the current key for any caller.
		            case "quoteversionid": return QuoteVersionId;
		            // Values come from the public properties, so read rights apply. A field the
		            // caller may not read yields its blank, such as String.Empty for this key,
		            // unless IsSaving is true.
		            case "erpquoteversionkey": return ERPQuoteVersionKey;
		            case "quoteid": return QuoteId;
		            case "description": return Description;
		            // Number, like every string column here, comes back as String.Empty when
		            // reading is denied.
		            case "number": return Number;
		            case "state": return State;
		            case "archivedstate": return ArchivedState;
		            case "status": return Status;
		            case "reason": return Reason;
		            case "likelyquotealternativeid": return LikelyQuoteAlternativeId;
		            // Denied dates come back as a boxed DateTime.MinValue, so callers comparing
		            // the object with null never see null for a date column.
		            case "sentdate": return SentDate;
		            case "followupid": return FollowupId;
		            case "expirationdate": return ExpirationDate;
		            case "deliverycountryid": return DeliveryCountryId;
		            case "hasowndeliveryaddress": return HasOwnDeliveryAddress;
		            case "invoicecountryid": return InvoiceCountryId;
		            case "hasowninvoiceaddress": return HasOwnInvoiceAddress;
		            case "erppaymenttermskey": return ERPPaymentTermsKey;
		            case "erppaymenttypekey": return ERPPaymentTypeKey;
		            case "erpdeliverytermskey": return ERPDeliveryTermsKey;
		            case "erpdeliverytypekey": return ERPDeliveryTypeKey;
		            // Int columns such as Rank come back as a boxed Int32, so callers must unbox
		            // the result with int.
		            case "rank": return Rank;
		            case "approvedby": return ApprovedBy;
		            case "approvedtext": return ApprovedText;
		            case "approvedregisteredby": return ApprovedRegisteredBy;
		            case "approvedregistereddate": return ApprovedRegisteredDate;
		            case "extrafield1": return ExtraField1;
		            case "extrafield2": return ExtraField2;
		            case "extrafield3": return ExtraField3;
		            case "extrafield4": return ExtraField4;
		            case "extrafield5": return ExtraField5;
		            case "lastrecalculated": return LastRecalculated;
		            case "registered": return Registered;
		            case "registeredassociateid": return RegisteredAssociateId;
		            case "updated": return Updated;
		            case "updatedassociateid": return UpdatedAssociateId;
		            case "updatedcount": return UpdatedCount;
		            // The two Request fields have properties without read checks, so these cases
		            // always return the stored value.
		            case "requestassociateid": return RequestAssociateId;
		            case "requestcomment": return RequestComment;
		            // Unknown names throw instead of returning null, so a misspelt name is caught
		            // at the first read rather than passed along as a missing value.
		            default: throw new ArgumentException("Unknown field: " + fieldName);        
		        }                
            }
            set
            {
		        // Same normalization as the getter, so the same spellings are accepted for reading
		        // and for writing.
		        switch(fieldName.ToLowerInvariant().Replace("_", ""))
		        {
		            // A write to the key by name is refused with an SoException. The key changes
		            // only through SetPrimaryKey, SetRowAsNew, Reset, OnLoad, Validate or an
		            // index's UpdateRow.
		            case "quoteversionid": throw new SoException("It is not possible assign a value to the primary key.", true);                                        
		            // Casting null to string succeeds, so null can be assigned here. The property
		            // then compares null with the current value and demands write right if they
		            // differ.
		            case "erpquoteversionkey": ERPQuoteVersionKey = (string)value; break;
		            // The casts are unboxing conversions, so the object must hold exactly an int.
		            // A boxed long or short throws InvalidCastException, and null throws
		            // NullReferenceException.
		            case "quoteid": QuoteId = (int)value; break;
		            // Every string case behaves like the key case above: null is allowed, and
		            // write right is demanded only on a real change.
		            case "description": Description = (string)value; break;
		            case "number": Number = (string)value; break;
		            // The enum case unboxes to QuoteVersionState. The object must be that enum or
		            // a boxed value of its underlying type; a string name is not parsed.
		            case "state": State = (QuoteVersionState)value; break;
		            case "archivedstate": ArchivedState = (QuoteVersionState)value; break;
		            case "status": Status = (QuoteStatus)value; break;
		            case "reason": Reason = (string)value; break;
		            case "likelyquotealternativeid": LikelyQuoteAlternativeId = (int)value; break;
		            // A date must arrive as a boxed DateTime. A date string is not parsed and
		            // throws InvalidCastException.
		            case "sentdate": SentDate = (DateTime)value; break;
		            case "followupid": FollowupId = (int)value; break;
		            case "expirationdate": ExpirationDate = (DateTime)value; break;
		            case "deliverycountryid": DeliveryCountryId = (int)value; break;
		            // This column is Int16, so a boxed int such as 1 throws InvalidCastException.
		            // The caller must pass (short)1.
		            case "hasowndeliveryaddress": HasOwnDeliveryAddress = (short)value; break;
		            case "invoicecountryid": InvoiceCountryId = (int)value; break;
		            // Like HasOwnDeliveryAddress, this flag needs a boxed short rather than an
		            // int.
		            case "hasowninvoiceaddress": HasOwnInvoiceAddress = (short)value; break;
		            case "erppaymenttermskey": ERPPaymentTermsKey = (string)value; break;
		            case "erppaymenttypekey": ERPPaymentTypeKey = (string)value; break;
		            case "erpdeliverytermskey": ERPDeliveryTermsKey = (string)value; break;
		            case "erpdeliverytypekey": ERPDeliveryTypeKey = (string)value; break;
		            // Int columns such as Rank need a boxed Int32. A boxed short or long is
		            // rejected by the unboxing cast.
		            case "rank": Rank = (int)value; break;
		            case "approvedby": ApprovedBy = (int)value; break;
		            case "approvedtext": ApprovedText = (string)value; break;
		            case "approvedregisteredby": ApprovedRegisteredBy = (int)value; break;
		            case "approvedregistereddate": ApprovedRegisteredDate = (DateTime)value; break;
		            case "extrafield1": ExtraField1 = (string)value; break;
		            case "extrafield2": ExtraField2 = (string)value; break;
		            case "extrafield3": ExtraField3 = (string)value; break;
		            case "extrafield4": ExtraField4 = (string)value; break;
		            case "extrafield5": ExtraField5 = (string)value; break;
		            case "lastrecalculated": LastRecalculated = (DateTime)value; break;
		            // Registered and Updated take boxed DateTime values like the other dates, and
		            // each needs write right on its own field.
		            case "registered": Registered = (DateTime)value; break;
		            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
		            case "updated": Updated = (DateTime)value; break;
		            case "updatedassociateid": UpdatedAssociateId = (int)value; break;
		            // UpdatedCount is also Int16, unlike the int associate columns beside it, so
		            // it too requires a boxed short.
		            case "updatedcount": UpdatedCount = (short)value; break;
		            // RequestAssociateId and RequestComment have setters with no write demand.
		            // Once the cast succeeds, these two cases change the row for any caller.
		            case "requestassociateid": RequestAssociateId = (int)value; break;
		            case "requestcomment": RequestComment = (string)value; break;
		            // Nothing is assigned for an unknown name, so the row is left unchanged.
		            default: throw new ArgumentException("Unknown field: " + fieldName);        
		        }
                
            }
        }

        /// <summary>
        /// Assigns a value to a field.
        /// </summary>
        /// <exception cref="ArgumentException">When fieldName is not a valid field.</exception>
        protected override void InternalSetValue(String fieldName, object value)
        {
		    // Uses the same normalization and casts as the indexer setter, so both entry points
		    // accept and reject the same names and types. A change to one switch needs the
		    // matching change in the other.
		    switch(fieldName.ToLowerInvariant().Replace("_", ""))
		    {
		        // Refusing the key here as well keeps the inherited InternalSetValue route from
		        // changing the primary key by name.
		        case "quoteversionid": throw new SoException("It is not possible assign a value to the primary key.", true);                                        
		        case "erpquoteversionkey": ERPQuoteVersionKey = (string)value; break;
		        // Each assignment goes through the property setter, so write rights are demanded
		        // exactly as for a direct property set, and only when the value differs.
		        case "quoteid": QuoteId = (int)value; break;
		        case "description": Description = (string)value; break;
		        case "number": Number = (string)value; break;
		        case "state": State = (QuoteVersionState)value; break;
		        case "archivedstate": ArchivedState = (QuoteVersionState)value; break;
		        case "status": Status = (QuoteStatus)value; break;
		        case "reason": Reason = (string)value; break;
		        case "likelyquotealternativeid": LikelyQuoteAlternativeId = (int)value; break;
		        case "sentdate": SentDate = (DateTime)value; break;
		        case "followupid": FollowupId = (int)value; break;
		        case "expirationdate": ExpirationDate = (DateTime)value; break;
		        case "deliverycountryid": DeliveryCountryId = (int)value; break;
		        // Needs a boxed short, as in the indexer setter.
		        case "hasowndeliveryaddress": HasOwnDeliveryAddress = (short)value; break;
		        case "invoicecountryid": InvoiceCountryId = (int)value; break;
		        case "hasowninvoiceaddress": HasOwnInvoiceAddress = (short)value; break;
		        case "erppaymenttermskey": ERPPaymentTermsKey = (string)value; break;
		        case "erppaymenttypekey": ERPPaymentTypeKey = (string)value; break;
		        case "erpdeliverytermskey": ERPDeliveryTermsKey = (string)value; break;
		        case "erpdeliverytypekey": ERPDeliveryTypeKey = (string)value; break;
		        case "rank": Rank = (int)value; break;
		        case "approvedby": ApprovedBy = (int)value; break;
		        case "approvedtext": ApprovedText = (string)value; break;
		        case "approvedregisteredby": ApprovedRegisteredBy = (int)value; break;
		        case "approvedregistereddate": ApprovedRegisteredDate = (DateTime)value; break;
		        case "extrafield1": ExtraField1 = (string)value; break;
		        case "extrafield2": ExtraField2 = (string)value; break;
		        case "extrafield3": ExtraField3 = (string)value; break;
		        case "extrafield4": ExtraField4 = (string)value; break;
		        case "extrafield5": ExtraField5 = (string)value; break;
		        case "lastrecalculated": LastRecalculated = (DateTime)value; break;
		        case "registered": Registered = (DateTime)value; break;
		        case "registeredassociateid": RegisteredAssociateId = (int)value; break;
		        case "updated": Updated = (DateTime)value; break;
		        case "updatedassociateid": UpdatedAssociateId = (int)value; break;
		        case "updatedcount": UpdatedCount = (short)value; break;
		        // As in the indexer, the Request fields are set without a rights demand.
		        case "requestassociateid": RequestAssociateId = (int)value; break;
		        case "requestcomment": RequestComment = (string)value; break;
		        default: throw new ArgumentException("Unknown field: " + fieldName);        
		    }
        }

        /// <summary>
        /// Get persisted value of a field.
        /// </summary>
        /// <remarks>
        /// Since we want to be consistent in throwing exceptions where needed, we throw the ArgumentException here as well.
        /// </remarks>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A persisted value is given only for this row's own columns. A saved row needs
            // field.Parent to equal its TableInfo. A new row accepts any parent that IsSameTable
            // reports as this table. Every other field falls through to null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
		        // Matched by field.Name with the same lower-casing and underscore removal as the
		        // indexer, so the FieldInfo's name, not its object identity, picks the case.
		        switch(field.Name.ToLowerInvariant().Replace("_", ""))
		        {
		            // Rights are checked on _tableInfo's field rather than on the passed field,
		            // and IsSaving is not consulted. So without read right the blank comes back
		            // even during a save.
		            case "quoteversionid": return _sentries.FieldRight(_tableInfo.QuoteVersionId).CanDo(EFieldRight.Read) ? _persistedQuoteVersionId : (Int32)0;                                
		            // String columns answer String.Empty when reading is denied, the same initial
		            // value the persisted field has before any load.
		            case "erpquoteversionkey": return _sentries.FieldRight(_tableInfo.ERPQuoteVersionKey).CanDo(EFieldRight.Read) ? _persistedERPQuoteVersionKey : String.Empty;
		            case "quoteid": return _sentries.FieldRight(_tableInfo.QuoteId).CanDo(EFieldRight.Read) ? _persistedQuoteId : (Int32)0;
		            case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty;
		            case "number": return _sentries.FieldRight(_tableInfo.Number).CanDo(EFieldRight.Read) ? _persistedNumber : String.Empty;
		            // (QuoteVersionState)0 is the enum's zero value, the same blank the State
		            // property uses when reading is denied.
		            case "state": return _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read) ? _persistedState : (QuoteVersionState)0;
		            case "archivedstate": return _sentries.FieldRight(_tableInfo.ArchivedState).CanDo(EFieldRight.Read) ? _persistedArchivedState : (QuoteVersionState)0;
		            case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (QuoteStatus)0;
		            case "reason": return _sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read) ? _persistedReason : String.Empty;
		            case "likelyquotealternativeid": return _sentries.FieldRight(_tableInfo.LikelyQuoteAlternativeId).CanDo(EFieldRight.Read) ? _persistedLikelyQuoteAlternativeId : (Int32)0;
		            // Date columns answer DateTime.MinValue when reading is denied, matching the
		            // persisted field's initial value.
		            case "sentdate": return _sentries.FieldRight(_tableInfo.SentDate).CanDo(EFieldRight.Read) ? _persistedSentDate : DateTime.MinValue;
		            case "followupid": return _sentries.FieldRight(_tableInfo.FollowupId).CanDo(EFieldRight.Read) ? _persistedFollowupId : (Int32)0;
		            case "expirationdate": return _sentries.FieldRight(_tableInfo.ExpirationDate).CanDo(EFieldRight.Read) ? _persistedExpirationDate : DateTime.MinValue;
		            case "deliverycountryid": return _sentries.FieldRight(_tableInfo.DeliveryCountryId).CanDo(EFieldRight.Read) ? _persistedDeliveryCountryId : (Int32)0;
		            // Short columns box an Int16 0, so callers unboxing the result must use short,
		            // not int.
		            case "hasowndeliveryaddress": return _sentries.FieldRight(_tableInfo.HasOwnDeliveryAddress).CanDo(EFieldRight.Read) ? _persistedHasOwnDeliveryAddress : (Int16)0;
		            case "invoicecountryid": return _sentries.FieldRight(_tableInfo.InvoiceCountryId).CanDo(EFieldRight.Read) ? _persistedInvoiceCountryId : (Int32)0;
		            case "hasowninvoiceaddress": return _sentries.FieldRight(_tableInfo.HasOwnInvoiceAddress).CanDo(EFieldRight.Read) ? _persistedHasOwnInvoiceAddress : (Int16)0;
		            case "erppaymenttermskey": return _sentries.FieldRight(_tableInfo.ERPPaymentTermsKey).CanDo(EFieldRight.Read) ? _persistedERPPaymentTermsKey : String.Empty;
		            case "erppaymenttypekey": return _sentries.FieldRight(_tableInfo.ERPPaymentTypeKey).CanDo(EFieldRight.Read) ? _persistedERPPaymentTypeKey : String.Empty;
		            case "erpdeliverytermskey": return _sentries.FieldRight(_tableInfo.ERPDeliveryTermsKey).CanDo(EFieldRight.Read) ? _persistedERPDeliveryTermsKey : String.Empty;
		            case "erpdeliverytypekey": return _sentries.FieldRight(_tableInfo.ERPDeliveryTypeKey).CanDo(EFieldRight.Read) ? _persistedERPDeliveryTypeKey : String.Empty;
		            case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (Int32)0;
		            case "approvedby": return _sentries.FieldRight(_tableInfo.ApprovedBy).CanDo(EFieldRight.Read) ? _persistedApprovedBy : (Int32)0;
		            case "approvedtext": return _sentries.FieldRight(_tableInfo.ApprovedText).CanDo(EFieldRight.Read) ? _persistedApprovedText : String.Empty;
		            case "approvedregisteredby": return _sentries.FieldRight(_tableInfo.ApprovedRegisteredBy).CanDo(EFieldRight.Read) ? _persistedApprovedRegisteredBy : (Int32)0;
		            case "approvedregistereddate": return _sentries.FieldRight(_tableInfo.ApprovedRegisteredDate).CanDo(EFieldRight.Read) ? _persistedApprovedRegisteredDate : DateTime.MinValue;
		            case "extrafield1": return _sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read) ? _persistedExtraField1 : String.Empty;
		            case "extrafield2": return _sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read) ? _persistedExtraField2 : String.Empty;
		            case "extrafield3": return _sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read) ? _persistedExtraField3 : String.Empty;
		            case "extrafield4": return _sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read) ? _persistedExtraField4 : String.Empty;
		            case "extrafield5": return _sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read) ? _persistedExtraField5 : String.Empty;
		            case "lastrecalculated": return _sentries.FieldRight(_tableInfo.LastRecalculated).CanDo(EFieldRight.Read) ? _persistedLastRecalculated : DateTime.MinValue;
		            case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
		            case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (Int32)0;
		            case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
		            case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (Int32)0;
		            case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
		            // On a CreateNew row every persisted field still holds its initial value.
		            // These cases therefore return blanks even after the current values were
		            // edited; only a load or a successful insert fills them.
		            case "requestassociateid": return _sentries.FieldRight(_tableInfo.RequestAssociateId).CanDo(EFieldRight.Read) ? _persistedRequestAssociateId : (Int32)0;
		            case "requestcomment": return _sentries.FieldRight(_tableInfo.RequestComment).CanDo(EFieldRight.Read) ? _persistedRequestComment : String.Empty;
		            // Unlike IsPersistedFieldValueKnown, an unknown name throws here instead of
		            // getting a neutral answer.
		            default: throw new ArgumentException("Unknown field: " + field.Name);
		        }                                          
            }
            
            // Reached for a field of another table, or for a same-table field whose Parent differs
            // while the row is saved. Null here means the field does not belong to this row, not
            // that the column holds null.
            return null;            
        }

        /// <summary>
        /// Get if the persisted value of a field is known.
        /// </summary>
        /// <remarks>
        /// It means we're in a select with a field list and where the current field didn't get selected.
        /// </remarks>   
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Same table test as GetPersistedFieldValue, so both methods agree on which fields
            // belong to the row.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
		        // Same name normalization as GetPersistedFieldValue.
		        switch(field.Name.ToLowerInvariant().Replace("_", ""))
		        {
		            // Known means readable: a field counts as known exactly when the sentries
		            // grant read on it. That is also when GetPersistedFieldValue returns the
		            // stored value instead of a blank.
		            case "quoteversionid": return _sentries.FieldRight(_tableInfo.QuoteVersionId).CanDo(EFieldRight.Read);                                        
		            case "erpquoteversionkey": return _sentries.FieldRight(_tableInfo.ERPQuoteVersionKey).CanDo(EFieldRight.Read);                                        
		            case "quoteid": return _sentries.FieldRight(_tableInfo.QuoteId).CanDo(EFieldRight.Read);                                        
		            case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);                                        
		            case "number": return _sentries.FieldRight(_tableInfo.Number).CanDo(EFieldRight.Read);                                        
		            case "state": return _sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read);                                        
		            case "archivedstate": return _sentries.FieldRight(_tableInfo.ArchivedState).CanDo(EFieldRight.Read);                                        
		            case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);                                        
		            case "reason": return _sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read);                                        
		            case "likelyquotealternativeid": return _sentries.FieldRight(_tableInfo.LikelyQuoteAlternativeId).CanDo(EFieldRight.Read);                                        
		            case "sentdate": return _sentries.FieldRight(_tableInfo.SentDate).CanDo(EFieldRight.Read);                                        
		            case "followupid": return _sentries.FieldRight(_tableInfo.FollowupId).CanDo(EFieldRight.Read);                                        
		            case "expirationdate": return _sentries.FieldRight(_tableInfo.ExpirationDate).CanDo(EFieldRight.Read);                                        
		            case "deliverycountryid": return _sentries.FieldRight(_tableInfo.DeliveryCountryId).CanDo(EFieldRight.Read);                                        
		            case "hasowndeliveryaddress": return _sentries.FieldRight(_tableInfo.HasOwnDeliveryAddress).CanDo(EFieldRight.Read);                                        
		            case "invoicecountryid": return _sentries.FieldRight(_tableInfo.InvoiceCountryId).CanDo(EFieldRight.Read);                                        
		            case "hasowninvoiceaddress": return _sentries.FieldRight(_tableInfo.HasOwnInvoiceAddress).CanDo(EFieldRight.Read);                                        
		            case "erppaymenttermskey": return _sentries.FieldRight(_tableInfo.ERPPaymentTermsKey).CanDo(EFieldRight.Read);                                        
		            case "erppaymenttypekey": return _sentries.FieldRight(_tableInfo.ERPPaymentTypeKey).CanDo(EFieldRight.Read);                                        
		            case "erpdeliverytermskey": return _sentries.FieldRight(_tableInfo.ERPDeliveryTermsKey).CanDo(EFieldRight.Read);                                        
		            case "erpdeliverytypekey": return _sentries.FieldRight(_tableInfo.ERPDeliveryTypeKey).CanDo(EFieldRight.Read);                                        
		            case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);                                        
		            case "approvedby": return _sentries.FieldRight(_tableInfo.ApprovedBy).CanDo(EFieldRight.Read);                                        
		            case "approvedtext": return _sentries.FieldRight(_tableInfo.ApprovedText).CanDo(EFieldRight.Read);                                        
		            case "approvedregisteredby": return _sentries.FieldRight(_tableInfo.ApprovedRegisteredBy).CanDo(EFieldRight.Read);                                        
		            case "approvedregistereddate": return _sentries.FieldRight(_tableInfo.ApprovedRegisteredDate).CanDo(EFieldRight.Read);                                        
		            case "extrafield1": return _sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read);                                        
		            case "extrafield2": return _sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read);                                        
		            case "extrafield3": return _sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read);                                        
		            case "extrafield4": return _sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read);                                        
		            case "extrafield5": return _sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read);                                        
		            case "lastrecalculated": return _sentries.FieldRight(_tableInfo.LastRecalculated).CanDo(EFieldRight.Read);                                        
		            case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);                                        
		            case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);                                        
		            case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);                                        
		            case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);                                        
		            case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);                                        
		            case "requestassociateid": return _sentries.FieldRight(_tableInfo.RequestAssociateId).CanDo(EFieldRight.Read);                                        
		            // The switch has no default, so an unknown name leaves it without a return and
		            // reaches the false below.
		            case "requestcomment": return _sentries.FieldRight(_tableInfo.RequestComment).CanDo(EFieldRight.Read);
                }
            }

            // False covers fields of other tables and unknown names alike, so this result alone
            // cannot tell those apart from a denied read.
            return false;
        }



        /// <summary>
        /// The QuoteVersionTableInfo of this QuoteVersionRow.
        /// </summary>        
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                // Returns the table info set in the constructor or replaced by OnLoad. Every
                // column lookup in this class goes through the same field.
                return _tableInfo; 
            }
        }

        /// <summary>
        /// A reference to this row's specialized tableInfo object.
        /// </summary>
        public QuoteVersionTableInfo QuoteVersionTableInfo
        {
            get
            {
                // Same object as TableInfo, typed as QuoteVersionTableInfo so callers can reach
                // its column members without a cast.
                return _tableInfo; 
            }
        }

        /// <summary>
        /// This method sets the defaults for all fields for this table row.
        /// </summary>
        /// <param name="strategy">The strategy that we should use for new values</param>
        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default )
        {
            // RowDefaulter receives this row and applies the strategy. This class writes no column
            // defaults itself.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);            
        }

        /// <summary>
        /// This method returns the row as a string.
        /// </summary>        
        public override string ToString()
        {
            // Builds a debugging label: the table name, [New] and [Dirty] flags, the key in
            // parentheses, then each non-empty string column followed by ", ". Example: a
            // CreateNew row with Description set to "Draft" and Number to "A-1" gives
            // "QuoteVersion [New] [Dirty] (0) Draft, A-1, ".
            string s = "QuoteVersion ";

            // The flags are tested separately. An untouched CreateNew row shows only [New], and an
            // edited loaded row shows only [Dirty].
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }

            // Uses the QuoteVersionId property, which has no read check, so the key is always
            // shown.
            s += "(" + QuoteVersionId + ") ";
            
            // The string columns are read from the current fields directly rather than through the
            // properties, so no read-right check applies to this text. A null value still passes
            // the String.Empty test and adds just ", ".
            if (_currentERPQuoteVersionKey != String.Empty){ s += _currentERPQuoteVersionKey+ ", "; }                
            if (_currentDescription != String.Empty){ s += _currentDescription+ ", "; }                
            if (_currentNumber != String.Empty){ s += _currentNumber+ ", "; }                
            if (_currentReason != String.Empty){ s += _currentReason+ ", "; }                
            if (_currentERPPaymentTermsKey != String.Empty){ s += _currentERPPaymentTermsKey+ ", "; }                
            if (_currentERPPaymentTypeKey != String.Empty){ s += _currentERPPaymentTypeKey+ ", "; }                
            if (_currentERPDeliveryTermsKey != String.Empty){ s += _currentERPDeliveryTermsKey+ ", "; }                
            if (_currentERPDeliveryTypeKey != String.Empty){ s += _currentERPDeliveryTypeKey+ ", "; }                
            if (_currentApprovedText != String.Empty){ s += _currentApprovedText+ ", "; }                
            if (_currentExtraField1 != String.Empty){ s += _currentExtraField1+ ", "; }                
            if (_currentExtraField2 != String.Empty){ s += _currentExtraField2+ ", "; }                
            if (_currentExtraField3 != String.Empty){ s += _currentExtraField3+ ", "; }                
            if (_currentExtraField4 != String.Empty){ s += _currentExtraField4+ ", "; }                
            if (_currentExtraField5 != String.Empty){ s += _currentExtraField5+ ", "; }                
            if (_currentRequestComment != String.Empty){ s += _currentRequestComment+ ", "; }                

            // The last separator is not trimmed. A result with string columns ends with ", "; with
            // none set, it ends with the closing parenthesis and a space.
            return s;
        }

        /// <summary>
        /// This inner property returns the primary key set in this row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current key, not the persisted one. After SetRowAsNew it is -1, and
            // after SetPrimaryKey it is the key the insert produced. Convert.ToInt32 on an int
            // returns it unchanged.
            get { return S.Parameter(Convert.ToInt32(_currentQuoteVersionId)); }
        }

        /// <summary>
        /// This inner property returns the primary key field.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get 
            {
                // Taken from _tableInfo, so after OnLoad swaps the table info the key field
                // follows the new instance.
                return _tableInfo.QuoteVersionId;
            }
        }

        /// <summary>
        /// This property determines if the row is newly created.
        /// </summary>
        /// <remarks>
        /// It is created or it is not persisted yet.
        /// </remarks>
        /// <returns>True if the table row is new.</returns>
        public override bool IsNew
        {
            get
            {
                // A row is new only while its persisted key is 0. CreateNew rows start at 0,
                // OnLoad sets it from the reader, OnSavedAsync copies the current key in after a
                // successful insert or update, and SetRowAsNew puts it back to 0.
                return _persistedQuoteVersionId == 0;
            }
        }
	
        /// <summary>
        /// This method executes logic to make a row new.
        /// </summary>
        /// <remarks>
        /// Normally used for duplicating rows.
        /// </remarks>
        public override void SetRowAsNew()
        {
            // Requires write right on the key before changing anything. If DemandRight throws,
            // both keys keep their old values.
            _sentries.FieldRight(_tableInfo.QuoteVersionId).DemandRight(EFieldRight.Write);
            // A persisted key of 0 makes IsNew true.
            _persistedQuoteVersionId = 0;
            // The current key of -1 differs from the persisted 0, so IsDirty is also true and
            // InnerFieldValuePairs takes the insert branch, sending -1 as the key parameter. Every
            // other column keeps both its copies, so the insert carries the row's current values
            // for them.
            _currentQuoteVersionId = -1;
        }

        /// <summary>
        /// This property determines if the row is dirty.
        /// </summary>
        /// <remarks>
        /// It is dirty if it has been changed without persisting the changes.
        /// </remarks>
        public override bool IsDirty
        {
            get
            {
                // Compares each current field with its persisted twin. String == compares by
                // value, so changing Description from "A" to "B" and back to "A" leaves the row
                // clean again. A CreateNew row is clean until some field differs from its initial
                // value.
                return (_currentQuoteVersionId != _persistedQuoteVersionId ||
                _currentERPQuoteVersionKey != _persistedERPQuoteVersionKey ||
                _currentQuoteId != _persistedQuoteId ||
                _currentDescription != _persistedDescription ||
                _currentNumber != _persistedNumber ||
                _currentState != _persistedState ||
                _currentArchivedState != _persistedArchivedState ||
                _currentStatus != _persistedStatus ||
                _currentReason != _persistedReason ||
                _currentLikelyQuoteAlternativeId != _persistedLikelyQuoteAlternativeId ||
                _currentSentDate != _persistedSentDate ||
                _currentFollowupId != _persistedFollowupId ||
                _currentExpirationDate != _persistedExpirationDate ||
                _currentDeliveryCountryId != _persistedDeliveryCountryId ||
                _currentHasOwnDeliveryAddress != _persistedHasOwnDeliveryAddress ||
                _currentInvoiceCountryId != _persistedInvoiceCountryId ||
                _currentHasOwnInvoiceAddress != _persistedHasOwnInvoiceAddress ||
                _currentERPPaymentTermsKey != _persistedERPPaymentTermsKey ||
                _currentERPPaymentTypeKey != _persistedERPPaymentTypeKey ||
                _currentERPDeliveryTermsKey != _persistedERPDeliveryTermsKey ||
                _currentERPDeliveryTypeKey != _persistedERPDeliveryTypeKey ||
                _currentRank != _persistedRank ||
                _currentApprovedBy != _persistedApprovedBy ||
                _currentApprovedText != _persistedApprovedText ||
                _currentApprovedRegisteredBy != _persistedApprovedRegisteredBy ||
                _currentApprovedRegisteredDate != _persistedApprovedRegisteredDate ||
                _currentExtraField1 != _persistedExtraField1 ||
                _currentExtraField2 != _persistedExtraField2 ||
                _currentExtraField3 != _persistedExtraField3 ||
                _currentExtraField4 != _persistedExtraField4 ||
                _currentExtraField5 != _persistedExtraField5 ||
                _currentLastRecalculated != _persistedLastRecalculated ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount ||
                _currentRequestAssociateId != _persistedRequestAssociateId ||
                _currentRequestComment != _persistedRequestComment)
                ;
            }
        }

        /// <summary>        
        /// The inner collection of field-value pairs.
        /// </summary>     
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A new collection is built on every read, so each call reflects the row as it
                // stands at that moment.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // Is new, create a full insert.
                if (this.IsNew)
                {
                    // The insert sends the current key too: 0 for a CreateNew row, or -1 after
                    // SetRowAsNew.
                    fieldValuePairs[_tableInfo.QuoteVersionId] = S.Parameter(_currentQuoteVersionId);
                    fieldValuePairs[_tableInfo.ERPQuoteVersionKey] = S.Parameter(_currentERPQuoteVersionKey);
                    // In the insert branch every column is sent, even one that still holds its
                    // initial value. The database therefore receives blanks such as 0,
                    // String.Empty and DateTime.MinValue rather than omitted columns.
                    fieldValuePairs[_tableInfo.QuoteId] = S.Parameter(_currentQuoteId);
                    fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    fieldValuePairs[_tableInfo.Number] = S.Parameter(_currentNumber);
                    // State, ArchivedState and Status are enums, but they are cast to Int16,
                    // the short overload of S.Parameter. This matches OnLoad, which reads them with GetInt16.
                    // Changing the column width means changing both places.
                    fieldValuePairs[_tableInfo.State] = S.Parameter((Int16)_currentState);
                    fieldValuePairs[_tableInfo.ArchivedState] = S.Parameter((Int16)_currentArchivedState);
                    fieldValuePairs[_tableInfo.Status] = S.Parameter((Int16)_currentStatus);
                    fieldValuePairs[_tableInfo.Reason] = S.Parameter(_currentReason);
                    fieldValuePairs[_tableInfo.LikelyQuoteAlternativeId] = S.Parameter(_currentLikelyQuoteAlternativeId);
                    // Dates go in as DateTime parameters, so an unset date is DateTime.MinValue,
                    // not a database null.
                    fieldValuePairs[_tableInfo.SentDate] = S.Parameter(_currentSentDate);
                    fieldValuePairs[_tableInfo.FollowupId] = S.Parameter(_currentFollowupId);
                    fieldValuePairs[_tableInfo.ExpirationDate] = S.Parameter(_currentExpirationDate);
                    fieldValuePairs[_tableInfo.DeliveryCountryId] = S.Parameter(_currentDeliveryCountryId);
                    // HasOwnDeliveryAddress, HasOwnInvoiceAddress and UpdatedCount are short
                    // fields. They go through the short overload, the same as the enum
                    // columns.
                    fieldValuePairs[_tableInfo.HasOwnDeliveryAddress] = S.Parameter(_currentHasOwnDeliveryAddress);
                    fieldValuePairs[_tableInfo.InvoiceCountryId] = S.Parameter(_currentInvoiceCountryId);
                    fieldValuePairs[_tableInfo.HasOwnInvoiceAddress] = S.Parameter(_currentHasOwnInvoiceAddress);
                    fieldValuePairs[_tableInfo.ERPPaymentTermsKey] = S.Parameter(_currentERPPaymentTermsKey);
                    fieldValuePairs[_tableInfo.ERPPaymentTypeKey] = S.Parameter(_currentERPPaymentTypeKey);
                    fieldValuePairs[_tableInfo.ERPDeliveryTermsKey] = S.Parameter(_currentERPDeliveryTermsKey);
                    fieldValuePairs[_tableInfo.ERPDeliveryTypeKey] = S.Parameter(_currentERPDeliveryTypeKey);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
                    fieldValuePairs[_tableInfo.ApprovedBy] = S.Parameter(_currentApprovedBy);
                    fieldValuePairs[_tableInfo.ApprovedText] = S.Parameter(_currentApprovedText);
                    fieldValuePairs[_tableInfo.ApprovedRegisteredBy] = S.Parameter(_currentApprovedRegisteredBy);
                    fieldValuePairs[_tableInfo.ApprovedRegisteredDate] = S.Parameter(_currentApprovedRegisteredDate);
                    fieldValuePairs[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
                    fieldValuePairs[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
                    fieldValuePairs[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
                    fieldValuePairs[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
                    fieldValuePairs[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
                    fieldValuePairs[_tableInfo.LastRecalculated] = S.Parameter(_currentLastRecalculated);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    // The Request fields are inserted like the rest, even though their properties
                    // carry no rights checks.
                    fieldValuePairs[_tableInfo.RequestAssociateId] = S.Parameter(_currentRequestAssociateId);
                    fieldValuePairs[_tableInfo.RequestComment] = S.Parameter(_currentRequestComment);
                }
                // Is dirty, create a partial update depending on what is changed.
                else
                {
                    // An update addresses its record by key, so a current key that no longer
                    // equals the persisted one is refused before any pair is added. SetRowAsNew
                    // avoids this branch because it zeroes the persisted key.
                    if (_currentQuoteVersionId != _persistedQuoteVersionId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteVersion.QuoteVersionId) should be the same for an SQL UPDATE command!");
                    }
                    // Each column is added only when its current value differs from the persisted
                    // one. Example: a loaded row whose Rank changes from 2 to 3 yields one pair,
                    // Rank = 3. A row with no changes yields an empty collection.
                    if (_currentERPQuoteVersionKey != _persistedERPQuoteVersionKey) { fieldValuePairs[_tableInfo.ERPQuoteVersionKey] = S.Parameter(_currentERPQuoteVersionKey); }
                    if (_currentQuoteId != _persistedQuoteId) { fieldValuePairs[_tableInfo.QuoteId] = S.Parameter(_currentQuoteId); }
                    if (_currentDescription != _persistedDescription) { fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription); }
                    if (_currentNumber != _persistedNumber) { fieldValuePairs[_tableInfo.Number] = S.Parameter(_currentNumber); }
                    // The same Int16 casts as the insert branch, so inserts and updates write the
                    // enum columns the same way.
                    if (_currentState != _persistedState) { fieldValuePairs[_tableInfo.State] = S.Parameter((Int16)_currentState); }
                    if (_currentArchivedState != _persistedArchivedState) { fieldValuePairs[_tableInfo.ArchivedState] = S.Parameter((Int16)_currentArchivedState); }
                    if (_currentStatus != _persistedStatus) { fieldValuePairs[_tableInfo.Status] = S.Parameter((Int16)_currentStatus); }
                    if (_currentReason != _persistedReason) { fieldValuePairs[_tableInfo.Reason] = S.Parameter(_currentReason); }
                    if (_currentLikelyQuoteAlternativeId != _persistedLikelyQuoteAlternativeId) { fieldValuePairs[_tableInfo.LikelyQuoteAlternativeId] = S.Parameter(_currentLikelyQuoteAlternativeId); }
                    if (_currentSentDate != _persistedSentDate) { fieldValuePairs[_tableInfo.SentDate] = S.Parameter(_currentSentDate); }
                    if (_currentFollowupId != _persistedFollowupId) { fieldValuePairs[_tableInfo.FollowupId] = S.Parameter(_currentFollowupId); }
                    if (_currentExpirationDate != _persistedExpirationDate) { fieldValuePairs[_tableInfo.ExpirationDate] = S.Parameter(_currentExpirationDate); }
                    if (_currentDeliveryCountryId != _persistedDeliveryCountryId) { fieldValuePairs[_tableInfo.DeliveryCountryId] = S.Parameter(_currentDeliveryCountryId); }
                    // The short columns need no cast here, because their fields are already Int16.
                    if (_currentHasOwnDeliveryAddress != _persistedHasOwnDeliveryAddress) { fieldValuePairs[_tableInfo.HasOwnDeliveryAddress] = S.Parameter(_currentHasOwnDeliveryAddress); }
                    if (_currentInvoiceCountryId != _persistedInvoiceCountryId) { fieldValuePairs[_tableInfo.InvoiceCountryId] = S.Parameter(_currentInvoiceCountryId); }
                    if (_currentHasOwnInvoiceAddress != _persistedHasOwnInvoiceAddress) { fieldValuePairs[_tableInfo.HasOwnInvoiceAddress] = S.Parameter(_currentHasOwnInvoiceAddress); }
                    if (_currentERPPaymentTermsKey != _persistedERPPaymentTermsKey) { fieldValuePairs[_tableInfo.ERPPaymentTermsKey] = S.Parameter(_currentERPPaymentTermsKey); }
                    if (_currentERPPaymentTypeKey != _persistedERPPaymentTypeKey) { fieldValuePairs[_tableInfo.ERPPaymentTypeKey] = S.Parameter(_currentERPPaymentTypeKey); }
                    if (_currentERPDeliveryTermsKey != _persistedERPDeliveryTermsKey) { fieldValuePairs[_tableInfo.ERPDeliveryTermsKey] = S.Parameter(_currentERPDeliveryTermsKey); }
                    if (_currentERPDeliveryTypeKey != _persistedERPDeliveryTypeKey) { fieldValuePairs[_tableInfo.ERPDeliveryTypeKey] = S.Parameter(_currentERPDeliveryTypeKey); }
                    if (_currentRank != _persistedRank) { fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank); }
                    if (_currentApprovedBy != _persistedApprovedBy) { fieldValuePairs[_tableInfo.ApprovedBy] = S.Parameter(_currentApprovedBy); }
                    if (_currentApprovedText != _persistedApprovedText) { fieldValuePairs[_tableInfo.ApprovedText] = S.Parameter(_currentApprovedText); }
                    if (_currentApprovedRegisteredBy != _persistedApprovedRegisteredBy) { fieldValuePairs[_tableInfo.ApprovedRegisteredBy] = S.Parameter(_currentApprovedRegisteredBy); }
                    if (_currentApprovedRegisteredDate != _persistedApprovedRegisteredDate) { fieldValuePairs[_tableInfo.ApprovedRegisteredDate] = S.Parameter(_currentApprovedRegisteredDate); }
                    if (_currentExtraField1 != _persistedExtraField1) { fieldValuePairs[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1); }
                    if (_currentExtraField2 != _persistedExtraField2) { fieldValuePairs[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2); }
                    if (_currentExtraField3 != _persistedExtraField3) { fieldValuePairs[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3); }
                    if (_currentExtraField4 != _persistedExtraField4) { fieldValuePairs[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4); }
                    if (_currentExtraField5 != _persistedExtraField5) { fieldValuePairs[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5); }
                    if (_currentLastRecalculated != _persistedLastRecalculated) { fieldValuePairs[_tableInfo.LastRecalculated] = S.Parameter(_currentLastRecalculated); }
                    if (_currentRegistered != _persistedRegistered) { fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered); }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) { fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId); }
                    if (_currentUpdated != _persistedUpdated) { fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated); }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) { fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId); }
                    if (_currentUpdatedCount != _persistedUpdatedCount) { fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount); }
                    if (_currentRequestAssociateId != _persistedRequestAssociateId) { fieldValuePairs[_tableInfo.RequestAssociateId] = S.Parameter(_currentRequestAssociateId); }
                    // Nothing else is added in this branch, so the key column never appears in an
                    // update's pairs.
                    if (_currentRequestComment != _persistedRequestComment) { fieldValuePairs[_tableInfo.RequestComment] = S.Parameter(_currentRequestComment); }
                }
                
                return fieldValuePairs;
            }
        }
                
        #endregion                
        #region C# Property Fields

        /// <summary>
        /// A delegating property implementation for the primary key field.
        /// </summary>
        public  virtual Int32 QuoteVersionId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {                
                // The key has no read check and no setter. It changes only through SetPrimaryKey,
                // SetRowAsNew, Reset, OnLoad, Validate or an index's UpdateRow.
                return _currentQuoteVersionId;                 
            }
			
        }     

        /// <summary>
        /// A delegating property implementation for the ERPQuoteVersionKey field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ERPQuoteVersionKey 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // While IsSaving is true the read right is not checked, so save-time code sees the
                // stored value. Otherwise a caller without read right gets String.Empty, which
                // looks the same as an unset key.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPQuoteVersionKey).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentERPQuoteVersionKey;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // Write right is demanded only when the value really changes. Assigning the value
                // the field already holds succeeds without write right and leaves IsDirty as it
                // was.
                if (_currentERPQuoteVersionKey != value)
                {
                    // The demand comes before the assignment, so a refused write leaves the field,
                    // and therefore IsDirty, unchanged.
                    _sentries.FieldRight(_tableInfo.ERPQuoteVersionKey).DemandRight(EFieldRight.Write);
                    
                    _currentERPQuoteVersionKey = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the QuoteId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 QuoteId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A caller without read right sees 0, the same value an unset QuoteId has on a
                // CreateNew row.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.QuoteId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentQuoteId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // Integer comparison, so writing the same quote id again neither demands write
                // right nor clears rights.
                if (_currentQuoteId != value)
                {
                    _sentries.FieldRight(_tableInfo.QuoteId).DemandRight(EFieldRight.Write);
                    
                    // The new value is stored first and ClearRights follows, so the clearing
                    // happens with the row already pointing at the new quote.
                    _currentQuoteId = value;
                    // This is the only setter in the class that calls ClearRights. It runs only
                    // after the demand succeeded, and only when the value changed.
                    _sentries.ClearRights();                    
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Description field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String Description 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Description comes back as String.Empty when reading is denied and IsSaving is
                // false.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentDescription;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // String inequality treats null and String.Empty as different. Setting null on a
                // field holding String.Empty therefore demands write right and makes the row
                // dirty.
                if (_currentDescription != value)
                {
                    _sentries.FieldRight(_tableInfo.Description).DemandRight(EFieldRight.Write);
                    
                    _currentDescription = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Number field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String Number 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Number follows the same pattern; ToString prints the current number directly,
                // without this check.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Number).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentNumber;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentNumber != value)
                {
                    _sentries.FieldRight(_tableInfo.Number).DemandRight(EFieldRight.Write);
                    
                    _currentNumber = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the State field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual ZenreTix.Data.QuoteVersionState State 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // (QuoteVersionState)0 is the enum's zero value, whether or not the enum names a
                // member with that value.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read))
                {
                    return (QuoteVersionState)0;
                }
                return _currentState;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // Enum comparison is by underlying value, so assigning the same numeric state
                // counts as no change.
                if (_currentState != value)
                {
                    _sentries.FieldRight(_tableInfo.State).DemandRight(EFieldRight.Write);
                    
                    _currentState = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ArchivedState field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual ZenreTix.Data.QuoteVersionState ArchivedState 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Shares its type and blank with State; OnLoad reads both from the database as
                // Int16.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ArchivedState).CanDo(EFieldRight.Read))
                {
                    return (QuoteVersionState)0;
                }
                return _currentArchivedState;
                 
            }
			
            // ArchivedState demands write right on its own field, separate from the right on
            // State.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentArchivedState != value)
                {
                    _sentries.FieldRight(_tableInfo.ArchivedState).DemandRight(EFieldRight.Write);
                    
                    _currentArchivedState = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Status field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual ZenreTix.Data.QuoteStatus Status 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // QuoteStatus comes back as its zero value when reading is denied, like the two
                // state columns.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read))
                {
                    return (QuoteStatus)0;
                }
                return _currentStatus;
                 
            }
			
            // Changing Status demands write right on Status only; State and ArchivedState carry
            // separate rights.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentStatus != value)
                {
                    _sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Write);
                    
                    _currentStatus = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Reason field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String Reason 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Reason is a string column and comes back as String.Empty when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentReason;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentReason != value)
                {
                    _sentries.FieldRight(_tableInfo.Reason).DemandRight(EFieldRight.Write);
                    
                    _currentReason = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the LikelyQuoteAlternativeId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 LikelyQuoteAlternativeId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The id comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.LikelyQuoteAlternativeId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentLikelyQuoteAlternativeId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentLikelyQuoteAlternativeId != value)
                {
                    _sentries.FieldRight(_tableInfo.LikelyQuoteAlternativeId).DemandRight(EFieldRight.Write);
                    
                    _currentLikelyQuoteAlternativeId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the SentDate field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual DateTime SentDate 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Denied reads give DateTime.MinValue, which is also the initial value of both
                // SentDate fields. A hidden date and an unset date therefore look alike to
                // callers.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SentDate).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentSentDate;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind neither demands write right nor changes the stored value.
                if (_currentSentDate != value)
                {
                    _sentries.FieldRight(_tableInfo.SentDate).DemandRight(EFieldRight.Write);
                    
                    _currentSentDate = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the FollowupId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 FollowupId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // FollowupId comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.FollowupId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentFollowupId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentFollowupId != value)
                {
                    _sentries.FieldRight(_tableInfo.FollowupId).DemandRight(EFieldRight.Write);
                    
                    _currentFollowupId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ExpirationDate field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual DateTime ExpirationDate 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ExpirationDate comes back as DateTime.MinValue when reading is denied, like
                // every other date column here.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExpirationDate).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentExpirationDate;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentExpirationDate != value)
                {
                    _sentries.FieldRight(_tableInfo.ExpirationDate).DemandRight(EFieldRight.Write);
                    
                    _currentExpirationDate = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the DeliveryCountryId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 DeliveryCountryId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // DeliveryCountryId comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.DeliveryCountryId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentDeliveryCountryId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentDeliveryCountryId != value)
                {
                    _sentries.FieldRight(_tableInfo.DeliveryCountryId).DemandRight(EFieldRight.Write);
                    
                    _currentDeliveryCountryId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the HasOwnDeliveryAddress field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int16 HasOwnDeliveryAddress 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The constant 0 converts to Int16 implicitly, so the blank here is a short 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.HasOwnDeliveryAddress).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentHasOwnDeliveryAddress;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // Short comparison; the indexer and InternalSetValue reach this setter only with a
                // boxed short.
                if (_currentHasOwnDeliveryAddress != value)
                {
                    _sentries.FieldRight(_tableInfo.HasOwnDeliveryAddress).DemandRight(EFieldRight.Write);
                    
                    _currentHasOwnDeliveryAddress = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the InvoiceCountryId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 InvoiceCountryId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // InvoiceCountryId comes back as 0 when reading is denied, like DeliveryCountryId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.InvoiceCountryId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentInvoiceCountryId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentInvoiceCountryId != value)
                {
                    _sentries.FieldRight(_tableInfo.InvoiceCountryId).DemandRight(EFieldRight.Write);
                    
                    _currentInvoiceCountryId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the HasOwnInvoiceAddress field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int16 HasOwnInvoiceAddress 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Same short blank as HasOwnDeliveryAddress.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.HasOwnInvoiceAddress).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentHasOwnInvoiceAddress;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentHasOwnInvoiceAddress != value)
                {
                    _sentries.FieldRight(_tableInfo.HasOwnInvoiceAddress).DemandRight(EFieldRight.Write);
                    
                    _currentHasOwnInvoiceAddress = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ERPPaymentTermsKey field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ERPPaymentTermsKey 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ERPPaymentTermsKey comes back as String.Empty when reading is denied, as do the
                // three ERP keys after it.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPPaymentTermsKey).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentERPPaymentTermsKey;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // Same demand-on-change rule as the other setters; ToString prints this key from
                // its field without a rights check.
                if (_currentERPPaymentTermsKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPPaymentTermsKey).DemandRight(EFieldRight.Write);
                    
                    _currentERPPaymentTermsKey = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ERPPaymentTypeKey field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ERPPaymentTypeKey 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPPaymentTypeKey).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentERPPaymentTypeKey;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentERPPaymentTypeKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPPaymentTypeKey).DemandRight(EFieldRight.Write);
                    
                    _currentERPPaymentTypeKey = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ERPDeliveryTermsKey field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ERPDeliveryTermsKey 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPDeliveryTermsKey).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentERPDeliveryTermsKey;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentERPDeliveryTermsKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPDeliveryTermsKey).DemandRight(EFieldRight.Write);
                    
                    _currentERPDeliveryTermsKey = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ERPDeliveryTypeKey field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ERPDeliveryTypeKey 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPDeliveryTypeKey).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentERPDeliveryTypeKey;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentERPDeliveryTypeKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPDeliveryTypeKey).DemandRight(EFieldRight.Write);
                    
                    _currentERPDeliveryTypeKey = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Rank field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 Rank 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Rank comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentRank;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentRank != value)
                {
                    _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
                    
                    _currentRank = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ApprovedBy field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 ApprovedBy 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ApprovedBy comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ApprovedBy).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentApprovedBy;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentApprovedBy != value)
                {
                    _sentries.FieldRight(_tableInfo.ApprovedBy).DemandRight(EFieldRight.Write);
                    
                    _currentApprovedBy = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ApprovedText field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ApprovedText 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ApprovedText comes back as String.Empty when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ApprovedText).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentApprovedText;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentApprovedText != value)
                {
                    _sentries.FieldRight(_tableInfo.ApprovedText).DemandRight(EFieldRight.Write);
                    
                    _currentApprovedText = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ApprovedRegisteredBy field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 ApprovedRegisteredBy 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ApprovedRegisteredBy comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ApprovedRegisteredBy).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentApprovedRegisteredBy;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentApprovedRegisteredBy != value)
                {
                    _sentries.FieldRight(_tableInfo.ApprovedRegisteredBy).DemandRight(EFieldRight.Write);
                    
                    _currentApprovedRegisteredBy = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ApprovedRegisteredDate field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual DateTime ApprovedRegisteredDate 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ApprovedRegisteredDate comes back as DateTime.MinValue when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ApprovedRegisteredDate).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentApprovedRegisteredDate;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentApprovedRegisteredDate != value)
                {
                    _sentries.FieldRight(_tableInfo.ApprovedRegisteredDate).DemandRight(EFieldRight.Write);
                    
                    _currentApprovedRegisteredDate = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ExtraField1 field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ExtraField1 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each of the five extra fields is a separate string column with its own right. A
                // caller may read some of them and get String.Empty from others.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentExtraField1;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentExtraField1 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField1).DemandRight(EFieldRight.Write);
                    
                    _currentExtraField1 = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ExtraField2 field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ExtraField2 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentExtraField2;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentExtraField2 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField2).DemandRight(EFieldRight.Write);
                    
                    _currentExtraField2 = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ExtraField3 field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ExtraField3 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentExtraField3;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentExtraField3 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField3).DemandRight(EFieldRight.Write);
                    
                    _currentExtraField3 = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ExtraField4 field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ExtraField4 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentExtraField4;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentExtraField4 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField4).DemandRight(EFieldRight.Write);
                    
                    _currentExtraField4 = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the ExtraField5 field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual String ExtraField5 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read))
                {
                    return String.Empty;
                }
                return _currentExtraField5;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentExtraField5 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField5).DemandRight(EFieldRight.Write);
                    
                    _currentExtraField5 = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the LastRecalculated field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual DateTime LastRecalculated 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // LastRecalculated comes back as DateTime.MinValue when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.LastRecalculated).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentLastRecalculated;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentLastRecalculated != value)
                {
                    _sentries.FieldRight(_tableInfo.LastRecalculated).DemandRight(EFieldRight.Write);
                    
                    _currentLastRecalculated = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Registered field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual DateTime Registered 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Registered comes back as DateTime.MinValue when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentRegistered;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentRegistered != value)
                {
                    // Registered has a write demand like the other columns, so setting it needs
                    // write right on that field.
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    
                    _currentRegistered = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the RegisteredAssociateId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 RegisteredAssociateId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // RegisteredAssociateId comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentRegisteredAssociateId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    
                    _currentRegisteredAssociateId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the Updated field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual DateTime Updated 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Updated comes back as DateTime.MinValue when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentUpdated;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    
                    _currentUpdated = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the UpdatedAssociateId field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int32 UpdatedAssociateId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // UpdatedAssociateId comes back as 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentUpdatedAssociateId;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    
                    _currentUpdatedAssociateId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the UpdatedCount field.
        /// </summary>
        /// <exception cref="SoSecurityException">Thrown if user doesn't have the right WRITE on the field.</exception>
        public  virtual Int16 UpdatedCount 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // UpdatedCount comes back as a short 0 when reading is denied.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentUpdatedCount;
                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // The value is stored as given; nothing in this setter adjusts it.
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    
                    _currentUpdatedCount = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the RequestAssociateId field.
        /// </summary>
        public  virtual Int32 RequestAssociateId 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {                
                // No read check and no IsSaving test, so the stored value is returned to every
                // caller.
                return _currentRequestAssociateId;                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // No write demand either. Any change still makes IsDirty true and is written by
                // InnerFieldValuePairs.
                if (_currentRequestAssociateId != value)
                {
                    
                    _currentRequestAssociateId = value;
                }
            }
        }     

        /// <summary>
        /// A delegating property implementation for the RequestComment field.
        /// </summary>
        public  virtual String RequestComment 
        { 
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {                
                // Like RequestAssociateId, this getter skips the rights check.
                return _currentRequestComment;                 
            }
			
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set 
            {
                // String comparison with no demand; the value also appears in ToString.
                if (_currentRequestComment != value)
                {
                    
                    _currentRequestComment = value;
                }
            }
        }     
       
        #endregion
        #region Private and Protected Members

        /// <summary>
        /// Persisted copy, holding the values last read by OnLoad or confirmed by OnSavedAsync. The
        /// key's 0 is what IsNew tests, so any nonzero value marks the row as stored.
        /// </summary>
        protected int           _persistedQuoteVersionId;               
        /// <summary>
        /// Strings start as String.Empty rather than null, matching the blank the properties return
        /// when reading is denied.
        /// </summary>
        protected string        _persistedERPQuoteVersionKey = String.Empty;               
        protected int           _persistedQuoteId;               
        protected string        _persistedDescription = String.Empty;               
        protected string        _persistedNumber = String.Empty;               
        /// <summary>
        /// Enum fields start at their zero value, the same blank the properties use.
        /// </summary>
        protected QuoteVersionState _persistedState;               
        protected QuoteVersionState _persistedArchivedState;               
        protected QuoteStatus   _persistedStatus;               
        protected string        _persistedReason = String.Empty;               
        protected int           _persistedLikelyQuoteAlternativeId;               
        /// <summary>
        /// Dates start at DateTime.MinValue, the same blank the date properties return.
        /// </summary>
        protected DateTime      _persistedSentDate = DateTime.MinValue;               
        protected int           _persistedFollowupId;               
        protected DateTime      _persistedExpirationDate = DateTime.MinValue;               
        protected int           _persistedDeliveryCountryId;               
        protected short         _persistedHasOwnDeliveryAddress;               
        protected int           _persistedInvoiceCountryId;               
        protected short         _persistedHasOwnInvoiceAddress;               
        protected string        _persistedERPPaymentTermsKey = String.Empty;               
        protected string        _persistedERPPaymentTypeKey = String.Empty;               
        protected string        _persistedERPDeliveryTermsKey = String.Empty;               
        protected string        _persistedERPDeliveryTypeKey = String.Empty;               
        protected int           _persistedRank;               
        protected int           _persistedApprovedBy;               
        protected string        _persistedApprovedText = String.Empty;               
        protected int           _persistedApprovedRegisteredBy;               
        protected DateTime      _persistedApprovedRegisteredDate = DateTime.MinValue;               
        protected string        _persistedExtraField1 = String.Empty;               
        protected string        _persistedExtraField2 = String.Empty;               
        protected string        _persistedExtraField3 = String.Empty;               
        protected string        _persistedExtraField4 = String.Empty;               
        protected string        _persistedExtraField5 = String.Empty;               
        protected DateTime      _persistedLastRecalculated = DateTime.MinValue;               
        protected DateTime      _persistedRegistered = DateTime.MinValue;               
        protected int           _persistedRegisteredAssociateId;               
        protected DateTime      _persistedUpdated = DateTime.MinValue;               
        protected int           _persistedUpdatedAssociateId;               
        protected short         _persistedUpdatedCount;               
        /// <summary>
        /// The Request fields have persisted copies like all the others, so they take part in
        /// IsDirty and in partial updates.
        /// </summary>
        protected int           _persistedRequestAssociateId;               
        protected string        _persistedRequestComment = String.Empty;               
        /// <summary>
        /// Current copy: what the setters, the indexer and InternalSetValue write, and what
        /// Validate, IsDirty, ToString and InnerFieldValuePairs read. Its initial values equal the
        /// persisted initial values, so a CreateNew row starts clean.
        /// </summary>
        protected int           _currentQuoteVersionId;               
        protected string        _currentERPQuoteVersionKey = String.Empty;               
        protected int           _currentQuoteId;               
        protected string        _currentDescription = String.Empty;               
        protected string        _currentNumber = String.Empty;               
        protected QuoteVersionState _currentState;               
        protected QuoteVersionState _currentArchivedState;               
        protected QuoteStatus   _currentStatus;               
        protected string        _currentReason = String.Empty;               
        protected int           _currentLikelyQuoteAlternativeId;               
        protected DateTime      _currentSentDate = DateTime.MinValue;               
        protected int           _currentFollowupId;               
        protected DateTime      _currentExpirationDate = DateTime.MinValue;               
        protected int           _currentDeliveryCountryId;               
        protected short         _currentHasOwnDeliveryAddress;               
        protected int           _currentInvoiceCountryId;               
        protected short         _currentHasOwnInvoiceAddress;               
        protected string        _currentERPPaymentTermsKey = String.Empty;               
        protected string        _currentERPPaymentTypeKey = String.Empty;               
        protected string        _currentERPDeliveryTermsKey = String.Empty;               
        protected string        _currentERPDeliveryTypeKey = String.Empty;               
        protected int           _currentRank;               
        protected int           _currentApprovedBy;               
        protected string        _currentApprovedText = String.Empty;               
        protected int           _currentApprovedRegisteredBy;               
        protected DateTime      _currentApprovedRegisteredDate = DateTime.MinValue;               
        protected string        _currentExtraField1 = String.Empty;               
        protected string        _currentExtraField2 = String.Empty;               
        protected string        _currentExtraField3 = String.Empty;               
        protected string        _currentExtraField4 = String.Empty;               
        protected string        _currentExtraField5 = String.Empty;               
        protected DateTime      _currentLastRecalculated = DateTime.MinValue;               
        protected DateTime      _currentRegistered = DateTime.MinValue;               
        protected int           _currentRegisteredAssociateId;               
        protected DateTime      _currentUpdated = DateTime.MinValue;               
        protected int           _currentUpdatedAssociateId;               
        protected short         _currentUpdatedCount;               
        protected int           _currentRequestAssociateId;               
        protected string        _currentRequestComment = String.Empty;               
        /// <summary>
        /// Reset the current value of each field to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Discards every edit by copying persisted into current, key included, with no rights
            // demanded. Example: after SetRowAsNew (persisted key 0, current -1), Reset brings the
            // current key back to 0, leaving the row new but no longer dirty.
            _currentQuoteVersionId = _persistedQuoteVersionId;
            _currentERPQuoteVersionKey = _persistedERPQuoteVersionKey;
            _currentQuoteId = _persistedQuoteId;
            _currentDescription = _persistedDescription;
            _currentNumber = _persistedNumber;
            _currentState = _persistedState;
            _currentArchivedState = _persistedArchivedState;
            _currentStatus = _persistedStatus;
            _currentReason = _persistedReason;
            _currentLikelyQuoteAlternativeId = _persistedLikelyQuoteAlternativeId;
            _currentSentDate = _persistedSentDate;
            _currentFollowupId = _persistedFollowupId;
            _currentExpirationDate = _persistedExpirationDate;
            _currentDeliveryCountryId = _persistedDeliveryCountryId;
            _currentHasOwnDeliveryAddress = _persistedHasOwnDeliveryAddress;
            _currentInvoiceCountryId = _persistedInvoiceCountryId;
            _currentHasOwnInvoiceAddress = _persistedHasOwnInvoiceAddress;
            _currentERPPaymentTermsKey = _persistedERPPaymentTermsKey;
            _currentERPPaymentTypeKey = _persistedERPPaymentTypeKey;
            _currentERPDeliveryTermsKey = _persistedERPDeliveryTermsKey;
            _currentERPDeliveryTypeKey = _persistedERPDeliveryTypeKey;
            _currentRank = _persistedRank;
            _currentApprovedBy = _persistedApprovedBy;
            _currentApprovedText = _persistedApprovedText;
            _currentApprovedRegisteredBy = _persistedApprovedRegisteredBy;
            _currentApprovedRegisteredDate = _persistedApprovedRegisteredDate;
            _currentExtraField1 = _persistedExtraField1;
            _currentExtraField2 = _persistedExtraField2;
            _currentExtraField3 = _persistedExtraField3;
            _currentExtraField4 = _persistedExtraField4;
            _currentExtraField5 = _persistedExtraField5;
            _currentLastRecalculated = _persistedLastRecalculated;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentRequestAssociateId = _persistedRequestAssociateId;
            // After the last copy IsDirty is false. IsNew is unaffected, because it reads only the
            // persisted key.
            _currentRequestComment = _persistedRequestComment;
        }
    
    
        /// <summary>
		/// Initializes this instance with the values pointed at by the SoDataReader.
		/// </summary>
		/// <param name="reader">The reader reading data from the database.</param>
		/// <param name="tableInfo">The QuoteVersionTableInfo instance.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws InvalidCastException for any table info that is not a
            // QuoteVersionTableInfo. Otherwise this instance is used for every later column lookup
            // in the row.
            _tableInfo = (QuoteVersionTableInfo)tableInfo;                        
            // Each column is read through the field info of the table info just stored, so the
            // reader must expose the columns of that instance.
            _persistedQuoteVersionId   = reader.GetInt32(_tableInfo.QuoteVersionId);
            _persistedERPQuoteVersionKey   = reader.GetString(_tableInfo.ERPQuoteVersionKey);
            _persistedQuoteId   = reader.GetInt32(_tableInfo.QuoteId);
            _persistedDescription   = reader.GetString(_tableInfo.Description);
            _persistedNumber   = reader.GetString(_tableInfo.Number);
            // Enum columns are read as Int16 and cast. Values with no named member are kept, since
            // C# enum casts do not check range.
            _persistedState   = (QuoteVersionState)reader.GetInt16(_tableInfo.State);
            _persistedArchivedState   = (QuoteVersionState)reader.GetInt16(_tableInfo.ArchivedState);
            _persistedStatus   = (QuoteStatus)reader.GetInt16(_tableInfo.Status);
            _persistedReason   = reader.GetString(_tableInfo.Reason);
            _persistedLikelyQuoteAlternativeId   = reader.GetInt32(_tableInfo.LikelyQuoteAlternativeId);
            // Dates come back through GetDateTime, with no conversion applied here.
            _persistedSentDate   = reader.GetDateTime(_tableInfo.SentDate);
            _persistedFollowupId   = reader.GetInt32(_tableInfo.FollowupId);
            _persistedExpirationDate   = reader.GetDateTime(_tableInfo.ExpirationDate);
            _persistedDeliveryCountryId   = reader.GetInt32(_tableInfo.DeliveryCountryId);
            // Short columns use GetInt16, matching their Int16 fields.
            _persistedHasOwnDeliveryAddress   = reader.GetInt16(_tableInfo.HasOwnDeliveryAddress);
            _persistedInvoiceCountryId   = reader.GetInt32(_tableInfo.InvoiceCountryId);
            _persistedHasOwnInvoiceAddress   = reader.GetInt16(_tableInfo.HasOwnInvoiceAddress);
            _persistedERPPaymentTermsKey   = reader.GetString(_tableInfo.ERPPaymentTermsKey);
            _persistedERPPaymentTypeKey   = reader.GetString(_tableInfo.ERPPaymentTypeKey);
            _persistedERPDeliveryTermsKey   = reader.GetString(_tableInfo.ERPDeliveryTermsKey);
            _persistedERPDeliveryTypeKey   = reader.GetString(_tableInfo.ERPDeliveryTypeKey);
            _persistedRank   = reader.GetInt32(_tableInfo.Rank);
            _persistedApprovedBy   = reader.GetInt32(_tableInfo.ApprovedBy);
            _persistedApprovedText   = reader.GetString(_tableInfo.ApprovedText);
            _persistedApprovedRegisteredBy   = reader.GetInt32(_tableInfo.ApprovedRegisteredBy);
            _persistedApprovedRegisteredDate   = reader.GetDateTime(_tableInfo.ApprovedRegisteredDate);
            _persistedExtraField1   = reader.GetString(_tableInfo.ExtraField1);
            _persistedExtraField2   = reader.GetString(_tableInfo.ExtraField2);
            _persistedExtraField3   = reader.GetString(_tableInfo.ExtraField3);
            _persistedExtraField4   = reader.GetString(_tableInfo.ExtraField4);
            _persistedExtraField5   = reader.GetString(_tableInfo.ExtraField5);
            _persistedLastRecalculated   = reader.GetDateTime(_tableInfo.LastRecalculated);
            _persistedRegistered   = reader.GetDateTime(_tableInfo.Registered);
            _persistedRegisteredAssociateId   = reader.GetInt32(_tableInfo.RegisteredAssociateId);
            _persistedUpdated   = reader.GetDateTime(_tableInfo.Updated);
            _persistedUpdatedAssociateId   = reader.GetInt32(_tableInfo.UpdatedAssociateId);
            _persistedUpdatedCount   = reader.GetInt16(_tableInfo.UpdatedCount);
            _persistedRequestAssociateId   = reader.GetInt32(_tableInfo.RequestAssociateId);
            _persistedRequestComment   = reader.GetString(_tableInfo.RequestComment);
            // Reset runs last so the current copy equals what was just read and the loaded row
            // starts clean. Without it, every column that differs from its initial value would
            // show as dirty.
            Reset();            
        }
				                                     
        /// <summary>
		/// This inner method sets the primary key in the class after an insert.
        /// </summary>
        /// <param name="primaryKey">The persisted primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {                        
            // Only the current key changes; the persisted key stays 0 until OnSavedAsync(true), so
            // IsNew stays true in between. Example: an insert yielding key 57 gives current 57 and
            // persisted 0, then 57 for both once the save succeeds.
            _currentQuoteVersionId = primaryKey;                
        }
        
        /// <summary>
        /// This inner method is invokated prior last phase of persisting the row.
        /// </summary>
        /// <param name="batchSave">The batch save operation the row takes part in.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {            
            // Give the base row a chance to hook up any RowHandlers and their callbacks.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// This inner method is invokated after the row is persisted.
        /// </summary>
        /// <param name="bSucceeded">True if the database operation did not throw an exception.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {            
            // On failure nothing is copied. The edits stay in the current fields and the row stays
            // new or dirty, so the same save can be tried again.
            if (bSucceeded)
            {
                // Only inserts and updates copy values; any other SqlType leaves the persisted
                // copy unchanged.
                if ((SqlType ==  SqlType.IsInsert) || (SqlType ==  SqlType.IsUpdate))
                {
                    // Copying the key is what makes an inserted row stop being new, since IsNew
                    // reads the persisted key. After the whole block, IsDirty is false.
                    _persistedQuoteVersionId = _currentQuoteVersionId;
                    _persistedERPQuoteVersionKey = _currentERPQuoteVersionKey;
                    _persistedQuoteId = _currentQuoteId;
                    _persistedDescription = _currentDescription;
                    _persistedNumber = _currentNumber;
                    _persistedState = _currentState;
                    _persistedArchivedState = _currentArchivedState;
                    _persistedStatus = _currentStatus;
                    _persistedReason = _currentReason;
                    _persistedLikelyQuoteAlternativeId = _currentLikelyQuoteAlternativeId;
                    _persistedSentDate = _currentSentDate;
                    _persistedFollowupId = _currentFollowupId;
                    _persistedExpirationDate = _currentExpirationDate;
                    _persistedDeliveryCountryId = _currentDeliveryCountryId;
                    _persistedHasOwnDeliveryAddress = _currentHasOwnDeliveryAddress;
                    _persistedInvoiceCountryId = _currentInvoiceCountryId;
                    _persistedHasOwnInvoiceAddress = _currentHasOwnInvoiceAddress;
                    _persistedERPPaymentTermsKey = _currentERPPaymentTermsKey;
                    _persistedERPPaymentTypeKey = _currentERPPaymentTypeKey;
                    _persistedERPDeliveryTermsKey = _currentERPDeliveryTermsKey;
                    _persistedERPDeliveryTypeKey = _currentERPDeliveryTypeKey;
                    _persistedRank = _currentRank;
                    _persistedApprovedBy = _currentApprovedBy;
                    _persistedApprovedText = _currentApprovedText;
                    _persistedApprovedRegisteredBy = _currentApprovedRegisteredBy;
                    _persistedApprovedRegisteredDate = _currentApprovedRegisteredDate;
                    _persistedExtraField1 = _currentExtraField1;
                    _persistedExtraField2 = _currentExtraField2;
                    _persistedExtraField3 = _currentExtraField3;
                    _persistedExtraField4 = _currentExtraField4;
                    _persistedExtraField5 = _currentExtraField5;
                    _persistedLastRecalculated = _currentLastRecalculated;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedRequestAssociateId = _currentRequestAssociateId;
                    // The Request fields are committed too, so they stop counting as changes after
                    // a save.
                    _persistedRequestComment = _currentRequestComment;
                }

            }

            // Give the base row a chance to cleanup any RowHandlers.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion  
        #region ITableRow Members
  
        /// <summary>
        /// Check that the row can be persisted in the database. 
        /// </summary>                
        public override void Validate( RowValidator rowValidator )
        {
            // Each current field is passed by ref together with its column info from _tableInfo,
            // so the validator may replace the value as well as check it.
            rowValidator.ValidateField(ref _currentQuoteVersionId, _tableInfo.QuoteVersionId);
            rowValidator.ValidateField(ref _currentERPQuoteVersionKey, _tableInfo.ERPQuoteVersionKey);
            rowValidator.ValidateField(ref _currentQuoteId, _tableInfo.QuoteId);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentNumber, _tableInfo.Number);
            // The enum fields also go by ref, so a replaced value must still be a
            // QuoteVersionState.
            rowValidator.ValidateField(ref _currentState, _tableInfo.State);
            rowValidator.ValidateField(ref _currentArchivedState, _tableInfo.ArchivedState);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentReason, _tableInfo.Reason);
            rowValidator.ValidateField(ref _currentLikelyQuoteAlternativeId, _tableInfo.LikelyQuoteAlternativeId);
            rowValidator.ValidateField(ref _currentSentDate, _tableInfo.SentDate);
            rowValidator.ValidateField(ref _currentFollowupId, _tableInfo.FollowupId);
            rowValidator.ValidateField(ref _currentExpirationDate, _tableInfo.ExpirationDate);
            rowValidator.ValidateField(ref _currentDeliveryCountryId, _tableInfo.DeliveryCountryId);
            rowValidator.ValidateField(ref _currentHasOwnDeliveryAddress, _tableInfo.HasOwnDeliveryAddress);
            rowValidator.ValidateField(ref _currentInvoiceCountryId, _tableInfo.InvoiceCountryId);
            rowValidator.ValidateField(ref _currentHasOwnInvoiceAddress, _tableInfo.HasOwnInvoiceAddress);
            rowValidator.ValidateField(ref _currentERPPaymentTermsKey, _tableInfo.ERPPaymentTermsKey);
            rowValidator.ValidateField(ref _currentERPPaymentTypeKey, _tableInfo.ERPPaymentTypeKey);
            rowValidator.ValidateField(ref _currentERPDeliveryTermsKey, _tableInfo.ERPDeliveryTermsKey);
            rowValidator.ValidateField(ref _currentERPDeliveryTypeKey, _tableInfo.ERPDeliveryTypeKey);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentApprovedBy, _tableInfo.ApprovedBy);
            rowValidator.ValidateField(ref _currentApprovedText, _tableInfo.ApprovedText);
            rowValidator.ValidateField(ref _currentApprovedRegisteredBy, _tableInfo.ApprovedRegisteredBy);
            rowValidator.ValidateField(ref _currentApprovedRegisteredDate, _tableInfo.ApprovedRegisteredDate);
            rowValidator.ValidateField(ref _currentExtraField1, _tableInfo.ExtraField1);
            rowValidator.ValidateField(ref _currentExtraField2, _tableInfo.ExtraField2);
            rowValidator.ValidateField(ref _currentExtraField3, _tableInfo.ExtraField3);
            rowValidator.ValidateField(ref _currentExtraField4, _tableInfo.ExtraField4);
            rowValidator.ValidateField(ref _currentExtraField5, _tableInfo.ExtraField5);
            rowValidator.ValidateField(ref _currentLastRecalculated, _tableInfo.LastRecalculated);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentRequestAssociateId, _tableInfo.RequestAssociateId);
            // The Request fields are validated like every other column, even though their
            // properties carry no rights checks.
            rowValidator.ValidateField(ref _currentRequestComment, _tableInfo.RequestComment);
        }

        #endregion
    }
}
