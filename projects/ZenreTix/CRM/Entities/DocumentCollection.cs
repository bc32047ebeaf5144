using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Entities.Private;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// A typed collection of Document table rows.
    /// </summary>
    /// <remarks>
    /// Note: The object collection members of each collection object (but not the collection
    ///       itself) are guaranteed to be unique in the collection. Do not expect the same
    ///       uniqueness from the underlying table row collections in the Rows member on
    ///       each collection.
    /// </remarks>
    public class DocumentCollection : EntityCollectionBase
    {
        #region Member variables
        protected DocumentRows _rows;
        /// <summary>
        /// Null for collections made with CreateNew; otherwise the index the collection was loaded
        /// from, which is handed to the documents it creates.
        /// </summary>
        protected DocumentCollectionIdx _idx;
        #endregion

        #region Diagnostics

        /// <summary>
        /// Gets a debuggable output string of the objects in this collection.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder rez = new StringBuilder();
            // Writes the count first, then at most the first five entries on separate lines.
            rez.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                rez.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // An ellipsis line marks a cut list. For example, Count 7 gives "7 :", five entry
            // lines and "...", while Count 3 gives three lines and no ellipsis.
            if (this.Count > 5)
                rez.AppendFormat("{0}...", Environment.NewLine);
            return rez.ToString();
        }
        #endregion

        #region Construction
        protected DocumentCollection(DocumentCollectionIdx idx)
        {
            _idx = idx;
        }

        /// <summary>
        /// For internal use
        /// </summary>
        private DocumentCollection()
        {
            _idx = null;
            // Standalone collection: no index, and an empty row set ready for Add and AddNew.
            _rows = DocumentRows.CreateNew();
        }

        /// <summary>
        /// Called by for example Services. Usage: Services accept DocumentCollection as a parameter.
        /// </summary>
        /// <returns></returns>
        public static DocumentCollection CreateNew()
        {
            // Factory for an empty, index-free collection, so Index returns null on the result.
            return new DocumentCollection();
        }
        #endregion

        #region Data retrieval
        /// <summary>
        /// Creates a DocumentCollection from the given custom search.
        /// </summary>
        /// <param name="query">The query specified by the calling code.</param>
        /// <returns>The query results as an DocumentCollection object.</returns>
        public static async Task<DocumentCollection> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxOurRef(string ourRef, CancellationToken cancellationToken = default)
        {
            // Each GetFromIdx helper builds one index with a single key and runs it. The string
            // helpers use the index constructor without a search type.
            return await new IdxOurRef(ourRef).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxUserdef2Id(int userdef2Id, CancellationToken cancellationToken = default)
        {
            return await new IdxUserdef2Id(userdef2Id).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxUserdefId(int userdefId, CancellationToken cancellationToken = default)
        {
            return await new IdxUserdefId(userdefId).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxExtref(string extref, CancellationToken cancellationToken = default)
        {
            return await new IdxExtref(extref).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxHeader(string header, CancellationToken cancellationToken = default)
        {
            return await new IdxHeader(header).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxSearchname(string searchname, CancellationToken cancellationToken = default)
        {
            return await new IdxSearchname(searchname).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<DocumentCollection> GetFromIdxArchiveProvider(int archiveProvider, CancellationToken cancellationToken = default)
        {
            // The archive provider key is passed as a plain int to the row index.
            return await new IdxArchiveProvider(archiveProvider).ToDocumentCollectionAsync(cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region Collection member functions
        /// <summary>
        /// Hides the base indexer with a Document-typed cast, so an item of any other type would
        /// throw InvalidCastException.
        /// </summary>
        public new Document this[int index] { get { return (Document)_innerList[index]; } }

        /// <summary>
        /// Returns the index this collection was loaded from, or null for CreateNew collections.
        /// </summary>
        public DocumentCollectionIdx Index => _idx;

        public new int Add(Document document)
        {
            // The row is added before the entity; the method returns the base Add result.
            _rows.Add(document.Row);
            return base.Add(document);
        }

        public Document AddNew()
        {
            // The new row is created inside _rows and wrapped with this collection's index, so
            // only the entity list still needs the base Add.
            Document documentEntity = Document.FromDocumentRow(_rows.AddNew(), _idx);
            base.Add(documentEntity);
            return documentEntity;
        }

        public new void Remove(Document document)
        {
            // Removes the row first and then the entity, mirroring Add.
            _rows.Remove(document.Row);
            base.Remove(document);
        }

        protected override EntityBase CreateChild()
        {
            // Children created for the base class are new documents tied to this collection's
            // index.
            return Document.CreateNew(_idx);
        }
        #endregion

        #region Properties

        public DocumentRows Rows
        {
            get
            {
                // Exposes the backing rows directly; these can hold duplicates even though the
                // entity list does not.
                return _rows;
            }
        }

        public new Document[] ToArray()
        {
            // Copies the inner list into a typed Document array.
            return _innerList.ToArray(typeof(Document)) as Document[];
        }

        public override ZenreTix.CRM.Security.SentryCollection Sentries
        {
            get
            {
                // Sentries come from the row set, so they reflect the rows loaded or added through
                // this collection.
                return _rows.Sentries;
            }
        }

        #endregion

        #region Document Collection index classes

        /// <summary>
        /// Base class for all document collection indexes.
        /// </summary>
        public abstract class DocumentCollectionIdx : Document.DocumentIdxBase
        {
            /// <summary>
            /// Passes the row index to the Document index base, which this class and its subclasses
            /// then query through.
            /// </summary>
            protected DocumentCollectionIdx(DocumentRows.DocumentRowsIdx idx)
                : base(idx)
            {
            }

            /// <summary>
            /// Returns wether this object is distinct.
            /// Read more under the class description under Performance Tuning.
            /// </summary>
            public virtual bool IsDistinct
            {
                get
                {
                    return RowIdx.IsDistinct;
                }
                set
                {
                    RowIdx.IsDistinct = value;
                }
            }

            private void OnModifyQuery()
            {
            }

            /// <summary>
            /// Convert the current index to a collection of Document objects that match the index.
            /// </summary>
            /// <returns>A collection of Document objects.</returns>
            public async Task<DocumentCollection> ToDocumentCollectionAsync(CancellationToken cancellationToken = default)
            {
                // The collection is created first so the row query can receive it. The returned
                // row set becomes its _rows, and this index becomes its _idx.
                DocumentCollection retVal = new DocumentCollection(this);
                retVal._rows = await RowIdx.ToDocumentRowsAsync(retVal, cancellationToken).ConfigureAwait(false);

                return retVal;
            }
        }

        /// <summary>
        /// Base class for all document collection indexes.
        /// </summary>
        /// <typeparam name="TIdx">The type of document collection index this is.</typeparam>
        public abstract class DocumentCollectionIdx<TIdx> : DocumentCollectionIdx
            where TIdx : DocumentRows.DocumentRowsIdx
        {
            /// <summary>
            /// Keeps the row index with its concrete type, so subclasses read their key properties
            /// without casts.
            /// </summary>
            private readonly TIdx _idx;

            /// <summary>
            /// The same object is handed to the base as a DocumentRowsIdx and stored here with its
            /// concrete type.
            /// </summary>
            protected DocumentCollectionIdx(TIdx idx)
                : base((DocumentRows.DocumentRowsIdx)idx)
            {
                _idx = idx;
            }

            /// <summary>
            /// Typed access to the wrapped row index, used by every key property in the subclasses.
            /// </summary>
            public TIdx RowIdx
            {
                get { return _idx; }
            }
        }

        public sealed class IdxOurRef : DocumentCollectionIdx<DocumentRows.IdxOurRef>
        {
            /// <summary>
            /// A setter changes the key on the wrapped row index, so running the index again
            /// queries with the new value.
            /// </summary>
            public IdxOurRef(string ourRef) : base(new DocumentRows.IdxOurRef(ourRef)) { }

            /// <summary>
            /// The search type is passed on to the row index, which decides how the string is
            /// matched.
            /// </summary>
            public IdxOurRef(string ourRef, StringSearchType ourRefSearchType) : base(new DocumentRows.IdxOurRef(ourRef, ourRefSearchType)) { }

            public string OurRef
            {
                get { return RowIdx.OurRef; }
                set { RowIdx.OurRef = value; }
            }
        }

        public sealed class IdxUserdef2Id : DocumentCollectionIdx<DocumentRows.IdxUserdef2Id>
        {
            /// <summary>
            /// Userdef2Id indexes take an int key and have no search-type variant.
            /// </summary>
            public IdxUserdef2Id(int userdef2Id) : base(new DocumentRows.IdxUserdef2Id(userdef2Id)) { }

            public int Userdef2Id
            {
                get { return RowIdx.Userdef2Id; }
                set { RowIdx.Userdef2Id = value; }
            }
        }

        public sealed class IdxUserdefId : DocumentCollectionIdx<DocumentRows.IdxUserdefId>
        {
            /// <summary>
            /// The same pattern for UserdefId; the key is read and written straight on the row
            /// index.
            /// </summary>
            public IdxUserdefId(int userdefId) : base(new DocumentRows.IdxUserdefId(userdefId)) { }

            public int UserdefId
            {
                get { return RowIdx.UserdefId; }
                set { RowIdx.UserdefId = value; }
            }
        }

        public sealed class IdxExtref : DocumentCollectionIdx<DocumentRows.IdxExtref>
        {
            /// <summary>
            /// As with OurRef, the one-argument form leaves the search type to the row index's own
            /// constructor.
            /// </summary>
            public IdxExtref(string extref) : base(new DocumentRows.IdxExtref(extref)) { }

            public IdxExtref(string extref, StringSearchType extrefSearchType) : base(new DocumentRows.IdxExtref(extref, extrefSearchType)) { }

            public string Extref
            {
                get { return RowIdx.Extref; }
                set { RowIdx.Extref = value; }
            }
        }

        public sealed class IdxHeader : DocumentCollectionIdx<DocumentRows.IdxHeader>
        {
            /// <summary>
            /// Header and Searchname below follow the same two-constructor pattern as OurRef.
            /// </summary>
            public IdxHeader(string header) : base(new DocumentRows.IdxHeader(header)) { }

            public IdxHeader(string header, StringSearchType headerSearchType) : base(new DocumentRows.IdxHeader(header, headerSearchType)) { }

            public string Header
            {
                get { return RowIdx.Header; }
                set { RowIdx.Header = value; }
            }
        }

        public sealed class IdxSearchname : DocumentCollectionIdx<DocumentRows.IdxSearchname>
        {
            /// <summary>
            /// The Searchname property below reads and writes the key on the row index.
            /// </summary>
            public IdxSearchname(string searchname) : base(new DocumentRows.IdxSearchname(searchname)) { }

            public IdxSearchname(string searchname, StringSearchType searchnameSearchType) : base(new DocumentRows.IdxSearchname(searchname, searchnameSearchType)) { }

            public string Searchname
            {
                get { return RowIdx.Searchname; }
                set { RowIdx.Searchname = value; }
            }
        }

        public sealed class IdxArchiveProvider : DocumentCollectionIdx<DocumentRows.IdxArchiveProvider>
        {
            /// <summary>
            /// An int-keyed index, like the user-defined id ones.
            /// </summary>
            public IdxArchiveProvider(int archiveProvider) : base(new DocumentRows.IdxArchiveProvider(archiveProvider)) { }

            public int ArchiveProvider
            {
                get { return RowIdx.ArchiveProvider; }
                set { RowIdx.ArchiveProvider = value; }
            }
        }

        /// <summary>
        /// Custom search that runs on the DocumentRows
        /// </summary>
        public sealed class CustomSearch : DocumentCollectionIdx<DocumentRows.CustomSearch>
        {
            /// <summary>
            /// Starts with a fresh row-level custom search, whose restriction stays null until it
            /// is set or chained.
            /// </summary>
            public CustomSearch() : base(new DocumentRows.CustomSearch()) { }

            public Restriction Restriction
            {
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }

            /// <summary>
            /// Has no setter, so the ordering object can't be swapped from here; it is read from
            /// the row search.
            /// </summary>
            public OrderBy OrderBy => RowIdx.OrderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side becomes the restriction as it is.
                // For example, RestrictionAnd(a) then RestrictionAnd(b) leaves a.And(b).
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                }
                else
                {
                    Restriction = Restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines the same way with Or. Mixed calls nest left to right: And(a), Or(b),
                // And(c) gives a.Or(b).And(c).
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                }
                else
                {
                    Restriction = Restriction.Or(rightHandSide);
                }
            }
        }
        #endregion
    }
}
