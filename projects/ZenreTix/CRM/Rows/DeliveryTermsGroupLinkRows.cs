/*
 * Holds a typed list of DeliveryTermsGroupLinkRow objects and the index classes that say which
 * rows to load. The static GetFrom… methods build an index (by delivery terms id, by group id, or
 * a caller-built CustomSearch) and ask it for rows, or read rows straight from a SoDataReader.
 * When the collection has an index, AddNew lets that index write its key value onto each new row.
 * For the two id indexes, this means new rows match the set's filter. Collections and rows are
 * made through ClassFactory.Create rather than by calling constructors.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class DeliveryTermsGroupLinkRows : TableRowsBase
    {
        internal DeliveryTermsGroupLinkRows(DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<DeliveryTermsGroupLinkRow> whatToDo)
        {
            foreach (DeliveryTermsGroupLinkRow row in this._innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row in list order for which condition is true, or null if none match
        /// or the list is empty.
        /// </summary>
        public DeliveryTermsGroupLinkRow Find(Predicate<DeliveryTermsGroupLinkRow> condition)
        {
            foreach (DeliveryTermsGroupLinkRow row in this._innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// The result is a new collection from CreateNew, and this collection is left unchanged. If
        /// nothing matches, the result is empty rather than null.
        /// </summary>
        public DeliveryTermsGroupLinkRows FindAll(Predicate<DeliveryTermsGroupLinkRow> condition)
        {
            DeliveryTermsGroupLinkRows ret = CreateNew();

            foreach (DeliveryTermsGroupLinkRow row in this._innerList)
            {
                if (condition(row))
                {
                    ret.Add(row);
                }
            }

            return ret;
        }

        /// <summary>
        /// The cast expects the factory to return this type or a subclass; any other type throws
        /// InvalidCastException.
        /// </summary>
        public static DeliveryTermsGroupLinkRows CreateNew()
        {
            return (DeliveryTermsGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTermsGroupLinkRows));
        }

        public async static Task<DeliveryTermsGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToDeliveryTermsGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The index restricts the load to rows whose DeliveryTermsId equals the argument, so an id
        /// with no links gives an empty collection.
        /// </summary>
        public async static Task<DeliveryTermsGroupLinkRows> GetFromIdxDeliveryTermsIdAsync(int deliveryTermsId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxDeliveryTermsId(deliveryTermsId).ToDeliveryTermsGroupLinkRowsAsync(cancellationToken);
        }

        public async static Task<DeliveryTermsGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToDeliveryTermsGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false. Each current record is mapped to one row through
        /// tableInfo, so an exhausted reader gives an empty collection. The reader is neither
        /// opened nor disposed here; the caller owns it.
        /// </summary>
        public async static Task<DeliveryTermsGroupLinkRows> GetFromReaderAsync(SoDataReader reader, DeliveryTermsGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            DeliveryTermsGroupLinkRows result = DeliveryTermsGroupLinkRows.CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(DeliveryTermsGroupLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Read-only. An index outside 0..Count-1 throws from the inner list.
        /// </summary>
        public DeliveryTermsGroupLinkRow this[int index]
        {
            get { return (DeliveryTermsGroupLinkRow)this._innerList[index]; }
        }

        public int Add(DeliveryTermsGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds rows one at a time through Add and returns this collection, so calls can be
        /// chained.
        /// </summary>
        public DeliveryTermsGroupLinkRows AddRange(IEnumerable<DeliveryTermsGroupLinkRow> rows)
        {
            foreach (DeliveryTermsGroupLinkRow row in rows)
            {
                this.Add(row);
            }

            return this;
        }

        /// <summary>
        /// CreateChild builds the row and applies the index key before the row is added.
        /// </summary>
        public DeliveryTermsGroupLinkRow AddNew()
        {
            DeliveryTermsGroupLinkRow newRow = (DeliveryTermsGroupLinkRow)this.CreateChild();
            Add(newRow);
            return newRow;
        }

        public void Remove(DeliveryTermsGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// With an index attached, the new row's sentries are taken off, UpdateRow sets the key
        /// field, and then the sentries are put back. The key is therefore assigned while the row
        /// has none of them. Example: a collection with IdxGroupId(7) yields new rows with GroupId
        /// 7.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            DeliveryTermsGroupLinkRow row = (DeliveryTermsGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTermsGroupLinkRow));

            if (_idx != null)
            {
                SentryCollection incomingSentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(incomingSentries);
            }

            return row;
        }

        public DeliveryTermsGroupLinkRow[] ToArray()
        {
            return (DeliveryTermsGroupLinkRow[])this._innerList.ToArray(typeof(DeliveryTermsGroupLinkRow));
        }

        /// <summary>
        /// Shows the count, then at most the first five rows, one per line. A trailing "..." marks
        /// any further rows. For example, 7 rows give "7 :", five row lines and "..."; 0 rows give
        /// just "0 :".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();

            s.AppendFormat("{0} :", this.Count);

            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (this.Count > 5)
            {
                s.AppendFormat("{0}...", Environment.NewLine);
            }

            return s.ToString();
        }

        /// <summary>
        /// Common base for the indexes this collection loads from; each subclass supplies a
        /// restriction and a way to stamp new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DeliveryTermsGroupLinkRowsIdx : DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdxBase
        {
            protected DeliveryTermsGroupLinkRowsIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// Selects links by DeliveryTermsId. The constructor sets the field directly, while the
        /// property setter also calls OnIndexChanged.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDeliveryTermsId : DeliveryTermsGroupLinkRowsIdx
        {
            int _deliveryTermsId;

            public IdxDeliveryTermsId(int deliveryTermsId)
            {
                _deliveryTermsId = deliveryTermsId;
            }

            public int DeliveryTermsId
            {
                get { return _deliveryTermsId; }
                set
                {
                    _deliveryTermsId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// CreateChild calls this to copy the index value onto a new row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DeliveryTermsGroupLinkRow)baseRow).DeliveryTermsId = _deliveryTermsId;
            }

            protected override Restriction InnerRestriction
            {
                // The id is sent as a query parameter rather than written into the SQL text.
                get { return TableInfo.DeliveryTermsId.Equal(S.Parameter(_deliveryTermsId)); }
            }
        }

        /// <summary>
        /// Selects links by GroupId, and works the same way as IdxDeliveryTermsId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : DeliveryTermsGroupLinkRowsIdx
        {
            int _groupId;

            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            public int GroupId
            {
                get { return _groupId; }
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DeliveryTermsGroupLinkRow)baseRow).GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
            }
        }

        /// <summary>
        /// A free-form search whose restriction and ordering are built by the caller. UpdateRow
        /// does nothing, so rows added through AddNew get no key values. The restriction is null
        /// until it is set or combined.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTermsGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The OrderBy object is created once and has no setter, so callers add ordering to
                // this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the argument, and later calls nest it. Example:
            /// RestrictionAnd(a), RestrictionAnd(b), then RestrictionOr(c) gives (a AND b) OR c.
            /// Setting Restriction to null starts over.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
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

            public void RestrictionOr(Restriction rightHandSide)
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
    }
}
