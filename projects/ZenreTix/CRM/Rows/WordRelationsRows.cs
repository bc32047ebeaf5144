/*
 * Holds a list of WordRelationsRow objects and loads them through three search objects nested
 * inside it. IdxEntryWordId and IdxEntryId each keep one key, turn it into an equality restriction
 * on their column and stamp it onto new rows. CustomSearch instead carries a restriction and an
 * ordering built up by the caller. The static GetFrom methods hand one of these objects to
 * ToWordRelationsRowsAsync, or read rows straight from a data reader. When the collection was
 * built with a search object, AddNew fills the new row's key from it before adding the row.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Text;

    using ZenreTix;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;
    using ZenreTix.Collections;
    using ZenreTix.Globalization;
    using ZenreTix.CRM.Data;
    using Collections = System.Collections.Generic;
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class WordRelationsRows : TableRowsBase
    {
        /// <summary>
        /// The index object is handed to the base and later used by CreateChild, which checks for
        /// null, so a collection without one simply skips key stamping.
        /// </summary>
        internal WordRelationsRows(WordRelationsRow.WordRelationsRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Visits the rows in list order and passes each one to the action.
        /// </summary>
        public void ForEach(Action<WordRelationsRow> whatToDo)
        {
            foreach (WordRelationsRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first matching row in list order, or null when none match or the list is
        /// empty.
        /// </summary>
        public WordRelationsRow Find(Predicate<WordRelationsRow> condition)
        {
            foreach (WordRelationsRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result holds the same row objects rather than copies, so a change to a matched row
        /// shows in both collections.
        /// </summary>
        public WordRelationsRows FindAll(Predicate<WordRelationsRow> condition)
        {
            WordRelationsRows matchedRows = CreateNew();
            foreach (WordRelationsRow row in _innerList)
            {
                if (condition(row))
                {
                    matchedRows.Add(row);
                }
            }
            return matchedRows;
        }

        public static WordRelationsRows CreateNew()
        {
            return (WordRelationsRows)Factory.ClassFactory.Create(typeof(WordRelationsRows));
        }

				public static async System.Threading.Tasks.Task<WordRelationsRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
				{
					return await query.ToWordRelationsRowsAsync(cancellationToken);
				}

        public static async System.Threading.Tasks.Task<WordRelationsRows> GetFromIdxEntryWordIdAsync(int entryWordId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxEntryWordId(entryWordId).ToWordRelationsRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<WordRelationsRows> GetFromIdxEntryIdAsync(int entryId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxEntryId(entryId).ToWordRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, building each row with
        /// WordRelationsRow.GetFromReader and the given table info; a reader with no rows gives an
        /// empty collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<WordRelationsRows> GetFromReaderAsync(SoDataReader reader, WordRelationsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
				{
					WordRelationsRows result = CreateNew();
					while (await reader.ReadAsync(cancellationToken))
					{
					result.Add(WordRelationsRow.GetFromReader(reader, tableInfo));
					}
					return result;
				}

        public WordRelationsRow this[int index]
        {
            get { return (WordRelationsRow)_innerList[index]; }
        }

        /// <summary>
        /// Hides the base Add with a typed parameter so this type only accepts WordRelationsRow
        /// objects; the int returned is whatever the base Add returns.
        /// </summary>
        public new int Add(WordRelationsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds each row in order and returns this same collection so calls can be chained; an
        /// empty sequence leaves the collection unchanged.
        /// </summary>
        public new WordRelationsRows AddRange(System.Collections.Generic.IEnumerable<WordRelationsRow> rows)
        {
            foreach (WordRelationsRow row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so under an index object it already carries that index's
        /// key when it is added.
        /// </summary>
        public new WordRelationsRow AddNew()
        {
            WordRelationsRow result = (WordRelationsRow)CreateChild();
            base.Add(result);
            return result;
        }

        public void Remove(WordRelationsRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// With an index object present, the row's sentries are taken off, the index writes its key
        /// into the row, and then the sentries are put back, so UpdateRow runs on a row carrying
        /// none of them; under IdxEntryId(42), for example, the new row leaves here with EntryId
        /// 42.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            WordRelationsRow result = (WordRelationsRow)Factory.ClassFactory.Create(typeof(WordRelationsRow));
            if (_idx != null)
            {
                SentryCollection _temp = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(_temp);
            }
            return result;
        }

        public new WordRelationsRow[] ToArray()
        {
            return (WordRelationsRow[])_innerList.ToArray(typeof(WordRelationsRow));
        }

        /// <summary>
        /// Writes the count, then at most the first five rows one per line, then an ellipsis line
        /// when more exist; with seven rows the text is "7 :", five row lines, then "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class WordRelationsRowsIdx : WordRelationsRow.WordRelationsRowIdxBase
        {
            protected WordRelationsRowsIdx()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxEntryWordId : WordRelationsRows.WordRelationsRowsIdx
        {
            int _entryWordId;

            /// <summary>
            /// The constructor sets the key without calling OnIndexChanged, while the setter below
            /// does call it.
            /// </summary>
            public IdxEntryWordId(int entryWordId)
            {
                _entryWordId = entryWordId;
            }

            public int EntryWordId
            {
                get { return _entryWordId; }
                set
                {
                    _entryWordId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Called from CreateChild to give a new row this index's entry word id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((WordRelationsRow)baseRow).EntryWordId = _entryWordId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches rows whose EntryWordId equals the stored key, which is sent as a
                // parameter rather than inlined.
                get { return TableInfo.EntryWordId.Equal(S.Parameter(_entryWordId)); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxEntryId : WordRelationsRows.WordRelationsRowsIdx
        {
            int _entryId;

            public IdxEntryId(int entryId)
            {
                _entryId = entryId;
            }

            public int EntryId
            {
                get { return _entryId; }
                set
                {
                    _entryId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Same stamping as in IdxEntryWordId, applied to EntryId instead.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((WordRelationsRow)baseRow).EntryId = _entryId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.EntryId.Equal(S.Parameter(_entryId)); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : WordRelationsRows.WordRelationsRowsIdx
        {
            /// <summary>
            /// Stays null until it is set or combined, and in that state InnerRestriction also
            /// returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The ordering is created once here and exposed only through a getter, so callers add
            /// sort terms to this instance rather than replacing it.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows made by AddNew under a custom search keep the values they were
            /// created with.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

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
            /// The first term becomes the restriction unchanged, and later terms are joined onto
            /// what is already there in call order: starting empty, RestrictionAnd(a) gives a,
            /// RestrictionOr(b) gives a.Or(b), and RestrictionAnd(c) then gives (a.Or(b)).And(c).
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

            /// <summary>
            /// Mirrors RestrictionAnd but joins with Or; on an empty search the first term is used
            /// unchanged.
            /// </summary>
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
