using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace ZenreTix.CRM.Rows
{
    using Info = ZenreTix.CRM.Data.PaymentTypeTableInfo;
    using Row = ZenreTix.CRM.Rows.PaymentTypeRow;
    using Rows = ZenreTix.CRM.Rows.PaymentTypeRows;
    #region "Rows"
	/// <summary>
	/// This class represents a set of rows from the database. Inherits ArrayList
	/// and is therefore latebound.
	/// </summary>
	/// <remarks>
	/// You should use the static method CreateNew to create an instance of this class.
	///
	/// Rows represent a TargetedSelect - so using a non-targeted Select to create these objects
	/// may result in errors.
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public partial class PaymentTypeRows : TableRowsBase
	{
        #region ".Idx Interface"
        internal PaymentTypeRows(Row.PaymentTypeRowIdxBase idx) : base(idx)
        {}
        #endregion

        #region "List Interface"
        public void ForEach(Action<Row> whatToDo)
        {
            foreach (Row aRow in this._innerList)
                whatToDo(aRow);
        }
        public Row Find(Predicate<Row> condition)
        {
            foreach (Row aRow in this._innerList)
            {
                if (condition(aRow))
                    return aRow;
            }
            // Returns null, not an exception, when no row matches or the set is empty.
            return null;
        }
        public Rows FindAll(Predicate<Row> condition)
        {
            // Matches go into a new set built by the class factory, so it has no index and the
            // rows are shared with this set, not copied.
            Rows resultList = CreateNew();
            foreach (Row aRow in _innerList)
            {
                if (condition(aRow))
                    resultList.Add(aRow);
            }
            return resultList;
        }
        #endregion

        #region "GetFrom(Multiple rows)"
    /// <summary>
    /// Creating the set through ClassFactory rather than new lets a registered subclass be
    /// returned; the as cast yields null if the factory hands back another type.
    /// </summary>
    public static Rows CreateNew() { return ClassFactory.Create(typeof(Rows)) as Rows; }
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<Rows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToPaymentTypeRowsAsync(cancellationToken);
    }
    public static async Task<Rows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.PaymentTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // Rows are added as they are read, and the reader is neither rewound nor closed here, so
        // the caller owns it.
        while (await reader.ReadAsync(cancellationToken))
            result.Add(Row.GetFromReader(reader, tableInfo));

        return result;
    }
    #endregion

    #region "Indexers"
    public Row this[int index] { get { return (Row)this._innerList[index]; } }
    #endregion

    #region "Manipulation"
        /// <summary>
        /// Adds a Row to this set.
        /// </summary>
        /// <param name="row">Row to add</param>
        /// <returns>The index of the added row</returns>
        public int Add(Row row) { return base.Add(row); }
        public Rows AddRange(IEnumerable<Row> rows)
        {
            foreach(Row row in rows)
                base.Add(row);
            // Returns this set so calls can be chained.
            return this;
        }
        /// <summary>
        /// Adds a new Row to this set.
        /// </summary>
        /// <returns>The added row</returns>
        public Row AddNew()
        {
            // CreateChild runs the index setup, so a row from AddNew is prefilled by the index,
            // unlike a row passed to Add.
            Row row = CreateChild() as Row;
            base.Add(row);
            return row;
        }

                /// <summary>
        /// Remove the first matching Row from this collection, compared by reference
        /// </summary>
        /// <param name="row">Row to remove</param>
        public void Remove(Row row)
        {
            base.Remove(row);
        }


        protected override TableRowBase CreateChild()
        {
            Row row = ClassFactory.Create(typeof(Row)) as Row;

            // With an index, the sentries the new row already holds are detached before the index
            // fills the row, then put back after it, so the sentries the index adds come first.
            if (_idx != null)
            {
                SentryCollection sentriesInRow = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                /* Append the sentries after all sentries created by IDX*/
                row.Sentries.Add(sentriesInRow);
            }
            return row;
        }

        public Row[] ToArray() { return (Row[])_innerList.ToArray(typeof(Row)); }
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :",Count);
            // Only the first five rows are listed after the count, e.g. 7 rows give "7 :", five
            // row lines and a closing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }
        #endregion


        #region ".IDX"
        [ExcludeFromCodeCoverage]
        public abstract class PaymentTypeRowsIdx : Row.PaymentTypeRowIdxBase
		{
			protected PaymentTypeRowsIdx()
			    : base(){ }
		}
        #region "CustomSearch"

        /// <summary>
        /// Search CustomSearch on [PaymentType] created from [TargetTable] 'PaymentType'
        /// </summary>
        /// <param name="_restriction">Where statement, e.g. PaymentType.PaymentTypeNumber=42</param>
        /// <param name="_orderBy">Order by statement, e.g. PaymentType.PaymentTypeNumber</param>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PaymentTypeRowsIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;
            /// <summary>
            /// UpdateRow does nothing, so rows added through a CustomSearch-backed set are not
            /// prefilled.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }
            public CustomSearch()
            {
                // OrderBy starts as an empty order-by object, never null, so callers can add to it
                // directly; the restriction starts as null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }
            /// <summary>
            ///Sets the where statement of the report
            /// <example>e.g. Where = PaymentType.PaymentTypeNumber==42 </example>
            /// </summary>
            public Restriction Restriction
            {
                set { _restriction = value; }
                get { return _restriction; }
            }

            public  ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // If there is no restriction yet, the argument becomes the restriction as it is,
                // not combined with anything.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // As in RestrictionAnd, the first restriction is stored as it is. Later calls are
                // combined with everything before them, so mixing And and Or groups from left to
                // right.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
      #endregion
        }
        #endregion
    }
    #endregion
}
