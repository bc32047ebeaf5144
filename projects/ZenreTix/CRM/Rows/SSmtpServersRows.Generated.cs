using System.Diagnostics.CodeAnalysis;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
///Rows collection class for the SSmtpServersRows table.
/// This class was generated based on database schema.
/// Do not change manually.  
/// </summary>
[ExcludeFromCodeCoverage]
public class SSmtpServersRows : TableRowsBase
{
    #region Row Indexes

    /// <summary>
    /// Helper class for index based search. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SSmtpServersRowsIdx : SSmtpServersRow.SSmtpServersRowIdxBase
    {
        protected SSmtpServersRowsIdx() : base()
        {
        }
    }   

    /// <summary>
    /// Helper class for index based search. 
    /// Index based on the shipment id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxShipmentId : SSmtpServersRowsIdx
    {
        int _shipmentId;

        /// <summary>
        /// Initializes a new instance of the <see cref="IdxShipmentId"/> class.
        /// </summary>
        /// <param name="shipmentId">The shipment id.</param>
        public IdxShipmentId(int shipmentId)
        {
            _shipmentId = shipmentId;
        }

        /// <summary>
        /// Gets or sets the shipment id. Setting it forces the index to reload on next access.
        /// </summary>
        public int ShipmentId
        {
            get
            {
                return _shipmentId;
            }

            set
            {
                _shipmentId = value;
                // Changing the key marks the index as changed, so rows loaded for the old shipment
                // id are not reused.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Updates the key that was used to load this row.
        /// </summary>
        /// <param name="baseRow">The base row.</param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SSmtpServersRow)baseRow).ShipmentId = ShipmentId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The shipment id is passed as a parameter rather than inserted into the SQL text.
                return TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId));
            }
        }
    }   

    /// <summary>
    /// Helper class for custom search on <see cref="SSmtpServersRows"/>. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SSmtpServersRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomSearch"/> class.
        /// </summary>
        public CustomSearch()
        {
            // The order-by is made once here and exposed only through a getter, so callers add
            // sort terms to this same object rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Updates the key that was used to load this row.
        /// </summary>
        /// <param name="row">The row to update.</param>
        public override void UpdateRow(TableRowBase row)
        {}

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Gets or sets the restriction.
        /// </summary>
        /// <value>The restriction.</value>
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Gets the order by.
        /// </summary>
        /// <value>The order by.</value>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Adds the restriction to the Restriction object with an And operation.
        /// </summary>
        /// <param name="rightHandSide">The restriction to add.</param>
        /// <remarks> If the Restriction property contains restrictions, these will be combined with the And operator.</remarks>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction added becomes the whole restriction; later ones are joined to
            // what is already there. Mixing RestrictionAnd and RestrictionOr combines left to
            // right, so a And b then Or c gives (a And b) Or c.
            if(_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Adds the restriction to the Restriction object with an Or operation.
        /// </summary>
        /// <param name="rightHandSide">The restriction to add.</param>
        /// <remarks> If the Restriction property contains restrictions, these will be combined with the Or operator.</remarks>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if(_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    #endregion // Row Indexes

    #region Constructor
	/// <summary>
	/// Initializes a new instance of the <see cref="SSmtpServersRows"/> class.
	/// </summary>
	/// <param name="idx">The index.</param>
	internal SSmtpServersRows(SSmtpServersRow.SSmtpServersRowIdxBase idx) : 
		base(idx)
	{
	}
	#endregion 

    #region ForEach
    /// <summary>
    /// Performs the specified action on each element of the <see cref="SSmtpServersRows"/>.
    /// </summary>
    /// <param name="whatToDo">The <see cref="Action{SSmtpServersRow}"/> delegate to perform on each element of the <see cref="SSmtpServersRows"/>.</param>
    public void ForEach(Action<SSmtpServersRow> whatToDo)
    {
        foreach (SSmtpServersRow row in _innerList)
        {
            whatToDo(row);
        }
    }
    #endregion // ForEach

    #region Find, FindAll
    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate.
    /// and returns the first occurrence within the entire <see cref="SSmtpServersRows"/>.    
    /// </summary>
    /// <param name="condition">The delegate that defines the conditions of the element to search for.</param>
    /// <returns>The first item that matches the conditions defined by the specified predicate, if found; otherwise null</returns>
    public SSmtpServersRow Find(Predicate<SSmtpServersRow> condition)
    {
        foreach (SSmtpServersRow row in _innerList)
        {
            if (condition(row))
            {                
                return row;
            }
        }
        // Null is returned when no row matches, including on an empty collection.
        return null;        
    }

    /// <summary>
    /// Retrieves all the elements that match the conditions defined by the specified 
    /// predicate and returns a <see cref="SSmtpServersRows"/> collection instance
    /// containing all the found elements. If no matches are found an empty collection is returned.
    /// </summary>
    /// <param name="condition">The delegate that defines the conditions of the element to search for.</param>
    /// <returns>A <see cref="SSmtpServersRows"/> collection containing all the rows found by the predicate. If not match was found an empty collection is returned.</returns>
    public SSmtpServersRows FindAll(Predicate<SSmtpServersRow> condition)
    {
        // Matching rows are placed in a new collection made without an index, so no key is stamped
        // onto them; the rows themselves are shared with this collection, not copied.
        SSmtpServersRows newRows = CreateNew();

        foreach (SSmtpServersRow row in _innerList)
        {
            if (condition(row))
            {
                newRows.Add(row);
            }
        }
        return newRows;
    }

    #endregion

    #region GetFrom Methods

    /// <summary>
    /// Gets a new instance of the <see cref="SSmtpServersRows"/> class using the specified reader.
    /// </summary>
    /// <param name="reader">The reader to use when filling the collection.</param>
    /// <param name="tableInfo">The table info object to use.</param>
    /// <returns>A new instance of the <see cref="SSmtpServersRows"/> class.</returns>
    public static async Task<SSmtpServersRows> GetFromReaderAsync(SoDataReader reader, SSmtpServersTableInfo tableInfo, CancellationToken cancellationToken = new())
    {
        SSmtpServersRows result = CreateNew();
        // Reads until the reader is exhausted and leaves it open; an empty result gives an empty
        // collection, never null.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(SSmtpServersRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// Creates a new instance of the <see cref="SSmtpServersRows"/> class based on coditions defined in the <see cref="CustomSearch"/>.
    /// </summary>
    /// <param name="query">The search criteria for the rows.</param>
    /// <returns>A new instance of the <see cref="SSmtpServersRows"/> class.</returns>
    public static async Task<SSmtpServersRows> GetFromCustomSearchAsync(SSmtpServersRows.CustomSearch query, CancellationToken cancellationToken = new())
    {
        SSmtpServersRows result = await query.ToSSmtpServersRowsAsync(cancellationToken);
        return result;
    }

    /// <summary>
    /// Gets the from index <see cref="IdxShipmentId"/>.
    /// </summary>
    /// <param name="shipmentId">The shipment id.</param>
    /// <returns>A new instance of the <see cref="SSmtpServersRows"/> class.</returns>
    public static async Task<SSmtpServersRows> GetFromIdxShipmentIdAsync(int shipmentId, CancellationToken cancellationToken = new())
    {
        // Each call makes a fresh index object, so nothing loaded for one shipment id is shared
        // with another.
        SSmtpServersRows result = await new IdxShipmentId(shipmentId).ToSSmtpServersRowsAsync(cancellationToken);
        return result;
    }
    #endregion

    #region Indexers
    /// <summary>
    /// Gets the <see cref="SSmtpServersRow"/> at the specified index.
    /// </summary>
    public new SSmtpServersRow this[int index]
    {
        // Items are cast to the row type, so anything else placed in the inner list makes this
        // throw.
        get { return (SSmtpServersRow)_innerList[index]; }
    }
    #endregion

    #region Add, AddRange, AddNew, Remove
	/// <summary>
	/// Adds the specified row to the collection. 
	/// </summary>
	/// <param name="row">The row to add.</param>
	public new int Add(SSmtpServersRow row)
	{
		return base.Add(row);
	}

    /// <summary>
    /// Adds the specified rows to the collection. 
    /// </summary>
    /// <param name="rows">The rows to add.</param>
    public SSmtpServersRows AddRange(IEnumerable<SSmtpServersRow> rows)
    {
        foreach (SSmtpServersRow row in rows)
        {
            Add(row);
        }
        return this;
    }

	/// <summary>
	/// Adds an instance of the row to the collection that enables the user to manually set the columns of the row.
	/// </summary>
	/// <returns>A new instance of the row.</returns>
	public SSmtpServersRow AddNew()
	{
		SSmtpServersRow row = (SSmtpServersRow)CreateChild();
		Add(row);		
		return row;
	}

	/// <summary>
	/// Removes the specified row from the collection.
	/// </summary>
	/// <param name="row">The row to remove.</param>
	public new void Remove(SSmtpServersRow row)
	{
        base.Remove(row);
	}
    #endregion // Add, AddRange, AddNew, Remove

    #region CreateChild, CreateNew
	/// <summary>
	/// Creates new child row for this collection.
	/// </summary>
	/// <remarks>Transfers secret data if collection is a child collection.</remarks>
	protected override TableRowBase CreateChild()
	{
		// The row is built through the class factory, so a registered subtype may be returned in
		// place of SSmtpServersRow.
		SSmtpServersRow row = (SSmtpServersRow)ClassFactory.Create(typeof(SSmtpServersRow));
		// A collection loaded through an index stamps the index key onto new rows, so a row added
		// with AddNew matches the search that filled the collection.
		if (_idx != null)
		{
			// The row's sentries are taken off while the index writes its key into the row and put
			// back afterwards, so that setting the key is not subject to them.
			SentryCollection tmpSentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);                            
			row.Sentries.Add(tmpSentries);
		}  
		return row;
	}

	/// <summary>
	/// Creates a new instance of the <see cref= "SSmtpServersRows" /> class.
	/// </summary>
	/// <returns> A  new instance of the <see cref="SSmtpServersRows"/> class. </returns>
	public static SSmtpServersRows CreateNew()
	{
		SSmtpServersRows rows = (SSmtpServersRows)ClassFactory.Create(typeof(SSmtpServersRows));
		return rows;
	}
    #endregion

    #region ToArray

    /// <summary>
    /// Copies the elements of the <see cref="SSmtpServersRows"/> collection to a new array of type <see cref="SSmtpServersRow"/>.
    /// </summary>
    /// <returns>An <see cref="SSmtpServersRow"/> array containing copies of the elements of the collection.</returns>
    public SSmtpServersRow[] ToArray()
    {
        // The array holds the same row objects as the collection, so changes through it affect the
        // collection's rows.
        return (SSmtpServersRow[])_innerList.ToArray(typeof(SSmtpServersRow));
    }

    #endregion // ToArray

    #region ToString
    /// <summary>
    /// Returns a <see cref="System.String"/> that represents this instance.
    /// </summary>
    /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are listed after the count, with a trailing ellipsis line when more
        // exist; for 8 rows the text is "8 :", five row lines, then "...".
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
    #endregion
}
