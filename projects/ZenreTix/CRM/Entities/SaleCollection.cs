/*
 * Holds a list of Sale entities next to a matching SaleRows instance, and builds such lists by
 * running an index query. Each static GetFrom method creates one of the nested Idx classes from
 * its arguments and calls ToSaleCollectionAsync on it. That call makes an empty collection bound
 * to the index, then has the index's rows query fill the collection's rows. Add and Remove change
 * the row list first and then the entity list, so both lists stay in step. CreateNew instead
 * builds a collection with a fresh empty row list and no index, for adding new records.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Contains a collection of Sale objects.
    ///
    /// Get an instance of this class from one of the GetFrom-methods.
    /// </summary>
    /// <example>
    /// The following example shows you how to return all Sale objects whose heading is "My Sale".
    /// <code>
    /// using System;
    /// using System.Threading.Tasks;
    /// using ZenreTix.CRM.Entities;
    ///
    /// class Sample
    /// {
    ///    public static async Task Main(String[] arg)
    ///    {
    ///       SaleCollection mySaleCollection;
    ///
    ///       mySaleCollection = await SaleCollection.GetFromIdxHeadingAsync("My Sale");
    ///       foreach(Sale it in mySaleCollection)
    ///       {
    ///          Console.WriteLine(it.ToString());
    ///       }
    ///    }
    /// }
    /// </code>
    /// </example>
    public class SaleCollection : EntityCollectionBase
    {
        /// <summary>
        /// Row storage that mirrors the entity list. The index constructor leaves it null until
        /// ToSaleCollection or ToSaleCollectionAsync assigns the query result, so Add, AddNew,
        /// Remove, Rows and Sentries depend on that assignment.
        /// </summary>
        protected SaleRows _rows;
        /// <summary>
        /// The query this collection came from; it is null for collections made by CreateNew.
        /// AddNew and CreateChild pass it on to each Sale they create.
        /// </summary>
        protected SaleCollectionIdx _idx;

        /// <summary>
        /// Used only by the index classes, which set _rows right after construction.
        /// </summary>
        protected SaleCollection(SaleCollectionIdx idx)
        {
            _idx = idx;
        }

        /// <summary>
        /// Backs CreateNew: there is no index, and the empty row list from SaleRows.CreateNew lets
        /// AddNew work at once.
        /// </summary>
        SaleCollection()
        {
            _idx = null;
            _rows = SaleRows.CreateNew();
        }

        /// <summary>
        /// Creates a new SaleCollection.
        /// </summary>
        /// <returns>
        /// A new SaleCollection.
        /// </returns>
        public static SaleCollection CreateNew()
        {
            return new SaleCollection();
        }


        /// <summary>
        /// Passes through to the search object, so the Restriction and OrderBy built on it decide
        /// the result.
        /// </summary>
        public static async Task<SaleCollection> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxStatusAsync(SaleStatus status, CancellationToken cancellationToken = default)
        {
            return await new IdxStatus(status).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxDoneAsync(SaleDone done, CancellationToken cancellationToken = default)
        {
            return await new IdxDone(done).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxUserdefIdAsync(int userdefId, CancellationToken cancellationToken = default)
        {
            return await new IdxUserdefId(userdefId).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxUserdef2IdAsync(int userdef2Id, CancellationToken cancellationToken = default)
        {
            return await new IdxUserdef2Id(userdef2Id).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxProjectIdAsync(int projectId, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectId(projectId).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxSourceAsync(short source, CancellationToken cancellationToken = default)
        {
            return await new IdxSource(source).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxHeadingAsync(string heading, CancellationToken cancellationToken = default)
        {
            return await new IdxHeading(heading).ToSaleCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// The arguments go to the collection index in this order; that index reorders them for the
        /// rows index it wraps.
        /// </summary>
        public static async Task<SaleCollection> GetFromIdxProjectIdAssociateIdSaledateAsync(int projectId, int associateId, DateTime saledate, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectIdAssociateIdSaledate(projectId, associateId, saledate).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
        {
            return await new IdxPersonId(personId).ToSaleCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Unlike the two other three-key lookups, the collection and rows indexes here take their
        /// arguments in the same order.
        /// </summary>
        public static async Task<SaleCollection> GetFromIdxAssociateIdDoneSaledateAsync(int associateId, SaleDone done, DateTime saledate, CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateIdDoneSaledate(associateId, done, saledate).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
        {
            return await new IdxContactId(contactId).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxSaledateAsync(DateTime saledate, CancellationToken cancellationToken = default)
        {
            return await new IdxSaledate(saledate).ToSaleCollectionAsync(cancellationToken);
        }

        public static async Task<SaleCollection> GetFromIdxNumber1Async(string number1, CancellationToken cancellationToken = default)
        {
            return await new IdxNumber1(number1).ToSaleCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// The contact and associate arguments reach the rows index in a different order; see
        /// IdxAssociateIdContactIdSaledate.
        /// </summary>
        public static async Task<SaleCollection> GetFromIdxAssociateIdContactIdSaledateAsync(int associateId, int contactId, DateTime saledate, CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateIdContactIdSaledate(associateId, contactId, saledate).ToSaleCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Casts the stored item to Sale, so an index outside 0 to Count - 1 throws, as the inner
        /// list does.
        /// </summary>
        public Sale this[int index]
        {
            get { return (Sale)_innerList[index]; }
        }

        /// <summary>
        /// Hides the base Index so callers get the typed index without a cast; it is null for
        /// collections made by CreateNew.
        /// </summary>
        public new SaleCollectionIdx Index
        {
            get { return _idx; }
        }

        /// <summary>
        /// Adds a Sale object to this collection.
        /// 
        /// Truly ancient syntax, for internal use only.
        /// </summary>
        /// <param name="sale">
        /// The Sale object to be added.
        /// </param>
        /// <returns>
        /// The index of the added Sale object, or -1 on error.
        /// </returns>
        public int Add(Sale sale)
        {
            // The row goes into _rows before the entity goes into the base list; the return value
            // comes only from base.Add.
            _rows.Add(sale.Row);
            return base.Add(sale);
        }

        /// <summary>
        /// Creates a new Sale object and adds it to this SaleCollection.
        ///
        /// All the Sale's properties are set to zero (numeric properties), empty string (string properties), or
        /// null (object properties), to create a "clean" record with all default values.
        /// Use this method to create a new database record.
        /// </summary>
        /// <returns>
        /// The new Sale object.
        /// </returns>
        public Sale AddNew()
        {
            // _rows.AddNew supplies the row, and the Sale is bound to this collection's index.
            // base.Add is called directly, not this.Add, so _rows.Add is not called for that row.
            Sale retVal = Sale.FromSaleRow(this._rows.AddNew(), this._idx);
            base.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Removes the given Sale object from this collection.
        /// WARNING: This is not the same as deleting the Sale!
        /// </summary>
        /// <param name="sale">
        /// The Sale to remove.
        /// </param>
        public void Remove(Sale sale)
        {
            // The row is removed before the entity. Neither step deletes the record from the
            // database.
            _rows.Remove(sale.Row);
            base.Remove(sale);
        }

        /// <summary>
        /// Casting _idx to Sale.SaleIdxBase always works, because SaleCollectionIdx derives from
        /// it; a null _idx from CreateNew passes through as null.
        /// </summary>
        protected override EntityBase CreateChild()
        {
            return Sale.CreateNew((Sale.SaleIdxBase)_idx);
        }

        /// <summary>
        /// The underlying Rows instance. For internal use only.
        /// </summary>
        public SaleRows Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Converts this collection to an array.
        /// </summary>
        /// <returns>
        /// An array equal to this collection.
        /// </returns>
        public Sale[] ToArray()
        {
            // Copies the inner list into a typed array; every element must be a Sale, or the
            // conversion throws.
            return (Sale[])_innerList.ToArray(typeof(Sale));
        }

        public override SentryCollection Sentries
        {
            // Delegates to the row list, so it relies on _rows having been set.
            get { return _rows.Sentries; }
        }

        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The heading is the total count, even when only part of the list is printed.
            sb.AppendFormat("{0} :", Count);

            // Prints at most five items, one per line. With 7 items the output is "7 :", then five
            // lines, then "..."; with 0 items it is just "0 :".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Blocking form of GetFromCustomSearchAsync; it runs the same search object synchronously.
        /// </summary>
        public static SaleCollection GetFromCustomSearch(CustomSearch query)
        {
            return query.ToSaleCollection();
        }

        /// <summary>
        /// Base of every query that yields a SaleCollection. Each subclass wraps one rows index and
        /// forwards its criteria to it, so the rows index holds the real query state.
        /// </summary>
        public abstract class SaleCollectionIdx : Sale.SaleIdxBase
        {
            protected SaleCollectionIdx(SaleRows.SaleRowsIdx idx) : base(idx)
            { }

            /// <summary>
            /// Stored on the rows index, so it applies to the next collection built from this
            /// object.
            /// </summary>
            public virtual bool IsDistinct
            {
                get { return RowIdx.IsDistinct; }
                set { RowIdx.IsDistinct = value; }
            }


            /// <summary>
            /// The collection is created before the rows are loaded and is passed to the rows
            /// query; its _rows is assigned only when the await finishes. The same index object can
            /// be run again, and each call makes a new collection.
            /// </summary>
            public async Task<SaleCollection> ToSaleCollectionAsync(CancellationToken cancellationToken = default)
            {
                SaleCollection retVal = new SaleCollection(this);
                retVal._rows = await RowIdx.ToSaleRowsAsync(retVal, cancellationToken);
                return retVal;
            }

            private void OnModifyQuery()
            { }

            /// <summary>
            /// Same order as ToSaleCollectionAsync, but the row query runs synchronously and cannot
            /// be cancelled.
            /// </summary>
            public SaleCollection ToSaleCollection()
            {
                SaleCollection retVal = new SaleCollection(this);
                retVal._rows = RowIdx.ToSaleRows(retVal);
                return retVal;
            }
        }

        /// <summary>
        /// Keeps the rows index under its concrete type, so subclasses can reach its specific
        /// properties without casting.
        /// </summary>
        public abstract class SaleCollectionIdx<TIdx> : SaleCollectionIdx
            where TIdx : SaleRows.SaleRowsIdx
        {
            /// <summary>
            /// The same instance that is passed to the base constructor, so the typed and untyped
            /// RowIdx refer to one object.
            /// </summary>
            private readonly TIdx _idx;
            protected SaleCollectionIdx(TIdx idx) : base(idx)
            {
                _idx = idx;
            }

            /// <summary>
            /// Hides the inherited RowIdx with the typed reference. The object is the same, so
            /// changes made through either one show in both.
            /// </summary>
            public new TIdx RowIdx
            {
                get { return _idx; }
            }
        }

        /// <summary>
        /// Criteria setters like this one write straight into the rows index, so a value changed
        /// after construction takes effect on the next ToSaleCollection call.
        /// </summary>
        public sealed class IdxStatus : SaleCollectionIdx<SaleRows.IdxStatus>
        {
            public IdxStatus(SaleStatus status)
                : base(new SaleRows.IdxStatus(status))
            { }

            public SaleStatus Status
            {
                get { return RowIdx.Status; }
                set { RowIdx.Status = value; }
            }
        }
 
        public sealed class IdxDone : SaleCollectionIdx<SaleRows.IdxDone>
        {
            public IdxDone(SaleDone done)
                : base(new SaleRows.IdxDone(done))
            { }

            public SaleDone Done
            {
                get { return RowIdx.Done; }
                set { RowIdx.Done = value; }
            }
        }
 
        public sealed class IdxUserdefId : SaleCollectionIdx<SaleRows.IdxUserdefId>
        {
            public IdxUserdefId(int userdefId)
                : base(new SaleRows.IdxUserdefId(userdefId))
            { }

            public int UserdefId
            {
                get { return RowIdx.UserdefId; }
                set { RowIdx.UserdefId = value; }
            }
        }
 
        public sealed class IdxUserdef2Id : SaleCollectionIdx<SaleRows.IdxUserdef2Id>
        {
            public IdxUserdef2Id(int userdef2Id)
                : base(new SaleRows.IdxUserdef2Id(userdef2Id))
            { }

            public int Userdef2Id
            {
                get { return RowIdx.Userdef2Id; }
                set { RowIdx.Userdef2Id = value; }
            }
        }
 
        public sealed class IdxProjectId : SaleCollectionIdx<SaleRows.IdxProjectId>
        {
            public IdxProjectId(int projectId)
                : base(new SaleRows.IdxProjectId(projectId))
            { }

            public int ProjectId
            {
                get { return RowIdx.ProjectId; }
                set { RowIdx.ProjectId = value; }
            }
        }
 
        public sealed class IdxSource : SaleCollectionIdx<SaleRows.IdxSource>
        {
            public IdxSource(short source)
                : base(new SaleRows.IdxSource(source))
            { }

            public short Source
            {
                get { return RowIdx.Source; }
                set { RowIdx.Source = value; }
            }
        }
 
        public sealed class IdxHeading : SaleCollectionIdx<SaleRows.IdxHeading>
        {
            /// <summary>
            /// Leaves the match mode to the rows index's single-argument constructor; the other
            /// overload chooses it through StringSearchType.
            /// </summary>
            public IdxHeading(String heading)
                : base(new SaleRows.IdxHeading(heading))
            { }

            public IdxHeading(String heading, StringSearchType headingSearchType)
                : base(new SaleRows.IdxHeading(heading, headingSearchType))
            { }

            public String Heading
            {
                get { return RowIdx.Heading; }
                set { RowIdx.Heading = value; }
            }
        }
 
        /// <summary>
        /// The wrapped rows index takes its keys in a different order from this class; the
        /// constructors below map each one by name.
        /// </summary>
        public sealed class IdxProjectIdAssociateIdSaledate : SaleCollectionIdx<SaleRows.IdxProjectIdSaledateAssociateId>
        {
            /// <summary>
            /// saledate moves to second place and associateId to last, matching the rows index
            /// parameter order.
            /// </summary>
            public IdxProjectIdAssociateIdSaledate(int projectId, int associateId, DateTime saledate)
                : base(new SaleRows.IdxProjectIdSaledateAssociateId(projectId, saledate, associateId))
            { }

            /// <summary>
            /// The search type goes directly after saledate, before associateId, following the rows
            /// index's overload.
            /// </summary>
            public IdxProjectIdAssociateIdSaledate(int projectId, int associateId, DateTime saledate, DateTimeSearchType saledateSearchType)
                : base(new SaleRows.IdxProjectIdSaledateAssociateId(projectId, saledate, saledateSearchType, associateId))
            { }

            public int ProjectId
            {
                get { return RowIdx.ProjectId; }
                set { RowIdx.ProjectId = value; }
            }

            public int AssociateId
            {
                get { return RowIdx.AssociateId; }
                set { RowIdx.AssociateId = value; }
            }

            public DateTime Saledate
            {
                get { return RowIdx.Saledate; }
                set { RowIdx.Saledate = value; }
            }
        }
 
        public sealed class IdxPersonId : SaleCollectionIdx<SaleRows.IdxPersonId>
        {
            public IdxPersonId(int personId)
                : base(new SaleRows.IdxPersonId(personId))
            { }

            public int PersonId
            {
                get { return RowIdx.PersonId; }
                set { RowIdx.PersonId = value; }
            }
        }
 
        public sealed class IdxAssociateIdDoneSaledate : SaleCollectionIdx<SaleRows.IdxAssociateIdDoneSaledate>
        {
            public IdxAssociateIdDoneSaledate(int associateId, SaleDone done, DateTime saledate)
                : base(new SaleRows.IdxAssociateIdDoneSaledate(associateId, done, saledate))
            { }

            /// <summary>
            /// The DateTimeSearchType sets how saledate is compared; the three-argument overload
            /// leaves that to the rows index.
            /// </summary>
            public IdxAssociateIdDoneSaledate(int associateId, SaleDone done, DateTime saledate, DateTimeSearchType saledateSearchType)
                : base(new SaleRows.IdxAssociateIdDoneSaledate(associateId, done, saledate, saledateSearchType))
            { }

            public int AssociateId
            {
                get { return RowIdx.AssociateId; }
                set { RowIdx.AssociateId = value; }
            }

            public SaleDone Done
            {
                get { return RowIdx.Done; }
                set { RowIdx.Done = value; }
            }

            public DateTime Saledate
            {
                get { return RowIdx.Saledate; }
                set { RowIdx.Saledate = value; }
            }
        }
 
        public sealed class IdxContactId : SaleCollectionIdx<SaleRows.IdxContactId>
        {
            public IdxContactId(int contactId)
                : base(new SaleRows.IdxContactId(contactId))
            { }

            public int ContactId
            {
                get { return RowIdx.ContactId; }
                set { RowIdx.ContactId = value; }
            }
        }
 
        public sealed class IdxSaledate : SaleCollectionIdx<SaleRows.IdxSaledate>
        {
            public IdxSaledate(DateTime saledate)
                : base(new SaleRows.IdxSaledate(saledate))
            { }

            /// <summary>
            /// Like the other date lookups, the search type selects the date comparison;
            /// GetFromIdxSaledateAsync always uses the overload without it.
            /// </summary>
            public IdxSaledate(DateTime saledate, DateTimeSearchType saledateSearchType)
                : base(new SaleRows.IdxSaledate(saledate, saledateSearchType))
            { }

            public DateTime Saledate
            {
                get { return RowIdx.Saledate; }
                set { RowIdx.Saledate = value; }
            }
        }
 
        public sealed class IdxNumber1 : SaleCollectionIdx<SaleRows.IdxNumber1>
        {
            public IdxNumber1(String number1)
                : base(new SaleRows.IdxNumber1(number1))
            { }

            /// <summary>
            /// GetFromIdxNumber1Async uses the single-argument form, so callers that need another
            /// StringSearchType build this index themselves.
            /// </summary>
            public IdxNumber1(String number1, StringSearchType number1SearchType)
                : base(new SaleRows.IdxNumber1(number1, number1SearchType))
            { }

            public String Number1
            {
                get { return RowIdx.Number1; }
                set { RowIdx.Number1 = value; }
            }
        }
 
        /// <summary>
        /// The class name puts associateId first, but the wrapped rows index orders its keys as
        /// contactId, saledate, associateId.
        /// </summary>
        public sealed class IdxAssociateIdContactIdSaledate : SaleCollectionIdx<SaleRows.IdxContactIdSaledateAssociateId>
        {
            /// <summary>
            /// contactId becomes the first argument and associateId the last, so swapping the two
            /// ints here would search on the wrong columns.
            /// </summary>
            public IdxAssociateIdContactIdSaledate(int associateId, int contactId, DateTime saledate)
                : base(new SaleRows.IdxContactIdSaledateAssociateId(contactId, saledate, associateId))
            { }

            /// <summary>
            /// The search type follows saledate and comes before associateId, as the rows index
            /// overload expects.
            /// </summary>
            public IdxAssociateIdContactIdSaledate(int associateId, int contactId, DateTime saledate, DateTimeSearchType saledateSearchType)
                : base(new SaleRows.IdxContactIdSaledateAssociateId(contactId, saledate, saledateSearchType, associateId))
            { }

            public int AssociateId
            {
                get { return RowIdx.AssociateId; }
                set { RowIdx.AssociateId = value; }
            }

            public int ContactId
            {
                get { return RowIdx.ContactId; }
                set { RowIdx.ContactId = value; }
            }

            public DateTime Saledate
            {
                get { return RowIdx.Saledate; }
                set { RowIdx.Saledate = value; }
            }
        }

        /// <summary>
        /// Free-form query: callers set Restriction and adjust OrderBy, then call ToSaleCollection
        /// or ToSaleCollectionAsync.
        /// </summary>
        public sealed class CustomSearch : SaleCollectionIdx<SaleRows.CustomSearch>
        {
            public CustomSearch()
                : base(new SaleRows.CustomSearch())
            { }

            public Restriction Restriction
            {
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }

            /// <summary>
            /// Read-only, so callers change the OrderBy object they get back instead of replacing
            /// it.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return RowIdx.OrderBy; }
            }

            /// <summary>
            /// Starts the restriction or extends it. Calling it on an empty search with a and then
            /// b leaves a.And(b). If the first right-hand side is null, Restriction stays null.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                }
                else
                {
                    Restriction = Restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Works like RestrictionAnd but joins with Or: after a and then b, Restriction is
            /// a.Or(b). Mixing the two calls groups from the left, so And(a), Or(b), And(c) gives
            /// (a Or b) And c.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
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
    }
}
