/*
 * Maps one row of the MailInFilter table onto an object that keeps two copies of every column: the
 * value last read from or written to the database, and the value being edited now. Comparing the
 * two copies tells whether the row is new or dirty and which columns an UPDATE has to send.
 * Loading runs through the nested index classes: an index or a CustomSearch supplies the WHERE
 * restriction, builds a row around itself and loads it. Saving goes through InnerFieldValuePairs
 * and ends in OnSavedAsync, which copies the current values into the persisted copy once the write
 * succeeds.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;
    using ZenreTix.Factory;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class MailInFilterRow : TableRowBase
    {
       /// <summary>
       /// Do not use this class directly. It is available in order to simplify creation of new instances of a MailInFilterRow
       /// </summary>
       [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
       public abstract partial class MailInFilterRowIdxBase : IdxBase<ZenreTix.CRM.Data.MailInFilterTableInfo>
       {
           /// <summary>
           /// Lets an index be assigned straight to a MailInFilterRow variable. The assignment is
           /// not free: it calls the synchronous ToMailInFilterRow, which builds a row and runs
           /// RowLoad, so the load happens at that point.
           /// </summary>
           public static implicit operator MailInFilterRow(MailInFilterRowIdxBase pThis)
           {
               return pThis.ToMailInFilterRow();
           }

           /// <summary>
           /// Same as the single-row conversion, but targets the collection type. Assigning an
           /// index to a MailInFilterRows variable creates the collection and runs RowsLoad with no
           /// handler factory.
           /// </summary>
           public static implicit operator MailInFilterRows(MailInFilterRowIdxBase pThis)
           {
               return pThis.ToMailInFilterRows();
           }

          /// <summary>
          /// Every index is bound to the table info that TablesInfo returns for MailInFilter, and
          /// that instance becomes the TableInfo the restriction classes below build on.
          /// </summary>
          protected MailInFilterRowIdxBase()
             : base(TablesInfo.GetMailInFilterTableInfo())
          {
          }

          [Obsolete("Use the inherited TableInfo property instead.")]
          public ZenreTix.CRM.Data.MailInFilterTableInfo MailInFilterTableInfo { get { return TableInfo; } }

          /// <summary>
          /// Convenience overload that passes a null load handler to the overload below, so loading
          /// runs without a per-row handler.
          /// </summary>
          [CreateSyncVersion(OmitNullableDirective = true)]
          public async Task<MailInFilterRow> ToMailInFilterRowAsync(CancellationToken cancellationToken = default(CancellationToken))
          {
              return await ToMailInFilterRowAsync((ITableRowLoadHandler)null, cancellationToken);
          }

          /// <summary>
          /// Creates the row through ClassFactory rather than with new, passing this index as the
          /// only constructor argument, then awaits the load. The row's constructor reads TableInfo
          /// from this index, so the row and its restriction share one table info instance.
          /// </summary>
          [CreateSyncVersion(OmitNullableDirective = true)]
          public async Task<MailInFilterRow> ToMailInFilterRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
          {
             var row = (MailInFilterRow) ClassFactory.Create( typeof( MailInFilterRow), new object[] { this });

             // The row exists before this call, so the method always returns a row object even
             // when the load finds nothing; callers must check the row's state, such as IsNew,
             // instead of testing for null.
             await row.RowLoadAsync(handler, cancellationToken);

             return row;
          }

          /// <summary>
          /// Passes a null handler factory, so the collection loads without any per-row handler.
          /// </summary>
          [CreateSyncVersion(OmitNullableDirective = true)]
          public async Task<MailInFilterRows> ToMailInFilterRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
          {
              return await ToMailInFilterRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
          }

          /// <summary>
          /// Builds a collection tied to this index and awaits RowsLoad. Unlike the single-row
          /// path, the collection is created with new, not through ClassFactory.
          /// </summary>
          [CreateSyncVersion(OmitNullableDirective = true)]
          public async Task<MailInFilterRows> ToMailInFilterRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
          {
             var rows = new MailInFilterRows(this);

             await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

             return rows;
          }

          /// <summary>
          /// Synchronous counterpart of ToMailInFilterRowAsync with no handler. The implicit
          /// conversion to MailInFilterRow relies on it.
          /// </summary>
          public MailInFilterRow ToMailInFilterRow()
          {
             return ToMailInFilterRow( (ITableRowLoadHandler)null);
          }

          /// <summary>
          /// Same steps as the async version: ClassFactory builds the row around this index, then
          /// RowLoad fills it. The row is returned whether or not a matching record was found.
          /// </summary>
          public MailInFilterRow ToMailInFilterRow(ITableRowLoadHandler handler)
          {
              var row = (MailInFilterRow) ClassFactory.Create( typeof( MailInFilterRow), new object[] { this });

              row.RowLoad(handler);

              return row;
          }

          /// <summary>
          /// Synchronous collection load with no handler factory. The implicit conversion to
          /// MailInFilterRows relies on it.
          /// </summary>
          public MailInFilterRows ToMailInFilterRows()
          {
             return ToMailInFilterRows((ITableRowLoadHandlerFactory)null);
          }

          /// <summary>
          /// Blocking counterpart of ToMailInFilterRowsAsync: the collection is bound to this
          /// index, then RowsLoad fills it in place.
          /// </summary>
          public MailInFilterRows ToMailInFilterRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
          {
              var rows = new MailInFilterRows(this);

              rows.RowsLoad(tableRowHandlerFactory);

              return rows;
          }
       } // end class MailInFilterRowIdxBase

       /// <summary>
       /// Common base type for the concrete indexes below. It adds nothing beyond the protected
       /// constructor, so both the key lookup and CustomSearch derive from one abstract type.
       /// </summary>
       [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
       public abstract class MailInFilterRowIdx : MailInFilterRowIdxBase
       {
          protected MailInFilterRowIdx()
             : base()
          {
          }
       } // end class MailInFilterRowIdx

       /// <summary>
       /// Index that selects a single row by its primary key.
       /// </summary>
       [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
       public class IdxMailInFilterId : MailInFilterRowIdx
       {
           /// <summary>
           /// The key value to search for, fixed when the index is constructed.
           /// </summary>
           private int _mailInFilterId;

           public IdxMailInFilterId(int mailInFilterId): base()
           {
               _mailInFilterId = mailInFilterId;
           }

           /// <summary>
           /// Writes the searched key into the row's current key only. The persisted key is left
           /// alone, so IsNew still reflects whether a record was actually loaded.
           /// </summary>
           public override void UpdateRow( TableRowBase baseRow)
           {
               var row = (MailInFilterRow)baseRow;

               // The cast assumes the row passed in is a MailInFilterRow, and it throws
               // InvalidCastException for any other row type.
               row._currentMailInFilterId = _mailInFilterId;

           }

           /// <summary>
           /// The restriction is built fresh on each read as MailInFilterId = parameter. Passing
           /// the id through S.Parameter keeps the value out of the SQL text.
           /// </summary>
           protected override Restriction InnerRestriction
           {
               get
               {
                   return TableInfo.MailInFilterId.Equal( S.Parameter( _mailInFilterId) );
               }
           }
       } // end class IdxMailInFilterId

       [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
       public sealed partial class CustomSearch: MailInFilterRowIdx
       {
          /// <summary>
          /// Null until a restriction is assigned or first combined, and RestrictionAnd and
          /// RestrictionOr both test for that null.
          /// </summary>
          private Restriction _restriction;
          /// <summary>
          /// Created once and never replaced; callers change the order through the OrderBy
          /// property.
          /// </summary>
          private OrderBy _orderBy;

          /// <summary>
          /// The OrderBy object is taken from PrivateSelect when the search is built, so
          /// InnerOrderBy never returns null for this class.
          /// </summary>
          public CustomSearch()
          {
             _orderBy = PrivateSelect.CreateOrderBy();
          }

          /// <summary>
          /// A free-form search has no single key to copy into the row, so unlike IdxMailInFilterId
          /// nothing is written here.
          /// </summary>
          public override void UpdateRow( TableRowBase row)
          {
             // doesn't do anything for this search
          }

          /// <summary>
          /// Hands the accumulated restriction to the base index. It may still be null if no
          /// condition was ever set.
          /// </summary>
          protected override Restriction InnerRestriction
          {
             get { return _restriction; }
          }

          /// <summary>
          /// Supplies the shared OrderBy object to the base index, so clauses added through the
          /// OrderBy property apply to the load.
          /// </summary>
          protected override OrderBy InnerOrderBy
          {
             get { return _orderBy; }
          }

          /// <summary>
          /// Assigning this replaces whatever RestrictionAnd or RestrictionOr built so far, and
          /// assigning null clears it, so the next combine starts fresh.
          /// </summary>
          public Restriction Restriction
          {
             get { return _restriction; }
             set { _restriction = value; }
          }

          /// <summary>
          /// Read-only property: the OrderBy instance cannot be swapped, only changed in place.
          /// </summary>
          public OrderBy OrderBy { get { return _orderBy; } }

          /// <summary>
          /// Combines left to right. Example: with no restriction, RestrictionAnd(a) stores a; a
          /// later RestrictionAnd(b) stores a.And(b); RestrictionOr(c) then gives a.And(b).Or(c).
          /// How a chain of mixed And and Or calls is grouped therefore depends on the order of the
          /// calls.
          /// </summary>
          public void RestrictionAnd( Restriction rightHandSide)
          {
             // The first condition has nothing to combine with, so it is stored as it is.
             if ( _restriction == null)
             {
                _restriction = rightHandSide;
             }
             else
             {
                _restriction = _restriction.And( rightHandSide);
             }
          }

          /// <summary>
          /// Mirrors RestrictionAnd but joins with Or. On an empty search the first call just
          /// stores its argument, so RestrictionOr(a) alone restricts to a.
          /// </summary>
          public void RestrictionOr( Restriction rightHandSide)
          {
             if ( _restriction == null)
             {
                _restriction = rightHandSide;
             }
             else
             {
                _restriction = _restriction.Or( rightHandSide);
             }
          }
       } // end class CustomSearch

        /// <summary>
        /// Table info used for field lookups on this row. It comes from the index at construction
        /// and is replaced by the one passed to OnLoad when a row is read.
        /// </summary>
        private MailInFilterTableInfo _tableInfo;
        /// <summary>
        /// Persisted values: what the database holds as far as this object knows. Each default
        /// matches the one on its current twin (for example -1 for ReplyTemplateId and 10 for
        /// Checkwait), so a freshly created row compares equal field by field and is not dirty.
        /// </summary>
        protected int _persistedMailInFilterId;
        protected MailboxType _persistedServerType = MailboxType.Pop;
        protected string _persistedPopServer = string.Empty;
        protected string _persistedPopUser = string.Empty;
        protected string _persistedPopPassword = string.Empty;
        protected string _persistedDomain = string.Empty;
        protected string _persistedAddress = string.Empty;
        protected int _persistedCategoryId;
        protected int _persistedPriority;
        protected int _persistedReplyTemplateId = -1;
        protected int _persistedCheckwait = 10;
        protected DateTime _persistedNextCheck = DateTime.MinValue;
        protected short _persistedNoautoreply;
        protected DateTime _persistedLastSuccess = DateTime.MinValue;
        protected DateTime _persistedLastTry = DateTime.MinValue;
        protected int _persistedImportmailPid;
        protected short _persistedStatus;
        protected string _persistedLastError = string.Empty;
        protected int _persistedNumSeqFailures;
        protected string _persistedKeepHeaders = string.Empty;
        protected int _persistedLanguageId;
        protected short _persistedAutofaq;
        protected int _persistedAutofaqKbCategory = -1;
        protected short _persistedMailgunDsn;
        protected short _persistedAiSuggestCategory = 1;
        protected short _persistedAiTextAnalysis = 1;
        protected int _persistedTicketType;
        /// <summary>
        /// Current values: what property getters return and setters change. IsDirty and
        /// InnerFieldValuePairs compare these with the persisted twins above, and OnSavedAsync
        /// copies them across.
        /// </summary>
        protected int _currentMailInFilterId;
         protected MailboxType _currentServerType = MailboxType.Pop;
         protected string _currentPopServer = string.Empty;
         protected string _currentPopUser = string.Empty;
         protected string _currentPopPassword = string.Empty;
         protected string _currentDomain = string.Empty;
         protected string _currentAddress = string.Empty;
        protected int _currentCategoryId;
        protected int _currentPriority;
        protected int _currentReplyTemplateId = -1;
        protected int _currentCheckwait = 10;
        protected DateTime _currentNextCheck = DateTime.MinValue;
        protected short _currentNoautoreply;
        protected DateTime _currentLastSuccess = DateTime.MinValue;
        protected DateTime _currentLastTry = DateTime.MinValue;
        protected int _currentImportmailPid;
        protected short _currentStatus;
         protected string _currentLastError = string.Empty;
        protected int _currentNumSeqFailures;
         protected string _currentKeepHeaders = string.Empty;
        protected int _currentLanguageId;
        protected short _currentAutofaq;
        protected int _currentAutofaqKbCategory = -1;
        protected short _currentMailgunDsn;
        protected short _currentAiSuggestCategory = 1;
        protected short _currentAiTextAnalysis = 1;
        protected int _currentTicketType;

        /// <summary>
        /// Field access by name. The name is matched without regard to case or underscores, so
        /// "Pop_Server", "popserver" and "POPSERVER" all reach PopServer.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalising here means the case labels must be written in lower case with no
                // underscores. A label written any other way could never match.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // Both the short name and the full column name return the primary key.
                    case "id":
                    case "mailinfilterid": return MailInFilterId;
                    case "servertype": return ServerType;
                    case "popserver": return PopServer;
                    case "popuser": return PopUser;
                    case "poppassword": return PopPassword;
                    case "domain": return Domain;
                    case "address": return Address;
                    case "categoryid": return CategoryId;
                    case "priority": return Priority;
                    case "replytemplateid": return ReplyTemplateId;
                    case "checkwait": return Checkwait;
                    case "nextcheck": return NextCheck;
                    case "noautoreply": return Noautoreply;
                    case "lastsuccess": return LastSuccess;
                    case "lasttry": return LastTry;
                    case "importmailpid": return ImportmailPid;
                    case "status": return Status;
                    case "lasterror": return LastError;
                    case "numseqfailures": return NumSeqFailures;
                    case "keepheaders": return KeepHeaders;
                    case "languageid": return LanguageId;
                    case "autofaq": return Autofaq;
                    case "autofaqkbcategory": return AutofaqKbCategory;
                    case "mailgundsn": return MailgunDsn;
                    case "aisuggestcategory": return AiSuggestCategory;
                    case "aitextanalysis": return AiTextAnalysis;
                    case "tickettype": return TicketType;
                    // Any name that survives normalisation without matching a label is rejected
                    // rather than ignored.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The setter unboxes or casts the object to the property's exact type, so passing, for
            // example, a boxed long for an int column throws. A null value works only for the
            // string fields.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // The primary key is read-only through this path. It changes only through
                    // SetPrimaryKey, SetRowAsNew, Reset or loading.
                    case "mailinfilterid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    // Routes through the public properties rather than the fields, so any override
                    // of those virtual properties in a subclass also takes effect here.
                    case "servertype": ServerType = (MailboxType)value; return;
                    case "popserver": PopServer = (string)value; return;
                    case "popuser": PopUser = (string)value; return;
                    case "poppassword": PopPassword = (string)value; return;
                    case "domain": Domain = (string)value; return;
                    case "address": Address = (string)value; return;
                    case "categoryid": CategoryId = (int)value; return;
                    case "priority": Priority = (int)value; return;
                    case "replytemplateid": ReplyTemplateId = (int)value; return;
                    case "checkwait": Checkwait = (int)value; return;
                    case "nextcheck": NextCheck = (DateTime)value; return;
                    case "noautoreply": Noautoreply = (short)value; return;
                    case "lastsuccess": LastSuccess = (DateTime)value; return;
                    case "lasttry": LastTry = (DateTime)value; return;
                    case "importmailpid": ImportmailPid = (int)value; return;
                    case "status": Status = (short)value; return;
                    case "lasterror": LastError = (string)value; return;
                    case "numseqfailures": NumSeqFailures = (int)value; return;
                    case "keepheaders": KeepHeaders = (string)value; return;
                    case "languageid": LanguageId = (int)value; return;
                    case "autofaq": Autofaq = (short)value; return;
                    case "autofaqkbcategory": AutofaqKbCategory = (int)value; return;
                    case "mailgundsn": MailgunDsn = (short)value; return;
                    case "aisuggestcategory": AiSuggestCategory = (short)value; return;
                    case "aitextanalysis": AiTextAnalysis = (short)value; return;
                    case "tickettype": TicketType = (int)value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping, casts and primary-key refusal as the indexer's setter, reached
        /// through the base class's value-setting path.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "mailinfilterid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "servertype": ServerType = (MailboxType)value; return;
                case "popserver": PopServer = (string)value; return;
                case "popuser": PopUser = (string)value; return;
                case "poppassword": PopPassword = (string)value; return;
                case "domain": Domain = (string)value; return;
                case "address": Address = (string)value; return;
                case "categoryid": CategoryId = (int)value; return;
                case "priority": Priority = (int)value; return;
                case "replytemplateid": ReplyTemplateId = (int)value; return;
                case "checkwait": Checkwait = (int)value; return;
                case "nextcheck": NextCheck = (DateTime)value; return;
                case "noautoreply": Noautoreply = (short)value; return;
                case "lastsuccess": LastSuccess = (DateTime)value; return;
                case "lasttry": LastTry = (DateTime)value; return;
                case "importmailpid": ImportmailPid = (int)value; return;
                case "status": Status = (short)value; return;
                case "lasterror": LastError = (string)value; return;
                case "numseqfailures": NumSeqFailures = (int)value; return;
                case "keepheaders": KeepHeaders = (string)value; return;
                case "languageid": LanguageId = (int)value; return;
                case "autofaq": Autofaq = (short)value; return;
                case "autofaqkbcategory": AutofaqKbCategory = (int)value; return;
                case "mailgundsn": MailgunDsn = (short)value; return;
                case "aisuggestcategory": AiSuggestCategory = (short)value; return;
                case "aitextanalysis": AiTextAnalysis = (short)value; return;
                case "tickettype": TicketType = (int)value; return;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value last read from or saved to the database for a field of this table, or
        /// a default when the caller lacks read rights. A field of any other table gives null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The field must belong to this row's table. Once loaded, it has to be the very same
            // TableInfo instance, so a field from another alias of the table is refused. A new row
            // has no loaded instance yet, so any instance of the same table is accepted.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Only the name "id" reaches the primary key here. Without read rights the
                    // method returns 0, the same value a new row holds.
                    case "id": return _sentries.FieldRight(_tableInfo.MailInFilterId).CanDo(EFieldRight.Read) ? _persistedMailInFilterId : 0;
                    // Each fallback on a missing read right matches the field's declared default
                    // (Pop, empty string, 0, -1, 10, MinValue or 1). A caller without rights
                    // therefore sees what a blank row would show.
                    case "servertype": return _sentries.FieldRight(_tableInfo.ServerType).CanDo(EFieldRight.Read) ? _persistedServerType : MailboxType.Pop;
                    case "popserver": return _sentries.FieldRight(_tableInfo.PopServer).CanDo(EFieldRight.Read) ? _persistedPopServer : string.Empty;
                    case "popuser": return _sentries.FieldRight(_tableInfo.PopUser).CanDo(EFieldRight.Read) ? _persistedPopUser : string.Empty;
                    case "poppassword": return _sentries.FieldRight(_tableInfo.PopPassword).CanDo(EFieldRight.Read) ? _persistedPopPassword : string.Empty;
                    case "domain": return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read) ? _persistedDomain : string.Empty;
                    case "address": return _sentries.FieldRight(_tableInfo.Address).CanDo(EFieldRight.Read) ? _persistedAddress : string.Empty;
                    case "categoryid": return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : 0;
                    case "priority": return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read) ? _persistedPriority : 0;
                    case "replytemplateid": return _sentries.FieldRight(_tableInfo.ReplyTemplateId).CanDo(EFieldRight.Read) ? _persistedReplyTemplateId : -1;
                    case "checkwait": return _sentries.FieldRight(_tableInfo.Checkwait).CanDo(EFieldRight.Read) ? _persistedCheckwait : 10;
                    case "nextcheck": return _sentries.FieldRight(_tableInfo.NextCheck).CanDo(EFieldRight.Read) ? _persistedNextCheck : DateTime.MinValue;
                    case "noautoreply": return _sentries.FieldRight(_tableInfo.Noautoreply).CanDo(EFieldRight.Read) ? _persistedNoautoreply : (short)0;
                    case "lastsuccess": return _sentries.FieldRight(_tableInfo.LastSuccess).CanDo(EFieldRight.Read) ? _persistedLastSuccess : DateTime.MinValue;
                    case "lasttry": return _sentries.FieldRight(_tableInfo.LastTry).CanDo(EFieldRight.Read) ? _persistedLastTry : DateTime.MinValue;
                    case "importmailpid": return _sentries.FieldRight(_tableInfo.ImportmailPid).CanDo(EFieldRight.Read) ? _persistedImportmailPid : 0;
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (short)0;
                    case "lasterror": return _sentries.FieldRight(_tableInfo.LastError).CanDo(EFieldRight.Read) ? _persistedLastError : string.Empty;
                    case "numseqfailures": return _sentries.FieldRight(_tableInfo.NumSeqFailures).CanDo(EFieldRight.Read) ? _persistedNumSeqFailures : 0;
                    case "keepheaders": return _sentries.FieldRight(_tableInfo.KeepHeaders).CanDo(EFieldRight.Read) ? _persistedKeepHeaders : string.Empty;
                    case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read) ? _persistedLanguageId : 0;
                    case "autofaq": return _sentries.FieldRight(_tableInfo.Autofaq).CanDo(EFieldRight.Read) ? _persistedAutofaq : (short)0;
                    case "autofaqkbcategory": return _sentries.FieldRight(_tableInfo.AutofaqKbCategory).CanDo(EFieldRight.Read) ? _persistedAutofaqKbCategory : -1;
                    case "mailgundsn": return _sentries.FieldRight(_tableInfo.MailgunDsn).CanDo(EFieldRight.Read) ? _persistedMailgunDsn : (short)0;
                    case "aisuggestcategory": return _sentries.FieldRight(_tableInfo.AiSuggestCategory).CanDo(EFieldRight.Read) ? _persistedAiSuggestCategory : (short)1;
                    case "aitextanalysis": return _sentries.FieldRight(_tableInfo.AiTextAnalysis).CanDo(EFieldRight.Read) ? _persistedAiTextAnalysis : (short)1;
                    case "tickettype": return _sentries.FieldRight(_tableInfo.TicketType).CanDo(EFieldRight.Read) ? _persistedTicketType : 0;
                    // A field that passes the table check but has no matching label throws, rather
                    // than returning null as a foreign field does.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached only for fields of another table, or for an alias instance when the row is
            // not new.
            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real stored value: true only when
        /// the field is this row's and the current user has read rights on it.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Uses the same table-membership test and read-right check as
                    // GetPersistedFieldValue, so the two methods agree field by field.
                    case "id": return _sentries.FieldRight(_tableInfo.MailInFilterId).CanDo(EFieldRight.Read);
                    case "servertype": return _sentries.FieldRight(_tableInfo.ServerType).CanDo(EFieldRight.Read);
                    case "popserver": return _sentries.FieldRight(_tableInfo.PopServer).CanDo(EFieldRight.Read);
                    case "popuser": return _sentries.FieldRight(_tableInfo.PopUser).CanDo(EFieldRight.Read);
                    case "poppassword": return _sentries.FieldRight(_tableInfo.PopPassword).CanDo(EFieldRight.Read);
                    case "domain": return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read);
                    case "address": return _sentries.FieldRight(_tableInfo.Address).CanDo(EFieldRight.Read);
                    case "categoryid": return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
                    case "priority": return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read);
                    case "replytemplateid": return _sentries.FieldRight(_tableInfo.ReplyTemplateId).CanDo(EFieldRight.Read);
                    case "checkwait": return _sentries.FieldRight(_tableInfo.Checkwait).CanDo(EFieldRight.Read);
                    case "nextcheck": return _sentries.FieldRight(_tableInfo.NextCheck).CanDo(EFieldRight.Read);
                    case "noautoreply": return _sentries.FieldRight(_tableInfo.Noautoreply).CanDo(EFieldRight.Read);
                    case "lastsuccess": return _sentries.FieldRight(_tableInfo.LastSuccess).CanDo(EFieldRight.Read);
                    case "lasttry": return _sentries.FieldRight(_tableInfo.LastTry).CanDo(EFieldRight.Read);
                    case "importmailpid": return _sentries.FieldRight(_tableInfo.ImportmailPid).CanDo(EFieldRight.Read);
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "lasterror": return _sentries.FieldRight(_tableInfo.LastError).CanDo(EFieldRight.Read);
                    case "numseqfailures": return _sentries.FieldRight(_tableInfo.NumSeqFailures).CanDo(EFieldRight.Read);
                    case "keepheaders": return _sentries.FieldRight(_tableInfo.KeepHeaders).CanDo(EFieldRight.Read);
                    case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
                    case "autofaq": return _sentries.FieldRight(_tableInfo.Autofaq).CanDo(EFieldRight.Read);
                    case "autofaqkbcategory": return _sentries.FieldRight(_tableInfo.AutofaqKbCategory).CanDo(EFieldRight.Read);
                    case "mailgundsn": return _sentries.FieldRight(_tableInfo.MailgunDsn).CanDo(EFieldRight.Read);
                    case "aisuggestcategory": return _sentries.FieldRight(_tableInfo.AiSuggestCategory).CanDo(EFieldRight.Read);
                    case "aitextanalysis": return _sentries.FieldRight(_tableInfo.AiTextAnalysis).CanDo(EFieldRight.Read);
                    case "tickettype": return _sentries.FieldRight(_tableInfo.TicketType).CanDo(EFieldRight.Read);
                }
            }
            // An unknown name or a foreign field gives false here, where GetPersistedFieldValue
            // throws for the unknown name.
            return false;
        }

        /// <summary>
        /// The index passed in becomes the row's search source through the base constructor. Its
        /// TableInfo is reused so the row and the index refer to the same table info instance.
        /// </summary>
        protected internal MailInFilterRow(MailInFilterRowIdxBase idx): base(idx)
        {
            // A null index is allowed, and the row then falls back to the table's default table
            // info.
            if ( idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetMailInFilterTableInfo();
            }
        }

        /// <summary>
        /// Builds an empty row through ClassFactory with no arguments. All fields hold their
        /// declared defaults, so the row is new and not dirty.
        /// </summary>
        public static MailInFilterRow CreateNew()
        {
            return (MailInFilterRow) ClassFactory.Create( typeof( MailInFilterRow));
        }


        /// <summary>
        /// Reads one row from a reader that is already positioned on a record; it does not advance
        /// the reader.
        /// </summary>
        public static MailInFilterRow GetFromReader(SoDataReader reader, MailInFilterTableInfo tableInfo)
        {
            var row = CreateNew();

            // A null key column means there is no MailInFilter record at this position. The row is
            // then returned blank instead of failing on the casts in OnLoad.
            if (reader[tableInfo.MailInFilterId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Thin wrapper that runs the search's single-row load with no handler. The result is never
        /// null, so check IsNew to tell whether anything matched.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        /// <summary>
        /// Creates an instance of MailInFilterRow based on a CustomSearch search object. This method executes the select.
        /// </summary>
        /// <param name="query"></param>
        /// <returns>An instance of this class</returns>
        public async static Task<MailInFilterRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToMailInFilterRowAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance of MailInFilterRow based on a MailInFilterId. This method will execute a database select.
        /// </summary>
        /// <param name="mailInFilterId"></param>
        /// <returns>An instance of this class</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MailInFilterRow> GetFromIdxMailInFilterIdAsync( int mailInFilterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Wraps the id in a key index and loads through it. For an id with no record, the
            // result is a row that is still new.
            var search = new IdxMailInFilterId( mailInFilterId);

            return await search.ToMailInFilterRowAsync( cancellationToken);

        }

        /// <summary>
        /// Returns the row's own table info, which is the one the row was built or loaded with, not
        /// necessarily the default instance.
        /// </summary>
        public override TableInfo TableInfo
        {
           get { return _tableInfo; }
        }

        /// <summary>
        /// Same object as TableInfo, typed as MailInFilterTableInfo so callers can reach its column
        /// fields without a cast.
        /// </summary>
        public MailInFilterTableInfo MailInFilterTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Leaves the default values to RowDefaulter, which receives the row and the chosen
        /// strategy.
        /// </summary>
        public async override Task SetDefaultsAsync (DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
           await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken);
        }


        /// <summary>
        /// A string that contains table name, new/dirty state, and persisted primary key.
        /// </summary>
        public override string ToString()
        {
            // Builds a short debug label. For a fresh blank row the result is "MailInFilter (0) ".
            // A loaded row with Priority changed reads "MailInFilter [Dirty] (key) " followed by
            // its non-empty text fields.
            var result = "MailInFilter ";

            if (IsNew == true)
                result += "[New] ";

            if (IsDirty == true)
                result += "[Dirty] ";

            // Shows the current key. A row after SetRowAsNew shows (-1).
            result += "(" + MailInFilterId + ") ";
            // Each text field is appended with a trailing ", " only when it is not empty, so the
            // label ends in ", " whenever any text field is set.
            if (this._currentPopServer != string.Empty) result += this._currentPopServer + ", ";
            if (this._currentPopUser != string.Empty) result += this._currentPopUser + ", ";
            if (this._currentPopPassword != string.Empty) result += this._currentPopPassword + ", ";
            if (this._currentDomain != string.Empty) result += this._currentDomain + ", ";
            if (this._currentAddress != string.Empty) result += this._currentAddress + ", ";
            if (this._currentLastError != string.Empty) result += this._currentLastError + ", ";
            if (this._currentKeepHeaders != string.Empty) result += this._currentKeepHeaders + ", ";
            return result;
        }

        /// <summary>
        /// Value the base class uses to identify this row. It is taken from the current key, which
        /// equals the persisted key whenever an UPDATE is allowed.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentMailInFilterId)); }
        }

        /// <summary>
        /// Names the key column for the base class; it always refers to this row's own table info.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.MailInFilterId; }
        }

        /// <summary>
        /// A persisted key of 0 means the row has never been loaded or saved. Loading sets it from
        /// the reader, and a successful save copies the current key into it.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedMailInFilterId == 0; }
        }

        /// <summary>
        /// Turns the row into one that will be inserted, keeping all other values. The current key
        /// becomes -1 while the persisted key becomes 0, so IsNew and IsDirty both turn true.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedMailInFilterId = 0;
            _currentMailInFilterId = -1;
        }

        /// <summary>
        /// True as soon as any current value differs from its persisted twin. Setting a value back
        /// to what it was clears the flag for that field again, because no change history is kept.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentMailInFilterId != _persistedMailInFilterId 
                   || _currentServerType != _persistedServerType 
                   || _currentPopServer != _persistedPopServer 
                   || _currentPopUser != _persistedPopUser 
                   || _currentPopPassword != _persistedPopPassword 
                   || _currentDomain != _persistedDomain 
                   || _currentAddress != _persistedAddress 
                   || _currentCategoryId != _persistedCategoryId 
                   || _currentPriority != _persistedPriority 
                   || _currentReplyTemplateId != _persistedReplyTemplateId 
                   || _currentCheckwait != _persistedCheckwait 
                   || _currentNextCheck != _persistedNextCheck 
                   || _currentNoautoreply != _persistedNoautoreply 
                   || _currentLastSuccess != _persistedLastSuccess 
                   || _currentLastTry != _persistedLastTry 
                   || _currentImportmailPid != _persistedImportmailPid 
                   || _currentStatus != _persistedStatus 
                   || _currentLastError != _persistedLastError 
                   || _currentNumSeqFailures != _persistedNumSeqFailures 
                   || _currentKeepHeaders != _persistedKeepHeaders 
                   || _currentLanguageId != _persistedLanguageId 
                   || _currentAutofaq != _persistedAutofaq 
                   || _currentAutofaqKbCategory != _persistedAutofaqKbCategory 
                   || _currentMailgunDsn != _persistedMailgunDsn 
                   || _currentAiSuggestCategory != _persistedAiSuggestCategory 
                   || _currentAiTextAnalysis != _persistedAiTextAnalysis 
                   || _currentTicketType != _persistedTicketType;
            }
        }

        /// <summary>
        /// Builds the column-to-parameter pairs for the next write. A new row gets every column,
        /// the key included, for an INSERT; a loaded row gets only the changed columns for an
        /// UPDATE.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var result = new ArgumentParameterCollection();
                // The branch follows IsNew, that is a persisted key of 0. The SQL type chosen by
                // the base class is not consulted here.
                if (IsNew)
                {
                  // The current key goes into the insert as it stands, whatever value it holds at
                  // this point.
                  result[_tableInfo.MailInFilterId] = S.Parameter(_currentMailInFilterId);
                  // The enum is written as its short value, which matches how OnLoad reads this
                  // column back.
                  result[_tableInfo.ServerType] = S.Parameter((short)_currentServerType, true);
                  result[_tableInfo.PopServer] = S.Parameter(_currentPopServer);
                  result[_tableInfo.PopUser] = S.Parameter(_currentPopUser);
                  result[_tableInfo.PopPassword] = S.Parameter(_currentPopPassword);
                  result[_tableInfo.Domain] = S.Parameter(_currentDomain);
                  result[_tableInfo.Address] = S.Parameter(_currentAddress);
                  result[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
                  result[_tableInfo.Priority] = S.Parameter(_currentPriority);
                  result[_tableInfo.ReplyTemplateId] = S.Parameter(_currentReplyTemplateId);
                  result[_tableInfo.Checkwait] = S.Parameter(_currentCheckwait);
                  result[_tableInfo.NextCheck] = S.Parameter(_currentNextCheck);
                  result[_tableInfo.Noautoreply] = S.Parameter(_currentNoautoreply, true);
                  result[_tableInfo.LastSuccess] = S.Parameter(_currentLastSuccess);
                  result[_tableInfo.LastTry] = S.Parameter(_currentLastTry);
                  result[_tableInfo.ImportmailPid] = S.Parameter(_currentImportmailPid);
                  result[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                  result[_tableInfo.LastError] = S.Parameter(_currentLastError);
                  result[_tableInfo.NumSeqFailures] = S.Parameter(_currentNumSeqFailures);
                  result[_tableInfo.KeepHeaders] = S.Parameter(_currentKeepHeaders);
                  result[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
                  result[_tableInfo.Autofaq] = S.Parameter(_currentAutofaq, true);
                  result[_tableInfo.AutofaqKbCategory] = S.Parameter(_currentAutofaqKbCategory);
                  result[_tableInfo.MailgunDsn] = S.Parameter(_currentMailgunDsn, true);
                  result[_tableInfo.AiSuggestCategory] = S.Parameter(_currentAiSuggestCategory, true);
                  result[_tableInfo.AiTextAnalysis] = S.Parameter(_currentAiTextAnalysis, true);
                  result[_tableInfo.TicketType] = S.Parameter(_currentTicketType);
                }
                else
                {
                   // An UPDATE targets the row through its key, so changing the current key on a
                   // loaded row is rejected here rather than sending a statement for a different
                   // record.
                   if ( _currentMailInFilterId != _persistedMailInFilterId)
                   {
                      throw new ZenreTix.Exceptions.SoIllegalOperationException( "The persisted and current primary key (e.g. MailInFilter.MailInFilterId) should be the same for an SQL UPDATE command!", true);
                   }

                   // Example: a row loaded with Priority 5 and then set to 7, with nothing else
                   // changed, produces a single pair for Priority. If nothing differs, the
                   // collection comes back empty.
                   if (_currentServerType != _persistedServerType)
                   {
                      result[_tableInfo.ServerType] = S.Parameter((short)_currentServerType, true);
                   }
                   if (_currentPopServer != _persistedPopServer)
                   {
                      result[_tableInfo.PopServer] = S.Parameter(_currentPopServer);
                   }
                   if (_currentPopUser != _persistedPopUser)
                   {
                      result[_tableInfo.PopUser] = S.Parameter(_currentPopUser);
                   }
                   if (_currentPopPassword != _persistedPopPassword)
                   {
                      result[_tableInfo.PopPassword] = S.Parameter(_currentPopPassword);
                   }
                   if (_currentDomain != _persistedDomain)
                   {
                      result[_tableInfo.Domain] = S.Parameter(_currentDomain);
                   }
                   if (_currentAddress != _persistedAddress)
                   {
                      result[_tableInfo.Address] = S.Parameter(_currentAddress);
                   }
                   if (_currentCategoryId != _persistedCategoryId)
                   {
                      result[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
                   }
                   if (_currentPriority != _persistedPriority)
                   {
                      result[_tableInfo.Priority] = S.Parameter(_currentPriority);
                   }
                   if (_currentReplyTemplateId != _persistedReplyTemplateId)
                   {
                      result[_tableInfo.ReplyTemplateId] = S.Parameter(_currentReplyTemplateId);
                   }
                   if (_currentCheckwait != _persistedCheckwait)
                   {
                      result[_tableInfo.Checkwait] = S.Parameter(_currentCheckwait);
                   }
                   if (_currentNextCheck != _persistedNextCheck)
                   {
                      result[_tableInfo.NextCheck] = S.Parameter(_currentNextCheck);
                   }
                   if (_currentNoautoreply != _persistedNoautoreply)
                   {
                      result[_tableInfo.Noautoreply] = S.Parameter(_currentNoautoreply, true);
                   }
                   if (_currentLastSuccess != _persistedLastSuccess)
                   {
                      result[_tableInfo.LastSuccess] = S.Parameter(_currentLastSuccess);
                   }
                   if (_currentLastTry != _persistedLastTry)
                   {
                      result[_tableInfo.LastTry] = S.Parameter(_currentLastTry);
                   }
                   if (_currentImportmailPid != _persistedImportmailPid)
                   {
                      result[_tableInfo.ImportmailPid] = S.Parameter(_currentImportmailPid);
                   }
                   if (_currentStatus != _persistedStatus)
                   {
                      result[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                   }
                   if (_currentLastError != _persistedLastError)
                   {
                      result[_tableInfo.LastError] = S.Parameter(_currentLastError);
                   }
                   if (_currentNumSeqFailures != _persistedNumSeqFailures)
                   {
                      result[_tableInfo.NumSeqFailures] = S.Parameter(_currentNumSeqFailures);
                   }
                   if (_currentKeepHeaders != _persistedKeepHeaders)
                   {
                      result[_tableInfo.KeepHeaders] = S.Parameter(_currentKeepHeaders);
                   }
                   if (_currentLanguageId != _persistedLanguageId)
                   {
                      result[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
                   }
                   if (_currentAutofaq != _persistedAutofaq)
                   {
                      result[_tableInfo.Autofaq] = S.Parameter(_currentAutofaq, true);
                   }
                   if (_currentAutofaqKbCategory != _persistedAutofaqKbCategory)
                   {
                      result[_tableInfo.AutofaqKbCategory] = S.Parameter(_currentAutofaqKbCategory);
                   }
                   if (_currentMailgunDsn != _persistedMailgunDsn)
                   {
                      result[_tableInfo.MailgunDsn] = S.Parameter(_currentMailgunDsn, true);
                   }
                   if (_currentAiSuggestCategory != _persistedAiSuggestCategory)
                   {
                      result[_tableInfo.AiSuggestCategory] = S.Parameter(_currentAiSuggestCategory, true);
                   }
                   if (_currentAiTextAnalysis != _persistedAiTextAnalysis)
                   {
                      result[_tableInfo.AiTextAnalysis] = S.Parameter(_currentAiTextAnalysis, true);
                   }
                   if (_currentTicketType != _persistedTicketType)
                   {
                      result[_tableInfo.TicketType] = S.Parameter(_currentTicketType);
                   }
                }
                // The collection is built anew on every read of this property, so later edits to
                // the row change what the next read returns.
                return result;
            }
        }

        /// <summary>
        /// Read-only on purpose: the key is changed only by loading, SetPrimaryKey, SetRowAsNew or
        /// Reset.
        /// </summary>
        public virtual int MailInFilterId
        {
            get { return _currentMailInFilterId; }
        }

        /// <summary>
        /// The setters below change only the current value and leave the persisted copy alone. That
        /// difference is what IsDirty and the UPDATE pairs detect.
        /// </summary>
        public virtual MailboxType ServerType
        {
            get { return _currentServerType; }
            set { if (_currentServerType != value) { _currentServerType = value;} }
        }

        public virtual string PopServer
        {
            get { return _currentPopServer; }
            set { if (_currentPopServer != value) { _currentPopServer = value;} }
        }

        public virtual string PopUser
        {
            get { return _currentPopUser; }
            set { if (_currentPopUser != value) { _currentPopUser = value;} }
        }

        public virtual string PopPassword
        {
            get { return _currentPopPassword; }
            set { if (_currentPopPassword != value) { _currentPopPassword = value;} }
        }

        public virtual string Domain
        {
            get { return _currentDomain; }
            set { if (_currentDomain != value) { _currentDomain = value;} }
        }

        public virtual string Address
        {
            get { return _currentAddress; }
            set { if (_currentAddress != value) { _currentAddress = value;} }
        }

        public virtual int CategoryId
        {
            get { return _currentCategoryId; }
            set { if (_currentCategoryId != value) { _currentCategoryId = value;} }
        }

        public virtual int Priority
        {
            get { return _currentPriority; }
            set { if (_currentPriority != value) { _currentPriority = value;} }
        }

        public virtual int ReplyTemplateId
        {
            get { return _currentReplyTemplateId; }
            set { if (_currentReplyTemplateId != value) { _currentReplyTemplateId = value;} }
        }

        public virtual int Checkwait
        {
            get { return _currentCheckwait; }
            set { if (_currentCheckwait != value) { _currentCheckwait = value;} }
        }

        public virtual DateTime NextCheck
        {
            get { return _currentNextCheck; }
            set { if (_currentNextCheck != value) { _currentNextCheck = value;} }
        }

        public virtual short Noautoreply
        {
            get { return _currentNoautoreply; }
            set { if (_currentNoautoreply != value) { _currentNoautoreply = value;} }
        }

        public virtual DateTime LastSuccess
        {
            get { return _currentLastSuccess; }
            set { if (_currentLastSuccess != value) { _currentLastSuccess = value;} }
        }

        public virtual DateTime LastTry
        {
            get { return _currentLastTry; }
            set { if (_currentLastTry != value) { _currentLastTry = value;} }
        }

        public virtual int ImportmailPid
        {
            get { return _currentImportmailPid; }
            set { if (_currentImportmailPid != value) { _currentImportmailPid = value;} }
        }

        public virtual short Status
        {
            get { return _currentStatus; }
            set { if (_currentStatus != value) { _currentStatus = value;} }
        }

        public virtual string LastError
        {
            get { return _currentLastError; }
            set { if (_currentLastError != value) { _currentLastError = value;} }
        }

        public virtual int NumSeqFailures
        {
            get { return _currentNumSeqFailures; }
            set { if (_currentNumSeqFailures != value) { _currentNumSeqFailures = value;} }
        }

        public virtual string KeepHeaders
        {
            get { return _currentKeepHeaders; }
            set { if (_currentKeepHeaders != value) { _currentKeepHeaders = value;} }
        }

        public virtual int LanguageId
        {
            get { return _currentLanguageId; }
            set { if (_currentLanguageId != value) { _currentLanguageId = value;} }
        }

        public virtual short Autofaq
        {
            get { return _currentAutofaq; }
            set { if (_currentAutofaq != value) { _currentAutofaq = value;} }
        }

        public virtual int AutofaqKbCategory
        {
            get { return _currentAutofaqKbCategory; }
            set { if (_currentAutofaqKbCategory != value) { _currentAutofaqKbCategory = value;} }
        }

        public virtual short MailgunDsn
        {
            get { return _currentMailgunDsn; }
            set { if (_currentMailgunDsn != value) { _currentMailgunDsn = value;} }
        }

        public virtual short AiSuggestCategory
        {
            get { return _currentAiSuggestCategory; }
            set { if (_currentAiSuggestCategory != value) { _currentAiSuggestCategory = value;} }
        }

        public virtual short AiTextAnalysis
        {
            get { return _currentAiTextAnalysis; }
            set { if (_currentAiTextAnalysis != value) { _currentAiTextAnalysis = value;} }
        }

        public virtual int TicketType
        {
            get { return _currentTicketType; }
            set { if (_currentTicketType != value) { _currentTicketType = value;} }
        }


        /// <summary>
        /// Set current values equal to the original database values. Used when rolling back a batch.
        /// </summary>
        protected override void Reset()
        {
            // Also called at the end of OnLoad, where it copies the freshly read values into the
            // current set so a loaded row starts out clean.
            _currentMailInFilterId = _persistedMailInFilterId;
            _currentServerType = _persistedServerType;
            _currentPopServer = _persistedPopServer;
            _currentPopUser = _persistedPopUser;
            _currentPopPassword = _persistedPopPassword;
            _currentDomain = _persistedDomain;
            _currentAddress = _persistedAddress;
            _currentCategoryId = _persistedCategoryId;
            _currentPriority = _persistedPriority;
            _currentReplyTemplateId = _persistedReplyTemplateId;
            _currentCheckwait = _persistedCheckwait;
            _currentNextCheck = _persistedNextCheck;
            _currentNoautoreply = _persistedNoautoreply;
            _currentLastSuccess = _persistedLastSuccess;
            _currentLastTry = _persistedLastTry;
            _currentImportmailPid = _persistedImportmailPid;
            _currentStatus = _persistedStatus;
            _currentLastError = _persistedLastError;
            _currentNumSeqFailures = _persistedNumSeqFailures;
            _currentKeepHeaders = _persistedKeepHeaders;
            _currentLanguageId = _persistedLanguageId;
            _currentAutofaq = _persistedAutofaq;
            _currentAutofaqKbCategory = _persistedAutofaqKbCategory;
            _currentMailgunDsn = _persistedMailgunDsn;
            _currentAiSuggestCategory = _persistedAiSuggestCategory;
            _currentAiTextAnalysis = _persistedAiTextAnalysis;
            _currentTicketType = _persistedTicketType;
        }

        /// <summary>
        /// Fills the persisted values from the reader and adopts the reader's table info. Each cast
        /// expects the column value in the exact matching type, so a column returning another type
        /// makes the load throw.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row switches to the table info used by the query, which may differ from the one
            // taken at construction.
            _tableInfo = (MailInFilterTableInfo) tableInfo;
            _persistedMailInFilterId = (int)reader[_tableInfo.MailInFilterId];
            // The column holds a short, which is unboxed first and only then turned into the enum.
            // Unboxing straight to MailboxType would need the reader to return that enum type.
            _persistedServerType = (MailboxType)(short)reader[_tableInfo.ServerType];
            _persistedPopServer = (string)reader[_tableInfo.PopServer];
            _persistedPopUser = (string)reader[_tableInfo.PopUser];
            _persistedPopPassword = (string)reader[_tableInfo.PopPassword];
            _persistedDomain = (string)reader[_tableInfo.Domain];
            _persistedAddress = (string)reader[_tableInfo.Address];
            _persistedCategoryId = (int)reader[_tableInfo.CategoryId];
            _persistedPriority = (int)reader[_tableInfo.Priority];
            _persistedReplyTemplateId = (int)reader[_tableInfo.ReplyTemplateId];
            _persistedCheckwait = (int)reader[_tableInfo.Checkwait];
            _persistedNextCheck = (DateTime)reader[_tableInfo.NextCheck];
            _persistedNoautoreply = (short)reader[_tableInfo.Noautoreply];
            _persistedLastSuccess = (DateTime)reader[_tableInfo.LastSuccess];
            _persistedLastTry = (DateTime)reader[_tableInfo.LastTry];
            _persistedImportmailPid = (int)reader[_tableInfo.ImportmailPid];
            _persistedStatus = (short)reader[_tableInfo.Status];
            _persistedLastError = (string)reader[_tableInfo.LastError];
            _persistedNumSeqFailures = (int)reader[_tableInfo.NumSeqFailures];
            _persistedKeepHeaders = (string)reader[_tableInfo.KeepHeaders];
            _persistedLanguageId = (int)reader[_tableInfo.LanguageId];
            _persistedAutofaq = (short)reader[_tableInfo.Autofaq];
            _persistedAutofaqKbCategory = (int)reader[_tableInfo.AutofaqKbCategory];
            _persistedMailgunDsn = (short)reader[_tableInfo.MailgunDsn];
            _persistedAiSuggestCategory = (short)reader[_tableInfo.AiSuggestCategory];
            _persistedAiTextAnalysis = (short)reader[_tableInfo.AiTextAnalysis];
            _persistedTicketType = (int)reader[_tableInfo.TicketType];

            // Without this copy the current values would keep their defaults, and a freshly loaded
            // row would report itself dirty.
            this.Reset();
        }

        /// <summary>
        /// Sets only the current key, so IsNew stays true until a successful save copies it into
        /// the persisted key.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentMailInFilterId = primaryKey;
        }

        /// <summary>
        /// Adds nothing of its own; the whole save is left to the base class.
        /// </summary>
        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
           await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Runs after a write. On success, the current values become the persisted ones; on
        /// failure, nothing changes, so the row stays dirty and can be saved again.
        /// </summary>
        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates are copied over. For any other SQL type the persisted
                // values keep what they held before.
                if ( (SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
                {
                   // Copying the key ends the new state once it is non-zero. The next save of the
                   // same row then sends an UPDATE with only the fields changed after this point.
                   _persistedMailInFilterId = _currentMailInFilterId;
                   _persistedServerType = _currentServerType;
                   _persistedPopServer = _currentPopServer;
                   _persistedPopUser = _currentPopUser;
                   _persistedPopPassword = _currentPopPassword;
                   _persistedDomain = _currentDomain;
                   _persistedAddress = _currentAddress;
                   _persistedCategoryId = _currentCategoryId;
                   _persistedPriority = _currentPriority;
                   _persistedReplyTemplateId = _currentReplyTemplateId;
                   _persistedCheckwait = _currentCheckwait;
                   _persistedNextCheck = _currentNextCheck;
                   _persistedNoautoreply = _currentNoautoreply;
                   _persistedLastSuccess = _currentLastSuccess;
                   _persistedLastTry = _currentLastTry;
                   _persistedImportmailPid = _currentImportmailPid;
                   _persistedStatus = _currentStatus;
                   _persistedLastError = _currentLastError;
                   _persistedNumSeqFailures = _currentNumSeqFailures;
                   _persistedKeepHeaders = _currentKeepHeaders;
                   _persistedLanguageId = _currentLanguageId;
                   _persistedAutofaq = _currentAutofaq;
                   _persistedAutofaqKbCategory = _currentAutofaqKbCategory;
                   _persistedMailgunDsn = _currentMailgunDsn;
                   _persistedAiSuggestCategory = _currentAiSuggestCategory;
                   _persistedAiTextAnalysis = _currentAiTextAnalysis;
                   _persistedTicketType = _currentTicketType;
                }
            }

            // The base handler runs after the copy, so it already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes every current value by reference together with its column info, so the validator
        /// can both check and rewrite the value in place before saving. The persisted values are
        /// never validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentMailInFilterId, _tableInfo.MailInFilterId);
            rowValidator.ValidateField(ref _currentServerType, _tableInfo.ServerType);
            rowValidator.ValidateField(ref _currentPopServer, _tableInfo.PopServer);
            rowValidator.ValidateField(ref _currentPopUser, _tableInfo.PopUser);
            rowValidator.ValidateField(ref _currentPopPassword, _tableInfo.PopPassword);
            rowValidator.ValidateField(ref _currentDomain, _tableInfo.Domain);
            rowValidator.ValidateField(ref _currentAddress, _tableInfo.Address);
            rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
            rowValidator.ValidateField(ref _currentPriority, _tableInfo.Priority);
            rowValidator.ValidateField(ref _currentReplyTemplateId, _tableInfo.ReplyTemplateId);
            rowValidator.ValidateField(ref _currentCheckwait, _tableInfo.Checkwait);
            rowValidator.ValidateField(ref _currentNextCheck, _tableInfo.NextCheck);
            rowValidator.ValidateField(ref _currentNoautoreply, _tableInfo.Noautoreply);
            rowValidator.ValidateField(ref _currentLastSuccess, _tableInfo.LastSuccess);
            rowValidator.ValidateField(ref _currentLastTry, _tableInfo.LastTry);
            rowValidator.ValidateField(ref _currentImportmailPid, _tableInfo.ImportmailPid);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentLastError, _tableInfo.LastError);
            rowValidator.ValidateField(ref _currentNumSeqFailures, _tableInfo.NumSeqFailures);
            rowValidator.ValidateField(ref _currentKeepHeaders, _tableInfo.KeepHeaders);
            rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
            rowValidator.ValidateField(ref _currentAutofaq, _tableInfo.Autofaq);
            rowValidator.ValidateField(ref _currentAutofaqKbCategory, _tableInfo.AutofaqKbCategory);
            rowValidator.ValidateField(ref _currentMailgunDsn, _tableInfo.MailgunDsn);
            rowValidator.ValidateField(ref _currentAiSuggestCategory, _tableInfo.AiSuggestCategory);
            rowValidator.ValidateField(ref _currentAiTextAnalysis, _tableInfo.AiTextAnalysis);
            rowValidator.ValidateField(ref _currentTicketType, _tableInfo.TicketType);
        }

        /// <summary>
        /// Creates an instance of MailInFilterRow based on a CustomSearch search object. This method executes the select. 
        /// </summary>
        /// <param name="query"></param>
        /// <returns>An instance of this class</returns>
        public static MailInFilterRow GetFromCustomSearch(CustomSearch query)
        {
            // Blocking counterpart of GetFromCustomSearchAsync: it returns a row even when nothing
            // matched, so check IsNew on the result.
            return query.ToMailInFilterRow();
        }

    } 

}
