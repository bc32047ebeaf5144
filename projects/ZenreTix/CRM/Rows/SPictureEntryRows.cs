using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.DBFramework;
using ZenreTix.DBFramework.Protocols;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Data.SQL.ForeignKeyInfoEnums;
using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.CodeQuality;
using ZenreTix.Factory;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.SqlRepository.Security;
using static ZenreTix.Data.S;
using DS = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows // [tableLongName:spictureentry]
{
    #region SPictureEntryRows
    /// <summary>
    /// This class is a collection of SPictureEntryRows to be returned from the database.
    /// You basically use this class in two ways - you call the <see cref="GetFromCustomSearchAsync"/>
    /// static method and give it you search criteria, or you create an Idx
    /// object and setup its search criteria before passing it to the <see cref="GetFromCustomSearchAsync"/> 
    /// method.
    /// </summary>
    /// <example>
    /// <code>
    /// SPictureEntryRows myRows = await SPictureEntryRows.GetFromIdxAttachmentIdAsync(attachmentId);
    /// 
    /// </code>
    /// </example>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SPictureEntryRows : TableRowsBase
    {
	#region SPictureEntryIdxSupportingClasses
    #region IdxAttachmentId
    /// <summary>
    /// A class to hold an index for AttachmentId
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxAttachmentId : SPictureEntryRowsIdx
    {
        #region public
        #region constructor

        /// <summary>
        /// Initializes a new instance of the IdxAttachmentId class
        /// </summary>
        /// <param name="attachmentId">The attachmentId to index</param>
        public IdxAttachmentId(int attachmentId)
        {
            // The constructor stores the value directly and does not raise OnIndexChanged. Only
            // the property setter reports a change.
            _attachmentId = attachmentId;
        }
        #endregion // constructor
        #region properties
        /// <summary>
        /// The AttachmentId to index
        /// </summary>
        public int AttachmentId
        {
            get
            {
                return _attachmentId;
            }
            set
            {
                _attachmentId = value;
                // The change notification comes after the field is updated, so anything reacting
                // to it reads the new AttachmentId.
                OnIndexChanged();
            }
        }
        #endregion // properties
        #region UpdateRow
        /// <summary>
        /// Update a row to conform to this index
        /// </summary>
        /// <param name="baseRow">The row to update</param>
        public override void UpdateRow(TableRowBase baseRow) 
        {
            SPictureEntryRow row = (SPictureEntryRow)baseRow;
            // Rows created through this index are stamped with its AttachmentId, which keeps new
            // children consistent with the restriction used to load them.
            row.AttachmentId = _attachmentId;
        }
        #endregion // UpdateRow

        #endregion // public

        #region protected 
        #region InnerRestriction property
        /// <summary>
        /// Gets the restriction defining this index
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // The value is bound as a parameter rather than inlined, and the restriction is
                // rebuilt on every read so it always reflects the current _attachmentId.
                return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId));
            }
        }
        #endregion // InnerRestriction property
        #endregion // protected

        #region private
        private int _attachmentId;
        #endregion // private
    }
    #endregion // IdxAttachmentId

    #region CustomSearch
    /// <summary>
    /// Used to search the database for SPictureEntrys using custom search criteria.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SPictureEntryRowsIdx
    {
        #region public
        #region constructor

        /// <summary>
        /// Initializes a new instance of the CustomSearch class
        /// </summary>
        public CustomSearch() 
        {
            // Each search gets its own OrderBy instance. The getter exposes no setter, so callers
            // add sort columns to this instance rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        #endregion // constructor

        #region UpdateRow
        /// <summary>
        /// This method does nothing
        /// </summary>
        public override void UpdateRow(TableRowBase row) 
		{
		}
        #endregion // UpdateRow

        #region properties
        /// <summary>
        /// Gets the restriction used to search the database
        /// All custom restrictions are ANDed together
        /// <example>RestrictionAnd(Serial1.Equal(myFirstSerial));</example>
        /// <example>RestrictionAnd(Serial2.Equal(mySecondSerial));</example>
        /// ends up as
        /// <example>"Serial1" = myFirstSerial AND "Serial2" = mySecondSerial.</example>
        /// <seealso cref="RestrictionAnd"/> <seealso cref="RestrictionOr"/>
        /// </summary>
        public Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }
        
        /// <summary>
        /// The OrderBy used when running the search
        /// </summary>
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }
		#endregion // properties
		#region RestrictionAnd
        /// <summary>
        /// And new criteria with the rest for the search
        /// Any existing restriction will be ANDed with this restriction
        /// </summary>
        /// <param name="rightHandSide">The new restriction</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first criterion becomes the restriction as it is, because there is nothing yet
            // to combine it with.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // The existing expression becomes the left operand. For example, A, then And B, then
            // Or C gives (A AND B) OR C, so the order of the calls decides the grouping.
            _restriction = _restriction.And(rightHandSide);
        }
		#endregion // RestrictionAnd
        #region RestrictionOr
        /// <summary>
        /// Or new criteria with the rest for the search
        /// Any existing restriction will be ORed with this restriction
        /// </summary>
        /// <param name="rightHandSide">The new restriction</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // Like RestrictionAnd, this wraps everything added so far. A then Or B then And C
            // gives (A OR B) AND C.
            _restriction = _restriction.Or(rightHandSide);
        }
		#endregion // RestrictionOr

        #endregion // public

        #region protected
        #region InnerRestriction

        /// <summary>
        /// Gets the restriction defining this index
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // If no criteria have been added, this is null. How a null restriction is executed
                // is left to the base class.
                return _restriction; 
            }
        }
        #endregion // InnerRestriction

        #region InnerOrderBy

        /// <summary>
        /// Gets the order by used to get results sorted
        /// </summary>
        protected override OrderBy InnerOrderBy
        {
            get 
            {
                return _orderBy; 
            }
        }
        #endregion // InnerOrderBy
        #endregion // protected

        #region private
        /// <summary>
        /// This starts as null, so the first RestrictionAnd or RestrictionOr call sets it instead
        /// of combining with it.
        /// </summary>
        private Restriction _restriction = null;
        private OrderBy _orderBy;
        #endregion // private
    }
    #endregion // CustomSearch
	#endregion // SPictureEntryIdxSupportingClasses

	#region SPictureEntryRowsIdx
    /// <summary>
    /// This is an abstract base class for all SPictureEntryRows index classes.
	/// In order for an index to be useful, you must give it the criteria to set it up.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SPictureEntryRowsIdx : SPictureEntryRow.SPictureEntryRowIdxBase
    {
		#region public
        #region constructor
		/// <summary>
		/// Initializes a new instance of the SPictureEntryRowsIdx class 
		/// </summary>
		protected SPictureEntryRowsIdx() { }
        #endregion // constructor
        #endregion // public
    }
	#endregion // SPictureEntryRowsIdx

        #region public

		#region internal constructor
        /// <summary>
        /// Initializes a new instance of the SPictureEntryRows class.
        /// This constructor should only be called from code in SPictureEntryRows or
        /// from a factory to ensure that proper Idx are setup for all 
        /// secondary cache classes.
        /// </summary>
        internal SPictureEntryRows(SPictureEntryRow.SPictureEntryRowIdxBase idx) : base(idx) 
		{
		}
		#endregion // internal constructor

		#region collection methods

		#region collection methods - non static

		#region ForEach
        /// <summary>
        /// Calls the supplied action on every object in this collection
        /// <example>
        /// // this example sets a value on all objects in SPictureEntryRows
        /// myObjects.ForEach( delegate( SPictureEntryRow r ) { r.SomeField = 500; } );
        /// </example>
        /// </summary>
        public void ForEach( Action<SPictureEntryRow> whatToDo ) 
        {
            // The action runs once per row in list order. Adding or removing rows inside the
            // action can break the iteration.
            foreach( SPictureEntryRow row in _innerList )
            	whatToDo( row );
        }
		#endregion // ForEach
        #region Find
        /// <summary>
        /// Finds the first SPictureEntryRow in the collection that
        /// matches the supplied condition.
        /// </summary>
        public SPictureEntryRow Find( Predicate<SPictureEntryRow> condition )
        {
            foreach( SPictureEntryRow row in _innerList )
            {
                if ( condition( row ) )
                    return row;
            }
            // When no row matches, the result is null rather than an exception, so callers must
            // check it.
            return null;
        }
		#endregion // Find
        #region FindAll
        /// <summary>
        /// Returns a new SPictureEntryRows object with all the
        /// objects that match the supplied condition.
        /// </summary>
        /// <param name="condition">The condition to test for</param>
        /// <returns>An SPictureEntryRows object with all matching objects.</returns>
        public SPictureEntryRows FindAll( Predicate<SPictureEntryRow> condition )
        {
            // The result comes from the factory, so a substituted subclass is preserved. It has no
            // index attached and shares the same row objects, not copies of them.
            SPictureEntryRows col = CreateNew();
            foreach( SPictureEntryRow row in _innerList )
            {
                if ( condition( row ) )
                    col.Add( row );
            }
            return col;
        }
        #endregion // FindAll
        #endregion // collection methods - non static
        #region CreateNew
        /// <summary>
        /// Create a new SPictureEntryRows object
        /// </summary>
        /// <returns>a new SPictureEntryRows object</returns>
        public static SPictureEntryRows CreateNew()
        {
            // The constructor is internal, so rows collections are created through ClassFactory,
            // which may return a registered subtype. The cast requires that subtype to derive from
            // SPictureEntryRows.
            return (SPictureEntryRows)ClassFactory.Create( typeof( SPictureEntryRows ) );
        }
		#endregion // CreateNew
		#region GetFromCustomSearch
        /// <summary>
        /// Get SPictureEntryRows with the specified CustomSearch.
        /// This method does the same as ToSPictureEntryRowsAsync on the CustomSearch class.
        /// </summary>
		/// <param name="query">The search criteria to get SPictureEntrys for</param>
		/// <param name="cancellationToken">Any cancellation token</param>
		/// <seealso cref="CustomSearch"/>
		/// <returns>a SPictureEntryRows if found, otherwise an empty SPictureEntryRows (never null)</returns>
		public static async Task<SPictureEntryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
			// This simply forwards to the query, so GetFromCustomSearchAsync and the query's own
			// method behave identically.
			return await query.ToSPictureEntryRowsAsync(cancellationToken);
        }
        #endregion // GetFromCustomSearch

		#region GetFromIdxAttachmentId
		/// <summary>
		/// Get a collection of SPictureEntryRows by AttachmentId.
		/// </summary>
		/// <param name="attachmentId">The AttachmentId</param>
		/// <param name="cancellationToken">Any cancellation token</param>
		/// <returns>A collection of SPictureEntryRows that fulfills the specified criteria</returns>
		public static async Task<SPictureEntryRows> GetFromIdxAttachmentIdAsync(int attachmentId, CancellationToken cancellationToken = default)
		{
			// A throwaway index is created only to run the query. The index is not kept
			// afterwards.
			return await new IdxAttachmentId(attachmentId).ToSPictureEntryRowsAsync(cancellationToken);
		}
		#endregion // GetFromIdxAttachmentId


        #region GetFromReader
        /// <summary>
		/// Get a collection of SPictureEntryRow objects from the supplied reader.
		/// This method will automatically advance to the next line in the supplied reader until EOT is found.
		/// It does not have to be called from the start (first line) of the reader.
		/// No check is done to ensure that the supplied reader is a SPictureEntry query.
		/// The caller is responsible for ensuring the correct query is used.
        /// </summary>
		/// <param name="reader">the reader to populate from</param>
		/// <param name="tableInfo">the TableInfo object to use to extract values from the reader</param> 
		/// <param name="cancellationToken">Any cancellation token</param>
		/// <returns>Collection of SPictureEntryRow objects, empty if nothing in reader</returns>
		public static async Task<SPictureEntryRows> GetFromReaderAsync(SoDataReader reader, SPictureEntryTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // The collection is created before any rows are read, so an exhausted reader still
            // returns an empty collection and never null.
            var col = CreateNew();
			// Reading starts from the reader's current position and continues to the end. Any rows
			// the reader had already passed are not included.
			while (await reader.ReadAsync(cancellationToken))
			{
				// The row reads its values from the reader's current position, so it must be built
				// before the next ReadAsync call.
				col.Add(SPictureEntryRow.GetFromReader(reader, tableInfo));
			}
            return col;
        }

		#endregion // GetFromReader

        #region index
        /// <summary>
        /// Get the SPictureEntryRow object at the specified position
        /// </summary>
        public SPictureEntryRow this[int index]
        {
            // The stored item is cast on each access. An out-of-range index throws, because this
            // indexer does no bounds checking.
            get { return (SPictureEntryRow)_innerList[index]; }
        }
        #endregion // index

        #region Add
        /// <summary>
        /// Add a SPictureEntryRow to this collection
        /// </summary>
        /// <param name="row">The SPictureEntryRow object to add</param>
        /// <returns>The position in the list that it was added to</returns>
        public int Add( SPictureEntryRow row )
        {
            // This typed overload only restricts the argument type. The actual storage is handled
            // by the base class.
            return base.Add( row );
        }
		#endregion // Add
		#region AddRange
        /// <summary>
        /// Copy all rows in the supplied collection (ie. add all rows in col to
        /// this collection).
        /// </summary>
        public SPictureEntryRows AddRange( IEnumerable<SPictureEntryRow> rows )
        {
            // Rows are appended in the order they are enumerated, with no duplicate check.
            // Returning this allows calls to be chained.
            foreach( SPictureEntryRow row in rows )
                base.Add( row );
            return this;
        }
		#endregion // AddRange

        #region AddNew
        /// <summary>
        /// Create a new SPictureEntryRow object and add it to the colection.
        /// The list is flagged to be updates in thebase.
        /// Indexes (secondary caches) are not automatically updated.
        /// </summary>
        /// <returns>The newly created (empty) SPictureEntryRow object</returns>
        public SPictureEntryRow AddNew()
        {
            // The row is built through CreateChild so that the collection's index can preset its
            // key columns before the row is added.
            SPictureEntryRow row = (SPictureEntryRow)CreateChild();
            base.Add( row );
            return row;
        }
        #endregion // AddNew

		#region Remove
        /// <summary>
        /// Remove a SPictureEntryRow object from this collection.
        /// The object will be flagged as deleted in the database when the collection
        /// is updated.
        /// Indexes are not automatically updates, they must be manually synced.
        /// </summary>
        /// <param name="row">The SPictureEntryRow to remove</param>
        public void Remove( SPictureEntryRow row )
        {
            base.Remove( row );
        }
		#endregion // Remove

        #region CreateChild
        /// <summary>
        /// This is a factory method to create a 'child' object to be
        /// added to the collection.
        /// </summary>
        /// <returns>A child object typecast to TableRowBase</returns>
        protected override TableRowBase CreateChild()
        {
            SPictureEntryRow child = (SPictureEntryRow)ClassFactory.Create( typeof(SPictureEntryRow) );
            // A collection with no index creates rows exactly as the factory returns them.
            if ( _idx != null )
            {
                // we must preserve any sentries already set (by being set in the supplied row) 
                // so we call RemoveSentriesFrom on the generated row.
                // Normally this will just return and do nothing, but if by the factory there are 
                // any sentries then it will remove them from the newly created row and return them. 
                SentryCollection sentriesSet = RemoveSentriesFrom( child );
                // The index's column values are applied between removing and re-adding the
                // sentries, so the sentries that come from the factory are not overridden by this
                // step.
                _idx.UpdateRow( child );
                // This call will set any sentries in it's parameter if they are not already set.
                // We pass the sentries we got from the factory created row.
                child.Sentries.Add( sentriesSet );
            }
            return child;
        }
		#endregion // CreateChild
		#region ToArray
        /// <summary>
        /// Return the rows in this collection as a typed array
        /// </summary>
        /// <returns>An array of SPictureEntryRow</returns>
        public SPictureEntryRow[] ToArray()
        {
            // The typed overload returns a new SPictureEntryRow array. It throws if any stored
            // item is not an SPictureEntryRow.
            return (SPictureEntryRow[])_innerList.ToArray(typeof(SPictureEntryRow));
        }
		#endregion // ToArray
		#region ToString
        /// <summary>
        /// Returns a string representation of this object.
        /// This is mostly useful for debugging.
        /// </summary>
        public override string ToString() 
        {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendFormat("{0} :", Count);
			// At most 5 rows are printed. For example, 8 rows print a header of "8 :", then 5
			// lines, then "...".
			for(int i = 0; i <System.Math.Min(5, Count); i++)
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);
			return builder.ToString();
        }
		#endregion // ToString
		#endregion // collection methods

        #endregion // public
    }
    #endregion // SPictureEntryRows
}
