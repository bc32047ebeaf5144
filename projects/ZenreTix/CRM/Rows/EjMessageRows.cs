using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// A set of <see cref="EjMessageRow"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjMessageRows : TableRowsBase {
        
        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        /// <param name="idx">Indexable used for grouping children.</param>
        internal EjMessageRows(EjMessageRow.EjMessageRowIdxBase idx): base(idx) {
        }
        /// <summary>
        /// Executes provided action for each row.
        /// </summary>
        /// <param name="whatToDo">Action to execute for each row.</param>
        public void ForEach(Action<EjMessageRow> whatToDo) {
            // The action receives the live row objects, so changes it makes are visible in this
            // collection. Adding or removing rows inside the action breaks the enumeration.
            foreach (EjMessageRow  row in _innerList) {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Finds a specific row.
        /// </summary>
        /// <param name="condition">Row condition to find.</param>
        /// <returns>The row that satisfies the condition, or null if no row matches.</returns>
        public EjMessageRow Find(Predicate<EjMessageRow> condition) {
            // Evaluate rows in the list and return the first instance found that matches the search context.
            // If no instance could be found, return null.
            foreach (EjMessageRow row in _innerList) {
                // Rows are tested in list order and the first match wins. Later matches are never
                // evaluated.
                if (condition(row)) {
                    return row;
                }
            }
            // Reached when the collection is empty or no row satisfies the condition.
            return null;
        }
        /// <summary>
        /// Finds rows based on condition.
        /// </summary>
        /// <returns>A collection of children that satisfy the condition.</returns>
        public EjMessageRows FindAll(Predicate<EjMessageRow> condition) {
            // Evaluate rows in the list and return all found instances that match the search context.
            EjMessageRows rows = CreateNew();
            // The result holds the same row objects, not copies, so edits through either
            // collection affect both.
            foreach (EjMessageRow row in _innerList) {
                if (condition(row)) {
                    rows.Add(row);
                }
            }
            // Never null. With no match it is an empty collection.
            return rows;
        }
        /// <summary>
        /// Creates a new strongly-typed collection, this method is provided to support the Factory Pattern.
        /// </summary>
        public static EjMessageRows CreateNew() {
            // Created through ClassFactory rather than new, so a registered replacement subclass
            // is returned wherever collections are created here.
            return (EjMessageRows)ClassFactory.Create(typeof(EjMessageRows));
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.CustomSearch"/>.
        /// </summary>
        /// <param name="query">
        /// <see cref="EjMessageRows.CustomSearch"/> instance.
        /// </param>
        public async static Task<EjMessageRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            // The query is run as given. A CustomSearch with no restriction set has a null
            // condition, and the base class decides how that is handled.
            return await query.ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxTicketId"/>.
        /// </summary>
        /// <param name="ticketId">
        /// The wanted value for the TicketId
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxTicketIdAsync(int ticketId, CancellationToken cancellationToken = default) {
            return await new IdxTicketId(ticketId).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxCreatedBy"/>.
        /// </summary>
        /// <param name="createdBy">
        /// The wanted value for the CreatedBy
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxCreatedByAsync(int createdBy, CancellationToken cancellationToken = default) {
            return await new IdxCreatedBy(createdBy).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxMessageId"/>.
        /// </summary>
        /// <param name="messageId">
        /// The wanted value for the MessageId
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxMessageIdAsync(string messageId, CancellationToken cancellationToken = default) {
            // Uses the one-argument IdxMessageId, so the search type stays at the enum's default
            // value.
            return await new IdxMessageId(messageId).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxCustomerId"/>.
        /// </summary>
        /// <param name="customerId">
        /// The wanted value for the CustomerId
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default) {
            return await new IdxCustomerId(customerId).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxBodyAttachment"/>.
        /// </summary>
        /// <param name="bodyAttachment">
        /// The wanted value for the BodyAttachment
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxBodyAttachmentAsync(int bodyAttachment, CancellationToken cancellationToken = default) {
            return await new IdxBodyAttachment(bodyAttachment).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxHtmlBodyAttachment"/>.
        /// </summary>
        /// <param name="htmlBodyAttachment">
        /// The wanted value for the HtmlBodyAttachment
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxHtmlBodyAttachmentAsync(int htmlBodyAttachment, CancellationToken cancellationToken = default) {
            return await new IdxHtmlBodyAttachment(htmlBodyAttachment).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxSearchTitle"/>.
        /// </summary>
        /// <param name="searchTitle">
        /// The wanted value for the SearchTitle
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxSearchTitleAsync(string searchTitle, CancellationToken cancellationToken = default) {
            // Uses the one-argument IdxSearchTitle, so the text goes to LIKE without added
            // wildcards.
            return await new IdxSearchTitle(searchTitle).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxSearchTitleBody"/>.
        /// </summary>
        /// <param name="searchTitle">
        /// The wanted value for the SearchTitle
        /// </param>
        /// <param name="body">
        /// The wanted value for the Body
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxSearchTitleBodyAsync(string searchTitle, string body, CancellationToken cancellationToken = default) {
            // Both search types stay at the enum's default value, so title and body are each
            // matched with a raw LIKE.
            return await new IdxSearchTitleBody(searchTitle, body).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxSearchTitleBodyHtmlBody"/>.
        /// </summary>
        /// <param name="searchTitle">
        /// The wanted value for the SearchTitle
        /// </param>
        /// <param name="body">
        /// The wanted value for the Body
        /// </param>
        /// <param name="htmlBody">
        /// The wanted value for the HtmlBody
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxSearchTitleBodyHtmlBodyAsync(string searchTitle, string body, string htmlBody, CancellationToken cancellationToken = default) {
            // All three search types stay at the enum's default value, so each field is matched
            // with a raw LIKE.
            return await new IdxSearchTitleBodyHtmlBody(searchTitle, body, htmlBody).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets rows from <see cref="EjMessageRows.IdxCreatedAt"/>.
        /// </summary>
        /// <param name="createdAt">
        /// The wanted value for the CreatedAt
        /// </param>
        public async static Task<EjMessageRows> GetFromIdxCreatedAtAsync(DateTime createdAt, CancellationToken cancellationToken = default) {
            // Uses the one-argument IdxCreatedAt, so this is always an exact-match search. For a
            // range, build an IdxCreatedAt with a DateTimeSearchType and pass it through a query
            // instead.
            return await new IdxCreatedAt(createdAt).ToEjMessageRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Read all rows from an EjMessageRow row reader.
        /// Users can replace or extend this class and override
        /// this method to discard unwanted rows as needed.
        /// </summary>
        /// <param name="reader">EjMessageRow row reader</param>
        /// <param name="tableInfo">EjMessage table information</param>
        /// <returns>Collection of EjMessageRow.</returns>
        public async static Task<EjMessageRows> GetFromReaderAsync(SoDataReader reader, EjMessageTableInfo tableInfo, CancellationToken cancellationToken = default ) {
            EjMessageRows rows = CreateNew();
            // Reads until the reader reports no more rows. An empty result gives an empty
            // collection, not null. The reader is left open for the caller.
            while (await reader.ReadAsync(cancellationToken)) {
                // Each row is built from the reader's current position using tableInfo, so the
                // reader must be positioned by ReadAsync before this call.
                rows.Add(EjMessageRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }
        /// <summary>
        /// Indexer to get row by specific index.
        /// </summary>
        public EjMessageRow this[int index] {
            // An index outside 0..Count-1 throws from the inner list.
            get { return (EjMessageRow)_innerList[index]; }
        }
        /// <summary>
        /// Adds an existing row to the collection
        /// </summary>
        /// <param name="row">Child to add to the collection</param>
        /// <returns>Index of the row inside the collection</returns>
        public int Add(EjMessageRow row) {
            return base.Add(row);
        }
        /// <summary>
        /// Addes a collection of rows to the existing collection
        /// </summary>
        /// <param name="rows">Collection of children to add</param>
        public EjMessageRows AddRange(IEnumerable<EjMessageRow> rows) {
            // A null rows argument throws when enumerated. Rows already in this collection are not
            // checked for duplicates.
            foreach (EjMessageRow row in rows) {
                base.Add(row);
            }
            // Returns this collection so calls can be chained.
            return this;
        }
        /// <summary>
        /// Adds new row to the collection
        /// </summary>
        public EjMessageRow AddNew() {
            // Goes through the virtual CreateChild, so the index values are stamped before the row
            // is added.
            var newRow = (EjMessageRow)this.CreateChild();
            this.Add(newRow);
            return newRow;
        }
        /// <summary>
        /// Removes an existing row from the collection.
        /// </summary>
        /// <param name="row">Child to remove from the collection</param>
        public void Remove(EjMessageRow row) {
            base.Remove(row);
        }
        /// <summary>
        /// Runs for every new child from AddNew. When the collection was loaded through an index,
        /// the row's sentries are taken off while the index writes its key values into the row,
        /// then put back. This keeps those writes from reaching the sentries. Keep the order
        /// remove, update, re-add; without an index the row is returned as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild() {
            var newRow = (EjMessageRow)ClassFactory.Create(typeof(EjMessageRow));
            if (_idx != null) {
                // Hold the detached sentries here; they must go back onto the same row after
                // UpdateRow.
                var newSentries = this.RemoveSentriesFrom(newRow);
                // The index stamps its own search values (for example TicketId, or a title
                // searched with Exact) onto the new row, so rows added to a filtered collection
                // match its filter.
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(newSentries);
            }
            return newRow;
        }
        /// <summary>
        /// Returns collection of children as an array.
        /// </summary>
        public EjMessageRow[] ToArray() {
            // Returns a new array. Later changes to the collection's membership do not affect it.
            return (EjMessageRow[])_innerList.ToArray(typeof(EjMessageRow));
        }
        /// <summary>
        /// Returns a string representation of all children rows. Override in subclass to modify.
        /// </summary>
        public override string ToString() {
            var sb = new StringBuilder();
            // Example: with 8 rows the output is "8 :", then the first 5 rows on their own lines,
            // then a line with "...".
            sb.AppendFormat("{0} :", this.Count);
            // Caps the listing at five rows so very large collections do not produce huge strings.
            var max = Math.Min(5, this.Count);
            for (int i = 0; i < max; i++) {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The ellipsis appears only when rows were left out of the listing.
            if (this.Count > 5) {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Base indexable class for all subclasses.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjMessageRowsIdx : EjMessageRow.EjMessageRowIdxBase {
            /// <summary>
            /// Protected constructor to create a subclass of EjMessageRowsIdx.
            /// </summary>
            protected EjMessageRowsIdx() {
            }
        }
        /// <summary>
        /// IdxTicketId.
        /// Load rows from the database based on TicketId
        /// The restriction for this constructor is: Equal
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTicketId : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private int _ticketId;
            /// <summary>
            /// Constructor to create a instance of IdxTicketId.
            /// </summary>
            /// <param name="ticketId">The wanted value for the TicketId</param>
            public IdxTicketId(int ticketId) {
                _ticketId = ticketId;
          }
          /// <summary>
          /// TicketId
          /// </summary>
            public int TicketId {
            get {
                return _ticketId;
            }
            set {
                _ticketId = value;
                // The base class is told the search key changed. Assigning the field directly
                // would skip that notification.
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            ((EjMessageRow)baseRow).TicketId = _ticketId;
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Equality search on TicketId. The value is sent as a parameter, not as inline
                    // SQL text.
                    return TableInfo.TicketId.Equal(S.Parameter(_ticketId));
                }
            }
        }
        /// <summary>
        /// IdxCreatedBy.
        /// Load rows from the database based on CreatedBy
        /// The restriction for this constructor is: Equal
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCreatedBy : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private int _createdBy;
            /// <summary>
            /// Constructor to create a instance of IdxCreatedBy.
            /// </summary>
            /// <param name="createdBy">The wanted value for the CreatedBy</param>
            public IdxCreatedBy(int createdBy) {
                _createdBy = createdBy;
          }
          /// <summary>
          /// CreatedBy
          /// </summary>
            public int CreatedBy {
            get {
                return _createdBy;
            }
            set {
                _createdBy = value;
                // Notifies the base class that the search key changed.
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            ((EjMessageRow)baseRow).CreatedBy = _createdBy;
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Equality search on CreatedBy, passed as a parameter.
                    return TableInfo.CreatedBy.Equal(S.Parameter(_createdBy));
                }
            }
        }
        /// <summary>
        /// IdxMessageId.
        /// Load rows from the database based on MessageId
        /// The restriction for this constructor is: Like
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxMessageId : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private string _messageId;
            private StringSearchType _messageIdSearchType;
            /// <summary>
            /// Constructor to create a instance of IdxMessageId.
            /// </summary>
            /// <param name="messageId">The wanted value for the MessageId</param>
            public IdxMessageId(string messageId) {
                _messageId = messageId;
          }
            /// <summary>
            /// Constructor to create a instance of IdxMessageId.
            /// </summary>
            /// <param name="messageId">The wanted value for the MessageId</param>
            /// /// <param name="messageIdSearchType">Search type used on MessageId</param>
            public IdxMessageId(string messageId, StringSearchType messageIdSearchType) {
                _messageId= messageId;
                _messageIdSearchType = messageIdSearchType;
            }
          /// <summary>
          /// MessageId
          /// </summary>
            public string MessageId {
            get {
                return _messageId;
            }
            set {
                _messageId = value;
                // Notifies the base class that the search key changed. The search type cannot be
                // changed after construction.
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            // Only an Exact search names one concrete value. StartsWith, EndsWith and Contains
            // describe a pattern, so the row's MessageId is left unset.
            EjMessageRow row = (EjMessageRow)baseRow;
            if (_messageIdSearchType == StringSearchType.Exact) {
                row.MessageId = _messageId;
            }
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction messageIdRestriction = null;
                    // The one-argument constructor leaves the search type at the enum's default
                    // value, which falls through to the default branch. The text is passed to LIKE
                    // unchanged in that branch, so any % or _ already in it still act as
                    // wildcards.
                    switch (_messageIdSearchType) {
                    case StringSearchType.BeginsWith:
                        // Example: "abc" becomes "abc%". A null value concatenates as an empty
                        // string, giving "%", which matches every non-null MessageId.
                        messageIdRestriction = TableInfo.MessageId.Like(S.Parameter(_messageId + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        // Example: "abc" becomes "%abc".
                        messageIdRestriction = TableInfo.MessageId.Like(S.Parameter("%" + _messageId));
                        break;
                    case StringSearchType.Contains:
                        // Example: "abc" becomes "%abc%". A null value gives "%%", which matches
                        // every non-null MessageId.
                        messageIdRestriction = TableInfo.MessageId.Like(S.Parameter("%" + _messageId + "%"));
                        break;
                    default: 
                        // Exact and any other value use LIKE with no added wildcards.
                        messageIdRestriction = TableInfo.MessageId.Like(S.Parameter(_messageId));
                        break;
                    }
                    return messageIdRestriction;
                }
            }
        }
        /// <summary>
        /// IdxCustomerId.
        /// Load rows from the database based on CustomerId
        /// The restriction for this constructor is: Equal
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCustomerId : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private int _customerId;
            /// <summary>
            /// Constructor to create a instance of IdxCustomerId.
            /// </summary>
            /// <param name="customerId">The wanted value for the CustomerId</param>
            public IdxCustomerId(int customerId) {
                _customerId = customerId;
          }
          /// <summary>
          /// CustomerId
          /// </summary>
            public int CustomerId {
            get {
                return _customerId;
            }
            set {
                _customerId = value;
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            ((EjMessageRow)baseRow).CustomerId = _customerId;
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Equality search on CustomerId, passed as a parameter.
                    return TableInfo.CustomerId.Equal(S.Parameter(_customerId));
                }
            }
        }
        /// <summary>
        /// IdxBodyAttachment.
        /// Load rows from the database based on BodyAttachment
        /// The restriction for this constructor is: Equal
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxBodyAttachment : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private int _bodyAttachment;
            /// <summary>
            /// Constructor to create a instance of IdxBodyAttachment.
            /// </summary>
            /// <param name="bodyAttachment">The wanted value for the BodyAttachment</param>
            public IdxBodyAttachment(int bodyAttachment) {
                _bodyAttachment = bodyAttachment;
          }
          /// <summary>
          /// BodyAttachment
          /// </summary>
            public int BodyAttachment {
            get {
                return _bodyAttachment;
            }
            set {
                _bodyAttachment = value;
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            ((EjMessageRow)baseRow).BodyAttachment = _bodyAttachment;
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Equality search on BodyAttachment, passed as a parameter.
                    return TableInfo.BodyAttachment.Equal(S.Parameter(_bodyAttachment));
                }
            }
        }
        /// <summary>
        /// IdxHtmlBodyAttachment.
        /// Load rows from the database based on HtmlBodyAttachment
        /// The restriction for this constructor is: Equal
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHtmlBodyAttachment : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private int _htmlBodyAttachment;
            /// <summary>
            /// Constructor to create a instance of IdxHtmlBodyAttachment.
            /// </summary>
            /// <param name="htmlBodyAttachment">The wanted value for the HtmlBodyAttachment</param>
            public IdxHtmlBodyAttachment(int htmlBodyAttachment) {
                _htmlBodyAttachment = htmlBodyAttachment;
          }
          /// <summary>
          /// HtmlBodyAttachment
          /// </summary>
            public int HtmlBodyAttachment {
            get {
                return _htmlBodyAttachment;
            }
            set {
                _htmlBodyAttachment = value;
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            ((EjMessageRow)baseRow).HtmlBodyAttachment = _htmlBodyAttachment;
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Equality search on HtmlBodyAttachment, passed as a parameter.
                    return TableInfo.HtmlBodyAttachment.Equal(S.Parameter(_htmlBodyAttachment));
                }
            }
        }
        /// <summary>
        /// IdxSearchTitle.
        /// Load rows from the database based on SearchTitle
        /// The restriction for this constructor is: Like
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSearchTitle : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private string _searchTitle;
            private StringSearchType _searchTitleSearchType;
            /// <summary>
            /// Constructor to create a instance of IdxSearchTitle.
            /// </summary>
            /// <param name="searchTitle">The wanted value for the SearchTitle</param>
            public IdxSearchTitle(string searchTitle) {
                _searchTitle = searchTitle;
          }
            /// <summary>
            /// Constructor to create a instance of IdxSearchTitle.
            /// </summary>
            /// <param name="searchTitle">The wanted value for the SearchTitle</param>
            /// /// <param name="searchTitleSearchType">Search type used on SearchTitle</param>
            public IdxSearchTitle(string searchTitle, StringSearchType searchTitleSearchType) {
                _searchTitle= searchTitle;
                _searchTitleSearchType = searchTitleSearchType;
            }
          /// <summary>
          /// SearchTitle
          /// </summary>
            public string SearchTitle {
            get {
                return _searchTitle;
            }
            set {
                _searchTitle = value;
                // Notifies the base class that the search key changed. The search type stays as
                // set in the constructor.
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            EjMessageRow row = (EjMessageRow)baseRow;
            // As with MessageId, only an Exact title search gives a value worth copying to the new
            // row.
            if (_searchTitleSearchType == StringSearchType.Exact) {
                row.SearchTitle = _searchTitle;
            }
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction searchTitleRestriction = null;
                    // Same pattern rules as IdxMessageId. Example: Contains with "invoice" sends
                    // "%invoice%". A null title with a wildcard search type matches every non-null
                    // SearchTitle.
                    switch (_searchTitleSearchType) {
                    case StringSearchType.BeginsWith:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter(_searchTitle + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter("%" + _searchTitle));
                        break;
                    case StringSearchType.Contains:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter("%" + _searchTitle + "%"));
                        break;
                    default: 
                        // Exact and any other value use LIKE on the raw text, so wildcard
                        // characters inside it are not escaped.
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter(_searchTitle));
                        break;
                    }
                    return searchTitleRestriction;
                }
            }
        }
        /// <summary>
        /// IdxSearchTitleBody.
        /// Load rows from the database based on SearchTitle AND Body
        /// The restriction for this constructor is: And
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSearchTitleBody : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private string _searchTitle;
            private StringSearchType _searchTitleSearchType;
            private string _body;
            private StringSearchType _bodySearchType;
            /// <summary>
            /// Constructor to create a instance of IdxSearchTitleBody.
            /// </summary>
            /// <param name="searchTitle">The wanted value for the SearchTitle</param>
            /// <param name="body">The wanted value for the Body</param>
            public IdxSearchTitleBody(string searchTitle, string body) {
                _searchTitle = searchTitle;
                _body = body;
          }
            /// <summary>
            /// Constructor to create a instance of IdxSearchTitleBody.
            /// </summary>
            /// <param name="searchTitle">The wanted value for the SearchTitle</param>
            /// /// <param name="searchTitleSearchType">Search type used on SearchTitle</param>
            /// <param name="body">The wanted value for the Body</param>
            /// /// <param name="bodySearchType">Search type used on Body</param>
            public IdxSearchTitleBody(string searchTitle, StringSearchType searchTitleSearchType, string body, StringSearchType bodySearchType) {
                _searchTitle= searchTitle;
                _searchTitleSearchType = searchTitleSearchType;
                _body= body;
                _bodySearchType = bodySearchType;
            }
          /// <summary>
          /// SearchTitle
          /// </summary>
            public string SearchTitle {
            get {
                return _searchTitle;
            }
            set {
                _searchTitle = value;
                // Changing either the title or the body raises the same change notification.
                OnIndexChanged();
            }
            }      
          /// <summary>
          /// Body
          /// </summary>
            public string Body {
            get {
                return _body;
            }
            set {
                _body = value;
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            EjMessageRow row = (EjMessageRow)baseRow;
            // Each field is copied only when its own search type is Exact. A Contains title with
            // an Exact body sets only Body.
            if (_searchTitleSearchType == StringSearchType.Exact) {
                row.SearchTitle = _searchTitle;
            }
            if (_bodySearchType == StringSearchType.Exact) {
                row.Body = _body;
            }
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction searchTitleRestriction = null;
                    // The title condition is built first. Every branch assigns it, so it is never
                    // null when the body condition is ANDed onto it below.
                    switch (_searchTitleSearchType) {
                    case StringSearchType.BeginsWith:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter(_searchTitle + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter("%" + _searchTitle));
                        break;
                    case StringSearchType.Contains:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter("%" + _searchTitle + "%"));
                        break;
                    default: 
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter(_searchTitle));
                        break;
                    }
                    // The body condition is ANDed onto the title condition, so a row must satisfy
                    // both. Example: title StartsWith "Re" and body Contains "refund" gives
                    // SearchTitle LIKE 'Re%' AND Body LIKE '%refund%'.
                    switch (_bodySearchType) {
                    case StringSearchType.BeginsWith:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter(_body + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter("%" + _body)));
                        break;
                    case StringSearchType.Contains:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter("%" + _body + "%")));
                        break;
                    default: 
                        // With the two-argument constructor both search types stay at the enum
                        // default, so both fields fall to these raw LIKE branches.
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter(_body)));
                        break;
                    }
                    return searchTitleRestriction;
                }
            }
        }
        /// <summary>
        /// IdxSearchTitleBodyHtmlBody.
        /// Load rows from the database based on SearchTitle AND Body AND HtmlBody
        /// The restriction for this constructor is: And
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSearchTitleBodyHtmlBody : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private string _searchTitle;
            private StringSearchType _searchTitleSearchType;
            private string _body;
            private StringSearchType _bodySearchType;
            private string _htmlBody;
            private StringSearchType _htmlBodySearchType;
            /// <summary>
            /// Constructor to create a instance of IdxSearchTitleBodyHtmlBody.
            /// </summary>
            /// <param name="searchTitle">The wanted value for the SearchTitle</param>
            /// <param name="body">The wanted value for the Body</param>
            /// <param name="htmlBody">The wanted value for the HtmlBody</param>
            public IdxSearchTitleBodyHtmlBody(string searchTitle, string body, string htmlBody) {
                _searchTitle = searchTitle;
                _body = body;
                _htmlBody = htmlBody;
          }
            /// <summary>
            /// Constructor to create a instance of IdxSearchTitleBodyHtmlBody.
            /// </summary>
            /// <param name="searchTitle">The wanted value for the SearchTitle</param>
            /// /// <param name="searchTitleSearchType">Search type used on SearchTitle</param>
            /// <param name="body">The wanted value for the Body</param>
            /// /// <param name="bodySearchType">Search type used on Body</param>
            /// <param name="htmlBody">The wanted value for the HtmlBody</param>
            /// /// <param name="htmlBodySearchType">Search type used on HtmlBody</param>
            public IdxSearchTitleBodyHtmlBody(string searchTitle, StringSearchType searchTitleSearchType, string body, StringSearchType bodySearchType, string htmlBody, StringSearchType htmlBodySearchType) {
                _searchTitle= searchTitle;
                _searchTitleSearchType = searchTitleSearchType;
                _body= body;
                _bodySearchType = bodySearchType;
                _htmlBody= htmlBody;
                _htmlBodySearchType = htmlBodySearchType;
            }
          /// <summary>
          /// SearchTitle
          /// </summary>
            public string SearchTitle {
            get {
                return _searchTitle;
            }
            set {
                _searchTitle = value;
                OnIndexChanged();
            }
            }      
          /// <summary>
          /// Body
          /// </summary>
            public string Body {
            get {
                return _body;
            }
            set {
                _body = value;
                OnIndexChanged();
            }
            }      
          /// <summary>
          /// HtmlBody
          /// </summary>
            public string HtmlBody {
            get {
                return _htmlBody;
            }
            set {
                _htmlBody = value;
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            EjMessageRow row = (EjMessageRow)baseRow;
            // Each of the three fields is copied independently, and only when its own search type
            // is Exact.
            if (_searchTitleSearchType == StringSearchType.Exact) {
                row.SearchTitle = _searchTitle;
            }
            if (_bodySearchType == StringSearchType.Exact) {
                row.Body = _body;
            }
            if (_htmlBodySearchType == StringSearchType.Exact) {
                row.HtmlBody = _htmlBody;
            }
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction searchTitleRestriction = null;
                    // The title condition comes first and is always assigned. The body and
                    // HtmlBody conditions are then ANDed onto it in that order.
                    switch (_searchTitleSearchType) {
                    case StringSearchType.BeginsWith:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter(_searchTitle + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter("%" + _searchTitle));
                        break;
                    case StringSearchType.Contains:
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter("%" + _searchTitle + "%"));
                        break;
                    default: 
                        searchTitleRestriction = TableInfo.SearchTitle.Like(S.Parameter(_searchTitle));
                        break;
                    }
                    // The body condition is ANDed onto the title condition.
                    switch (_bodySearchType) {
                    case StringSearchType.BeginsWith:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter(_body + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter("%" + _body)));
                        break;
                    case StringSearchType.Contains:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter("%" + _body + "%")));
                        break;
                    default: 
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.Body.Like(S.Parameter(_body)));
                        break;
                    }
                    // The HtmlBody condition is ANDed last, so all three conditions must hold for
                    // a row to match.
                    switch (_htmlBodySearchType) {
                    case StringSearchType.BeginsWith:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.HtmlBody.Like(S.Parameter(_htmlBody + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.HtmlBody.Like(S.Parameter("%" + _htmlBody)));
                        break;
                    case StringSearchType.Contains:
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.HtmlBody.Like(S.Parameter("%" + _htmlBody + "%")));
                        break;
                    default: 
                        searchTitleRestriction = searchTitleRestriction.And(TableInfo.HtmlBody.Like(S.Parameter(_htmlBody)));
                        break;
                    }
                    return searchTitleRestriction;
                }
            }
        }
        /// <summary>
        /// IdxCreatedAt.
        /// Load rows from the database based on CreatedAt
        /// The restriction for this constructor is: Equal
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCreatedAt : EjMessageRows.EjMessageRowsIdx {
            // Member variables
            private DateTime _createdAt;
            /// <summary>
            /// Unlike the string indexes, this starts explicitly at Exact. A one-argument
            /// IdxCreatedAt therefore always does an equality search and stamps CreatedAt on new
            /// rows.
            /// </summary>
            private DateTimeSearchType _createdAtSearchType = DateTimeSearchType.Exact;
            /// <summary>
            /// Constructor to create a instance of IdxCreatedAt.
            /// </summary>
            /// <param name="createdAt">The wanted value for the CreatedAt</param>
            public IdxCreatedAt(DateTime createdAt) {
                _createdAt = createdAt;
          }
            /// <summary>
            /// Constructor to create a instance of IdxCreatedAt.
            /// </summary>
            /// <param name="createdAt">The wanted value for the CreatedAt</param>
            /// /// <param name="createdAtSearchType">Search type used on CreatedAt</param>
            public IdxCreatedAt(DateTime createdAt, DateTimeSearchType createdAtSearchType) {
                // None is rejected here because the restriction below would treat it as a range
                // type and ask DateTimeUtil for start and end times.
                if (createdAtSearchType == DateTimeSearchType.None) {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'createdAtSearchType'.", typeof(DateTimeSearchType), createdAtSearchType, true);
                }
                _createdAt = createdAt;
                _createdAtSearchType = createdAtSearchType;
            }
          /// <summary>
          /// CreatedAt
          /// </summary>
            public DateTime CreatedAt {
            get {
                return _createdAt;
            }
            set {
                _createdAt = value;
                // Notifies the base class. The search type set in the constructor is kept, so a
                // range search moves to the range around the new date.
                OnIndexChanged();
            }
            }      
            /// <summary>
            /// Method used by the framework to update created rows.
            /// Must never be called externally.
            /// This method will be called by the framework when sub rows where created in this container.
            /// Set indexable properties on baseRow based on the restrictions for this indexable, before this method returns.
            /// </summary>
            /// <param name="baseRow">Row just created.</param>
            public override void UpdateRow(TableRowBase baseRow) {
            EjMessageRow row = (EjMessageRow)baseRow;
            // A range search (any type other than Exact) covers many instants, so no single
            // CreatedAt is written to the new row.
            if (_createdAtSearchType == DateTimeSearchType.Exact) {
                row.CreatedAt = _createdAt;
            }
            }
            /// <summary>
            /// Defines the database search condition. Plumbing, do not call.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction createdAtRestriction = null;
                    if (_createdAtSearchType == DateTimeSearchType.Exact) {
                        // Equality on a DateTime matches only rows stored with exactly this value,
                        // to whatever precision the column keeps.
                        createdAtRestriction = TableInfo.CreatedAt.Equal(S.Parameter(_createdAt));
                    } else {
                        // All non-Exact types become a BETWEEN, whose bounds come from
                        // DateTimeUtil for the given search type. In SQL, BETWEEN includes both
                        // end points.
                        createdAtRestriction = TableInfo.CreatedAt.Between(S.Parameter(DateTimeUtil.GetStartTime(_createdAt, _createdAtSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_createdAt, _createdAtSearchType)));
                    }
                    return createdAtRestriction;
                }
            }
        }
        /// <summary>
        /// Class for EjMessageRow custom search
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjMessageRows.EjMessageRowsIdx {
            /// <summary>
            /// Constructor for the CustomSearch class.
            /// Example of starting a custom search.
            /// <example>RestrictionAnd(TableInfo.CreatedAt.GreaterThan(S.Parameter(5)));</example>
            /// </summary>
            public CustomSearch() : base() {
                // The order-by starts empty here, so callers can add sort columns through OrderBy
                // without creating it themselves.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Plumbing. Do not alter. Does not need to be called from user code.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            /// <summary>
            /// Plumbing. Do not alter.
            /// </summary>
            protected override Restriction InnerRestriction {
               // Stays null until Restriction is set or RestrictionAnd/RestrictionOr is called.
               get { return _restriction; }
            }
            /// <summary>
            /// Plumbing. Do not alter.
            /// </summary>     
            protected override OrderBy InnerOrderBy {
               get { return _orderBy; }
            }
            private Restriction _restriction = null;
            /// <summary>
            /// Set or get the restriction for this search.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                // Replaces any condition built up through RestrictionAnd or RestrictionOr. Unlike
                // the index properties above, this setter does not call OnIndexChanged.
                set { _restriction = value;}
            }
            private OrderBy _orderBy = null;
            /// <summary>
            /// Get the order by for this search.
            /// </summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }
            /// <summary>
            /// Performs a logical AND on the (possibly previously) existing restriction.
            /// Use in custom searches as necessary. RestrictionAnd may be used multiple times,
            /// and will effectively result in extending the restriction.
            /// <example>RestrictionAnd(TableInfo.CreatedAt.GreaterThan(S.Parameter(5)));</example>
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call just stores the condition. Later calls wrap the whole existing
                // condition as the left side of the AND.
                if (_restriction == null) {
                   _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Performs a logical OR on the (possibly previously) existing restriction.
            /// Use in custom searches as necessary. RestrictionOr may be used multiple times,
            /// and will effectively result in extending the restriction.
            /// <example>RestrictionOr(TableInfo.CreatedAt.GreaterThan(S.Parameter(5)));</example>
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // Each call combines with everything built so far. Example: RestrictionAnd(A),
                // RestrictionAnd(B), RestrictionOr(C) groups as (A AND B) OR C, not A AND (B OR
                // C).
                if (_restriction == null) {
                   _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
