using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Util.Logging;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    using System.Text;
    using System.IO;
    using Factory;

    /// <summary>
    /// A container object for <see cref="DeliveryTypeRow"/> elements
    /// </summary>
    /// <remarks>
    /// This class holds <c>DeliveryTypeRow</c> elements. <p>This coll class is part of the
    /// <c>ZenreTix.CRM.Rows</c> namespace, conceptually forming a "row and row set" layer on top of the
    /// ZenreTix CRM database API.</p> <p>Every coll object has a reference to a <c>RowIdx</c>
    /// object, which is used when updating the coll object's content to the underlying database.
    /// The idx object carries information about exactly what entities are involved, information
    /// about the filtering criteria that were used when populating this coll, and also
    /// information about the ordering of the original data.</p>
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class DeliveryTypeRows : TableRowsBase
    {
        internal DeliveryTypeRows(DeliveryTypeRow.DeliveryTypeRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Executes the given delegate for each element in the collection.
        /// </summary>
        /// <param name="whatToDo">
        /// the delegate to execute for each <c>DeliveryTypeRow</c> element.
        /// </param>
        public void ForEach(Action<DeliveryTypeRow> whatToDo)
        {
            // The delegate runs in list order. Adding or removing rows from inside it changes the
            // list while it is being enumerated.
            foreach (DeliveryTypeRow element in _innerList)
            {
                whatToDo(element);
            }
        }

        /// <summary>
        /// Finds the first element for which the given condition delegate returns true.
        /// </summary>
        /// <param name="condition">
        /// the condition to check for, on the potential match <c>DeliveryTypeRow</c> elements.
        /// </param>
        /// <returns>The first element for which the condition check returned true - or null if none was found.
        /// </returns>
        public DeliveryTypeRow Find(Predicate<DeliveryTypeRow> condition)
        {
            // Returns the first match in list order, or null when nothing matches.
            foreach (DeliveryTypeRow match in _innerList)
            {
                if (condition(match))
                    return match;
            }
            return null;
        }

        /// <summary>
        /// Finds all the elements for which the given condition delegate returns true.
        /// </summary>
        /// <param name="condition">The condition to check for, on the potential matching <c>DeliveryTypeRow</c> elements</param>
        /// <returns>A <c>DeliveryTypeRows</c> coll in which all elements match the condition</returns>
        public DeliveryTypeRows FindAll(Predicate<DeliveryTypeRow> condition)
        {
            // The result is built through CreateNew, so it has the subtype chosen by ClassFactory.
            // It is created without an idx, and rows are added by reference, not copied.
            DeliveryTypeRows rows = DeliveryTypeRows.CreateNew();
            foreach (DeliveryTypeRow element in _innerList)
            {
                if (condition(element))
                {
                    rows.Add(element);
                }
            }
            return rows;
        }

        /// <summary>
        /// Returns a new instance of the type that is the specific subtype of DeliveryTypeRows
        /// this object is an instance of. If this object is an actual instance of the
        /// DeliveryTypeRows class, it simply returns a new DeliveryTypeRows object. If it
        /// is an instance of a subtype of DeliveryTypeRows, it uses the
        /// ClassFactory to determine which subtype it should map to.
        /// </summary>
        public static DeliveryTypeRows CreateNew()
        {
            // The cast throws if ClassFactory maps this type to something that does not derive
            // from DeliveryTypeRows.
            return (DeliveryTypeRows)ClassFactory.Create(typeof(DeliveryTypeRows));
        }

        /// <summary>
        /// Returns a <c>DeliveryTypeRows</c> object populated from the given <c>CustomSearch</c> query.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DeliveryTypeRows> GetFromCustomSearchAsync(CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToDeliveryTypeRowsAsync(cancellationToken);
        }

        public static async Task<DeliveryTypeRows> GetFromReaderAsync(SoDataReader reader,
            DeliveryTypeTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads until the reader is exhausted and leaves it positioned at the end. An empty
            // reader gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(DeliveryTypeRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Gets the element at the specified index.
        /// </summary>
        /// <param name="index">The 0-based element index for the element to retrieve.</param>
        /// <returns>The <c>DeliveryTypeRow</c> element in the specified position.</returns>
        public DeliveryTypeRow this[int index] => (DeliveryTypeRow)_innerList[index];

        /// <summary>
        /// Adds a new row to the end of the <c>DeliveryTypeRows</c> object.
        /// </summary>
        /// <param name="row">The <c>DeliveryTypeRow</c> element to be added to the end of
        /// the set.</param>
        /// <returns>The index of the added element.</returns>
        public int Add(DeliveryTypeRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds all rows from a collection of <c>DeliveryTypeRow</c> objects to the
        /// end of this <c>DeliveryTypeRows</c> object.
        /// </summary>
        /// <param name="rows">A collection containing <c>DeliveryTypeRow</c> object whose elements
        /// should be added to the end of this <c>DeliveryTypeRows</c> object.</param>
        /// <returns>Returns itself to enable query construction with several chained commands.</returns>
        public DeliveryTypeRows AddRange(IEnumerable<DeliveryTypeRow> rows)
        {
                // Rows are added one by one through Add. A null rows argument throws when it is
                // enumerated.
                foreach (DeliveryTypeRow row in rows)
                {
                    Add(row);
                }
                return this;
        }

        /// <summary>
        /// Creates a new <c>DeliveryTypeRow</c> and adds it to the 
        /// end of this <c>DeliveryTypeRows</c> object.
        /// </summary>
        /// <returns>The <c>DeliveryTypeRow</c> that was just created.</returns>
        public DeliveryTypeRow AddNew()
        {
            // CreateChild is used instead of constructing the row directly, so the row gets the
            // subtype from the factory and any values the idx supplies.
            DeliveryTypeRow rData = (DeliveryTypeRow)CreateChild();
            Add(rData);
            return rData;
        }

        /// <summary>
        /// Removes the specified row from this container.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(DeliveryTypeRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            DeliveryTypeRow childRow = (DeliveryTypeRow)ClassFactory.Create(typeof(DeliveryTypeRow));
            // A collection created without an idx gets plain rows with no idx-derived values.
            if (_idx != null)
            {
                // The sentries are detached before the idx fills in the row and reattached
                // afterward. The idx can then set its values on the new row without the sentries
                // acting on those assignments.
                SentryCollection tempSentries = RemoveSentriesFrom(childRow);
                _idx.UpdateRow(childRow);
                childRow.Sentries.Add(tempSentries);
            }

            return childRow;
        }

        /// <summary>
        /// Gets a copy of this set as an array.
        /// </summary>
        public DeliveryTypeRow[] ToArray()
        {
            // The cast holds because ArrayList.ToArray(Type) creates an array of that element
            // type, and it throws if any element is not a DeliveryTypeRow.
            return (DeliveryTypeRow[])_innerList.ToArray(typeof(DeliveryTypeRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first 5 rows are printed after the count. For example, 8 rows give the
            // count line, 5 row lines and a trailing "..." line.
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

        #region Idx specific code

        [ExcludeFromCodeCoverage]
        public abstract class DeliveryTypeRowsIdx : DeliveryTypeRow.DeliveryTypeRowIdxBase
        {
            protected DeliveryTypeRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTypeRowsIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // OrderBy has no setter, so callers add ordering to this instance instead of
                // replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search fixes no column values, so new rows are left as created.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first restriction added becomes the whole restriction. Later ones are combined
            /// with it using And.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Combines with Or on top of whatever was built so far. Mixing And and Or calls groups
            /// them in call order, as a left-nested chain.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #endregion
    }
}
