/*
 * Holds a typed list of MessageHandlerRow objects and the index objects that say which rows to
 * load. Rows come either from a reader that is read to its end, or from an index such as
 * IdxMachine or CustomSearch. These indexes supply a Restriction and, for CustomSearch, an
 * OrderBy. When the collection has an index, CreateChild lets that index write its key values into
 * each new row, so AddNew yields rows that already fit the search. Lookups, filtering and ToArray
 * all work on the inherited _innerList.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class MessageHandlerRows : TableRowsBase
    {
        internal MessageHandlerRows(MessageHandlerRow.MessageHandlerRowIdxBase idx) : base(idx)
        {
        }
        public void ForEach(Action<MessageHandlerRow> whatToDo)
        {
            foreach (MessageHandlerRow row in _innerList)
                whatToDo(row);
        }
        
        /// <summary>
        /// Returns the first matching row in list order, or null when none matches or the list is
        /// empty.
        /// </summary>
        public MessageHandlerRow Find(Predicate<MessageHandlerRow> condition)
        {
            foreach (MessageHandlerRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }
        
        /// <summary>
        /// Matching rows are added in list order to a collection made by CreateNew. An empty source
        /// or no match gives an empty collection.
        /// </summary>
        public MessageHandlerRows FindAll(Predicate<MessageHandlerRow> condition)
        {
          	MessageHandlerRows found = CreateNew();
            foreach (MessageHandlerRow row in _innerList)
            {
                if (condition(row))
                    found.Add(row);
            }
            return found;
        }
            
        /// <summary>
        /// Instances are made through ClassFactory and not through the internal constructor, and
        /// the result is cast back to this type.
        /// </summary>
        public static MessageHandlerRows CreateNew()
        {
        	return (MessageHandlerRows) ClassFactory.Create(typeof(MessageHandlerRows));
        }
        
        public static async Task<MessageHandlerRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToMessageHandlerRowsAsync(cancellationToken);
        }
        
        public static async Task<MessageHandlerRows> GetFromIdxMachineAsync(string machine, CancellationToken cancellationToken = default)
        {
            return await new IdxMachine(machine).ToMessageHandlerRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Reads until ReadAsync returns false, which leaves the reader at its end. Each row is
        /// built by MessageHandlerRow.GetFromReader with the given table info.
        /// </summary>
        public static async Task<MessageHandlerRows> GetFromReaderAsync(SoDataReader reader,MessageHandlerTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var rows = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                rows.Add(MessageHandlerRow.GetFromReader(reader, tableInfo));
            return rows;
        }
        
        public new MessageHandlerRow this[int index]
        {
            get { return (MessageHandlerRow) _innerList[index]; }
        }

        public int Add(MessageHandlerRow row)
        {
            return base.Add(row);
        }

        public MessageHandlerRows AddRange(IEnumerable<MessageHandlerRow> rows)
        {
            foreach (MessageHandlerRow row in rows)
                Add(row);
            return this;
        }

        public MessageHandlerRow AddNew()
        {
            var row = (MessageHandlerRow) CreateChild();
            Add(row);
            return row;
        }
        
        public void Remove(MessageHandlerRow row)
        {
            base.Remove(row);
        }
        
        /// <summary>
        /// With an index set, sentries are detached from the new row while the index writes its
        /// values into it, then put back. Those writes therefore happen with no sentries on the
        /// row. Without an index the row is returned as the factory built it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var row = (MessageHandlerRow) ClassFactory.Create(typeof(MessageHandlerRow));
            if (_idx != null)
            {
            	SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
  
        public MessageHandlerRow[] ToArray()
        {
            return (MessageHandlerRow[]) _innerList.ToArray(typeof (MessageHandlerRow));
        }
        
        /// <summary>
        /// Shows the count and at most five rows. For 7 rows the text is "7 :", then five row
        /// lines, then a line "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            
            buf.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                buf.AppendFormat("{0}...", Environment.NewLine);
            return buf.ToString();
        }
        
        [ExcludeFromCodeCoverage]
        public abstract class MessageHandlerRowsIdx : MessageHandlerRow.MessageHandlerRowIdxBase
        {
            protected MessageHandlerRowsIdx()
            {
            }
        }
		
        [ExcludeFromCodeCoverage]
        public sealed class IdxMachine : MessageHandlerRowsIdx
        {
            /// <summary>
            /// Used both as the value written by UpdateRow and as the text inside the LIKE pattern.
            /// </summary>
            private string _machine;
            /// <summary>
            /// Set only by the two-argument constructor. The one-argument constructor leaves the
            /// enum's default value.
            /// </summary>
            private StringSearchType _machineSearchType;

            public IdxMachine(string machine)
            {
                _machine = machine;
            }
			public IdxMachine(string machine, StringSearchType machineSearchType)
            {
                _machine = machine;
                _machineSearchType = machineSearchType;
            }

            public string Machine
            {
                get { return _machine; }
                // Changing the value through the property raises OnIndexChanged. The constructors
                // assign the field directly and do not.
                set
                {
                    _machine = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Only an Exact search names a single machine value, so only then is it copied into
            /// the row. Pattern searches leave Machine untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (MessageHandlerRow) baseRow;

				if (_machineSearchType == StringSearchType.Exact)
	                row.Machine = _machine;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction retObj = null;

                    // Pattern searches wrap the value in SQL wildcards, so "srv" with Contains
                    // becomes "%srv%". Any type not listed, Exact included, falls to the default
                    // and passes the value with no wildcard added.
                    switch (_machineSearchType)
                    {
                        case StringSearchType.BeginsWith: retObj = TableInfo.Machine.Like(S.Parameter(_machine + "%")); 
                            break;
                        case StringSearchType.EndsWith: retObj = TableInfo.Machine.Like(S.Parameter("%" + _machine)); break;
                        case StringSearchType.Contains: retObj = TableInfo.Machine.Like(S.Parameter("%" + _machine + "%")); break;
                        default: retObj = TableInfo.Machine.Like(S.Parameter(_machine)); break;
                    }	
                	return retObj;
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MessageHandlerRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The OrderBy is created up front so callers can add sort terms through the read-only
            /// OrderBy property.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows created under a custom search get no pre-filled values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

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
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first restriction only seeds the filter, and later ones are combined with the
            /// current one. For example, RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
            /// gives (a And b) Or c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// Follows the same seeding rule as RestrictionAnd but combines with Or. The left side
            /// is the whole filter built so far.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
