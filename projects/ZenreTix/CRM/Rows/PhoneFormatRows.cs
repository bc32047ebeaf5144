/*
 * Typed list of phone format rows built on TableRowsBase, plus index classes that describe which
 * rows to load. A load starts from an index object, either an IdxPrefix for the prefix column or a
 * CustomSearch with a caller-built restriction and ordering, whose ToPhoneFormatRowsAsync returns
 * the collection. When the collection holds an index, rows made by AddNew go through CreateChild,
 * which lets the index copy its search value into the row. The remaining members search, add,
 * remove and print the rows kept in the inner list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

#pragma warning disable CS1591 

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PhoneFormatRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class, which keeps it as _idx for CreateChild.
        /// </summary>
        internal PhoneFormatRows(PhoneFormatRow.PhoneFormatRowIdxBase idx) : base(idx) {}

        public void ForEach(Action<PhoneFormatRow> whatToDo)
        {
            foreach (PhoneFormatRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none matches or the list
        /// is empty.
        /// </summary>
        public PhoneFormatRow Find(Predicate<PhoneFormatRow> condition)
        {
            foreach (PhoneFormatRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        public PhoneFormatRows FindAll(Predicate<PhoneFormatRow> condition)
        {			
            // The result is a separate collection built through the class factory; the matching
            // rows themselves are added to it, not copies.
            PhoneFormatRows rows = CreateNew();
            foreach (PhoneFormatRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }			
			
        #region Static Methods
        public static PhoneFormatRows CreateNew()
        {
            // The concrete type comes from ClassFactory; the cast throws InvalidCastException if
            // the factory returns anything that is not a PhoneFormatRows.
            return (PhoneFormatRows)ClassFactory.Create(typeof(PhoneFormatRows));
        }

        public static async Task<PhoneFormatRows> GetFromCustomSearchAsync(PhoneFormatRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPhoneFormatRowsAsync(cancellationToken);
        }

        public static async Task<PhoneFormatRows> GetFromIdxPrefixAsync(string prefix, CancellationToken cancellationToken = default)
        {
            return await new PhoneFormatRows.IdxPrefix(prefix).ToPhoneFormatRowsAsync(cancellationToken);
        }

        public static async Task<PhoneFormatRows> GetFromReaderAsync(SoDataReader reader, PhoneFormatTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PhoneFormatRows result = CreateNew();
            // Reads until the reader reports no more records, one row per record; an empty reader
            // gives an empty collection, and this method does not dispose the reader.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(PhoneFormatRow.GetFromReader(reader, tableInfo));

            return result;
        }
        #endregion Static Methods

        #region Spesifalized indexers
        public PhoneFormatRow this[int index]
        {
            get { return (PhoneFormatRow)_innerList[index]; }
        }
        #endregion Spesifalized indexers

        #region Spesifalized methods


        /// <summary>
        /// Legger en ny rad til i denne listen av PhoneFormatRow
        /// </summary>
        /// <param name="row">Raden hvis verdier vil bli lagt til i listen</param>
        /// <returns>Indeksen til den nye raden</returns>
        public int Add(PhoneFormatRow row)
        {
            return base.Add(row);
        }

        public PhoneFormatRows AddRange(System.Collections.Generic.IEnumerable<PhoneFormatRow> rows)
        {
            foreach (PhoneFormatRow row in rows)
                base.Add(row);
            // Returns this so calls can be chained.
            return this;
        }
        /// <summary>
        /// Legger en ny rad til i listen av PhoneFormatRow
        /// </summary>
        /// <returns>Den nye raden som skal fylles med verdier</returns>
        public PhoneFormatRow AddNew()
        {
            // Creating through CreateChild, not the factory directly, is what lets the index
            // preset fields such as Prefix before the row joins the list.
            PhoneFormatRow row = (PhoneFormatRow)CreateChild(); base.Add(row);
            return row;
        }

        public void Remove(PhoneFormatRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            PhoneFormatRow newRow = (PhoneFormatRow)ClassFactory.Create(typeof(PhoneFormatRow));
            // Sentries are taken off the new row while the index writes its values and put back
            // afterwards, so those writes happen with no sentries attached.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }
        #endregion Spesifalized methods

        public PhoneFormatRow[] ToArray()
        {
            // Copies the list into a new typed array.
            return (PhoneFormatRow[])_innerList.ToArray(typeof(PhoneFormatRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // Shows the count and at most the first five rows; with seven rows the text is "7 :",
            // five lines of rows, then a line with "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        #region Classes for indexes

        [ExcludeFromCodeCoverage]
        public abstract class PhoneFormatRowsIdx : PhoneFormatRow.PhoneFormatRowIdxBase
        {
            protected PhoneFormatRowsIdx() : base() {}
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxPrefix : PhoneFormatRowsIdx 
        {
            private string _prefix;
            /// <summary>
            /// Left at the enum's default value when the one-argument constructor is used.
            /// </summary>
            private StringSearchType _prefixSearchType;
        
            public IdxPrefix(string prefix)
            {
                _prefix = prefix;
            }
        
            public IdxPrefix(string prefix,
                StringSearchType prefixSearchType)
            {
                _prefix = prefix;
                _prefixSearchType = prefixSearchType;
            }

            /// <summary>
            /// Changing the prefix after construction calls OnIndexChanged; the constructors set
            /// the field without it.
            /// </summary>
            public string Prefix
            {
                set
                {
                    _prefix = value;
                    OnIndexChanged();
                }
                get {return _prefix;}
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                PhoneFormatRow row = (PhoneFormatRow)baseRow;
                // Only an exact search names a single prefix value, so only then does a new row
                // receive it.
                if (_prefixSearchType == StringSearchType.Exact)
                    row.Prefix = _prefix;
            }

            protected override Restriction InnerRestriction 
            {
                get 
                {
                    Restriction res = null;
                    // The prefix is wrapped in % wildcards by search type: "47" becomes "47%" for
                    // BeginsWith, "%47" for EndsWith and "%47%" for Contains; any other type uses
                    // LIKE with the prefix as given, so wildcards inside it still act as patterns.
                    switch (_prefixSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            res = TableInfo.Prefix.Like(S.Parameter(_prefix + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.Prefix.Like(S.Parameter("%" + _prefix));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.Prefix.Like(S.Parameter("%" + _prefix + "%"));
                            break;
                        default:
                            res = TableInfo.Prefix.Like(S.Parameter(_prefix));
                            break;
                    }
                    return res;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PhoneFormatRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {

                // The OrderBy is created once and exposed without a setter, so callers add sort
                // terms to this instance in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Does nothing, so rows from AddNew under a custom search get no preset values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override Restriction InnerRestriction
            {
                get {return _restriction;}
            }

            protected override OrderBy InnerOrderBy
            {
                get {return _orderBy;}
            }
            public Restriction Restriction
            {
                set {_restriction = value;}
                get {return _restriction;}
			}
			
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
			
            /// <summary>
            /// While no restriction is set, the argument is simply stored; later calls combine it
            /// with what has accumulated, in call order, so And(a), And(b), Or(c) builds
            /// a.And(b).Or(c).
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
            /// Same rule as RestrictionAnd, but joins with Or.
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
        #endregion
    }
}
