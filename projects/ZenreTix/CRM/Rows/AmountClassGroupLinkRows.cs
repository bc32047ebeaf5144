using System;
using System.Collections;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Db;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Typed collection of group link rows; the idx passed to the constructor decides which rows are
/// loaded and which key values new rows receive.
/// </summary>
[ExcludeFromCodeCoverage]
public class AmountClassGroupLinkRows : TableRowsBase
{
    // -----------------------------------------------------------------
    // This section was generated using crmsql/rows_tableNameRows.cs.template
    // If you change this manually, make sure that this is not in conflict with the current template.
    //

    internal AmountClassGroupLinkRows(AmountClassGroupLinkRow.AmountClassGroupLinkRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Invokes the action upon each row in the collection.
    ///
    /// Example:
    ///
    /// <code>
    /// rows.ForEach( row =&gt; row.DNA++ );
    /// </code>
    /// </summary>		
    public void ForEach(Action<AmountClassGroupLinkRow> whatToDo)
    {
        // The action runs on the live list, so it must not add or remove rows from this
        // collection.
        foreach (AmountClassGroupLinkRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Finds the first row in the collection that fulfills some condition.
    ///
    /// Example:
    ///
    /// <code>
    /// AmountClassGroupLinkRow match = collection.Find( AmountClassGroupLinkRow =&gt; row.DNA == 123 );
    /// if (match != null)
    ///		DoSomething( match )
    /// </code>
    /// </summary>
    public AmountClassGroupLinkRow Find(Predicate<AmountClassGroupLinkRow> condition)
    {
        foreach (AmountClassGroupLinkRow row in _innerList)
            if (condition(row))
                return row;

        // Null means no row matched; an empty collection also returns null.
        return null;
    }

    /// <summary>
    /// Finds all rows in the collection that fulfills some condition.
    ///
    /// Example:
    ///
    /// <code>
    /// AmountClassGroupLinkRows matches = collection.FindAll( AmountClassGroupLinkRow =&gt; row.DNA == 123 );
    /// foreach (AmountClassGroupLinkRow match in matches)		
    /// 	DoSomething( match );
    /// </code>
    /// </summary>
    public AmountClassGroupLinkRows FindAll(Predicate<AmountClassGroupLinkRow> condition)
    {
        // The result comes from the class factory with no idx, so rows added to it are shared
        // references, not copies.
        AmountClassGroupLinkRows returnRows = CreateNew();

        foreach (AmountClassGroupLinkRow row in _innerList)
            if (condition(row))
                returnRows.Add(row);

        return returnRows;
    }

    /// <summary>
    /// To be used with O2Package.
    /// </summary>
    public static AmountClassGroupLinkRows CreateNew()
    {
        // Created through the class factory rather than new, so a registered subtype may be
        // returned; the cast fails if the factory yields something else.
        return (AmountClassGroupLinkRows)Factory.ClassFactory.Create(typeof(AmountClassGroupLinkRows));
    }

    /// <summary>
    /// The abstract class that marks collections of AmountClassGroupLinkRow. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class AmountClassGroupLinkRowsIdx : AmountClassGroupLinkRow.AmountClassGroupLinkRowIdxBase
    {
        protected AmountClassGroupLinkRowsIdx()
        {
        }
    }

    // Rows Idx

    // "idx_amountclass_id"
    /// <summary>
    /// The result is loaded from the database by the "idx_amountclass_id" rule when you use this class.<br></br>
    /// 
    /// If you want to change one of the values in the idx_amountclass_id rule, ordinary databound controls will not help you, since the changed value "loses" in the rule. This rule is called by database with the union of all idx-classes, meaning that the row will not be visible when you do an Update.
    /// Thus, you need to manually set values on the .Current <see cref="AmountClassGroupLinkRow"/>, in order to change the "idx_amountclass_id" rule values.
    /// For example, to change the AmountclassId, you should set it 'manually' like this:
    /// 
    /// <code>
    /// AmountClassGroupLinkRow c = (AmountClassGroupLinkRow) collection.Current;
    /// c.AmountclassId = 123;
    /// </code> 
    /// 
    /// </summary>
    /// 
    [ExcludeFromCodeCoverage]
    public sealed class IdxAmountclassId : AmountClassGroupLinkRowsIdx
    {
        private int _amountclassId;

        public IdxAmountclassId(int amountclassId)
        {
            _amountclassId = amountclassId;
        }

        public int AmountclassId
        {
            get
            {
                return _amountclassId;
            }

            set
            {
                _amountclassId = value;
                // Changing the key notifies the base so the loaded result can be refreshed for the
                // new value.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Stamps the index key onto a row so that rows created under this idx still match its
        /// restriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((AmountClassGroupLinkRow)baseRow).AmountclassId = _amountclassId;
        }

        /// <summary>
        /// The key goes in as a parameter, not spliced into the SQL text.
        /// </summary>
        protected override Restriction InnerRestriction { get { return TableInfo.AmountclassId.Equal(S.Parameter(_amountclassId)); } }
    }

    // "idx_group_id"
    /// <summary>
    /// The result is loaded from the database by the "idx_group_id" rule when you use this class.<br></br>
    /// 
    /// If you want to change one of the values in the idx_group_id rule, ordinary databound controls will not help you, since the changed value "loses" in the rule. This rule is called by database with the union of all idx-classes, meaning that the row will not be visible when you do an Update.
    /// Thus, you need to manually set values on the .Current <see cref="AmountClassGroupLinkRow"/>, in order to change the "idx_group_id" rule values.
    /// For example, to change the GroupId, you should set it 'manually' like this:
    /// 
    /// <code>
    /// AmountClassGroupLinkRow c = (AmountClassGroupLinkRow) collection.Current;
    /// c.GroupId = 123;
    /// </code> 
    /// 
    /// </summary>
    /// 
    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : AmountClassGroupLinkRowsIdx
    {
        private int _groupId;

        public IdxGroupId(int groupId)
        {
            _groupId = groupId;
        }

        public int GroupId
        {
            get
            {
                return _groupId;
            }

            set
            {
                _groupId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Same role as in IdxAmountclassId: keeps new rows inside the group this idx loads.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((AmountClassGroupLinkRow)baseRow).GroupId = _groupId;
        }

        protected override Restriction InnerRestriction { get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); } }
    }

    // CustomSearch
    /// <summary>
    /// This class allows you to create custom select-statements (against the Select Factory).
    /// A restriction is mandatory -otherwise all rows in the table are loaded into memory.
    /// You may supply an order by clause, but this is optional.
    /// 
    /// If you want to change any of the values on a row loaded this way through an o2DataGrid, ordinary databound controls will not help you, since the changed value "loses" in the index. Thus, you need to manually set values on the .Current AmountClassGroupLinkRow, in order to change any values
    /// 
    /// <code>    
    /// AmountClassGroupLinkRow c = (AmountClassGroupLinkRow) collection.Current;
    /// c.AmountclassId = 123;
    /// </code> 
    /// 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : AmountClassGroupLinkRowsIdx
    {
        private Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // The order by is created up front, so OrderBy is never null and can be added to
            // without setup.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because an arbitrary restriction yields no single key value to copy onto new
        /// rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // Null when no restriction was set, which loads the whole table.
                return _restriction;
            }
        }

        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Set this property if you don't want to use "RestrictionAnd".
        /// </summary>
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// You don't need to set this property if you don't want to use it. Simply leave it alone, at it'll work as expected.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Depending on the current content in ".Restriction", this method will either you as a
        /// restriction or perform an "And" against the current restriction.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call only stores the operand, so chaining starts cleanly without a seed
            // restriction.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Depending on the current content in ".Restriction", this method will either you as a
        /// restriction or perform an "Or" against the current restriction..
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Mixing with RestrictionAnd nests by call order: And(a), Or(b), And(c) gives ((a OR
            // b) AND c).
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

    // Static access methods
    /// <summary>
    /// Runs the supplied query, and fills the collection with the result.
    /// </summary>
    public static async Task<AmountClassGroupLinkRows> GetFromCustomSearchAsync(AmountClassGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToAmountClassGroupLinkRowsAsync(cancellationToken);
    }

    // Access methods
    public static async Task<AmountClassGroupLinkRows> GetFromIdxAmountclassIdAsync(int amountclassId, CancellationToken cancellationToken = default)
    {
        var idx = new AmountClassGroupLinkRows.IdxAmountclassId(amountclassId);
        return await idx.ToAmountClassGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<AmountClassGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
        var idx = new AmountClassGroupLinkRows.IdxGroupId(groupId);
        return await idx.ToAmountClassGroupLinkRowsAsync(cancellationToken);
    }

    // SoDataReader
    public static async Task<AmountClassGroupLinkRows> GetFromReaderAsync(SoDataReader reader, AmountClassGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        AmountClassGroupLinkRows result = CreateNew();
        // Reads until the reader is exhausted; a reader already past its last row gives an empty
        // collection.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(AmountClassGroupLinkRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }


    /// <summary>
    /// Use this indexer to access rows from the collection.
    ///
    /// <code>
    /// AmountClassGroupLinkRows rows = AmountClassGroupLinkRows.CreateNew();
    /// rows.Add(row);
    /// AmountClassGroupLinkRow r = rows[0];
    /// </code>
    ///
    /// Using indexed access is useful when you want to "override" the indexed
    /// row with an indexed row from a custom select.
    ///
    /// Example:
    ///
    /// <code>
    /// IdxDna idx = new IdxDna( 123 );
    /// AmountClassGroupLinkRows queryrows = idx.ToAmountClassGroupLinkRows();
    /// if (queryrows.Count &gt; 0)		// row is found
    /// {
    /// AmountClassGroupLinkRows overrows = IdxDna.CreateNew();
    /// overrows.Add( queryrows[0] );	// use index on custom query
    ///	queryrows.Remove( queryrows[0] );		
    /// }
    /// </code>
    /// </summary>
    public AmountClassGroupLinkRow this[int index]
    {
        get
        {
            // An index out of range throws from the underlying list; an element of another type
            // fails the cast.
            return (AmountClassGroupLinkRow)_innerList[index];
        }
    }

    // Add type specific collection methods

    public int Add(AmountClassGroupLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds a number of of AmountClassGroupLinkRow to the collection.
    /// </summary>
    public AmountClassGroupLinkRows AddRange(IEnumerable<AmountClassGroupLinkRow> rows)
    {
        // Calls the base Add directly, the same path the typed Add delegates to.
        foreach (AmountClassGroupLinkRow row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// Use this AddNew to create a new row  collection.
    /// </summary>
    /// <returns></returns>		
    public AmountClassGroupLinkRow AddNew()
    {
        // CreateChild applies the current idx keys, so the new row already belongs to this
        // collection's index.
        AmountClassGroupLinkRow row = (AmountClassGroupLinkRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Removes a AmountClassGroupLinkRow from the collection.
    /// </summary>
    public void Remove(AmountClassGroupLinkRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var row = (AmountClassGroupLinkRow)Factory.ClassFactory.Create(typeof(AmountClassGroupLinkRow));
        // Sentries are detached while the idx writes its key values and reattached afterwards, so
        // that presetting the keys is not picked up by them.
        if (_idx != null)
        {
            var sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }
        return row;
    }

    /// <summary>
    /// Creates a copy of the contents of the Rows object
    /// as an ordinary typed array
    /// Usage example:
    /// 
    /// <code>
    /// foreach( AmountClassGroupLinkRow row in rows.ToArray() ) DoSomthingWith(row);
    /// </code>
    /// </summary>
    public AmountClassGroupLinkRow[] ToArray()
    {
        // Gives a snapshot: changing the collection afterwards does not change the array.
        return (AmountClassGroupLinkRow[])_innerList.ToArray(typeof(AmountClassGroupLinkRow));
    }

    
    public override String ToString() {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);

        // At most five rows are listed after the count, so large collections stay readable in
        // debug output; more than five ends with an ellipsis line.
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }

    // End of section
    // -----------------------------------------------------------------
}
