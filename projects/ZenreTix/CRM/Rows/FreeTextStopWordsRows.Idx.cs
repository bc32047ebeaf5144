/*
 * Defines the query descriptors for the stop-word row set. IdxWord matches on the word with an
 * exact or pattern search, and CustomSearch carries a caller-built restriction and ordering. Each
 * descriptor supplies its restriction through InnerRestriction. Through UpdateRow, it can also
 * preset values on new rows created under it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class FreeTextStopWordsRows
    {
        /// <summary>
        /// This is the shared base that lets the row set accept either kind of descriptor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class FreeTextStopWordsRowsIdx : FreeTextStopWordsRow.FreeTextStopWordsRowIdxBase
        {
            protected FreeTextStopWordsRowsIdx() { }
        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxWord : FreeTextStopWordsRowsIdx
        {
            string _word;
            /// <summary>
            /// The single-argument constructor leaves this field at the enum's default value, so
            /// the search type is fixed once the object is built.
            /// </summary>
            StringSearchType _wordSearchType;

            public IdxWord(string word)
            {
                _word = word;
            }

            public IdxWord(string word, StringSearchType wordSearchType)
            {
                _word = word;
                _wordSearchType = wordSearchType;
            }
            
            /// <summary>
            /// Only this setter raises OnIndexChanged. The constructors assign the field without
            /// notifying.
            /// </summary>
            public string Word { get { return _word; } set { _word = value; OnIndexChanged(); } } 

            /// <summary>
            /// Only an exact search names one concrete word, so only then is that word copied into
            /// rows created under this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextStopWordsRow row = (FreeTextStopWordsRow)baseRow;
                if (_wordSearchType == StringSearchType.Exact)
                    row.Word = _word;
            }

            protected override Restriction InnerRestriction
            {
                get
                {   
                    Restriction res = null;
                    // The partial branches use LIKE, so % or _ inside the word acts as a wildcard
                    // there; an exact search compares for equality.
                    switch (_wordSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // For example, the word "the" with BeginsWith becomes the parameter
                            // "the%".
                            res = TableInfo.Word.Like(S.Parameter(_word + '%'));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.Word.Like(S.Parameter('%' + _word));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.Word.Like(S.Parameter('%' + _word + '%'));
                            break;
                        default:
                            res = TableInfo.Word.Equal(S.Parameter(_word));
                            break;
                    }
                    return res;
                }
            }

        }

        /// <summary>
        /// CustomSearch lets callers build any restriction and ordering for the stop-word table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FreeTextStopWordsRowsIdx
        {
            public CustomSearch()
            {
                // The ordering object is created once here. Callers add to it through the
                // read-only OrderBy property, since it cannot be replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// An arbitrary restriction implies no column values, so new rows are left untouched.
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
                get
                {
                    return _orderBy;
                }
            }

            Restriction _restriction;
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning this property replaces the whole accumulated restriction.
                set { _restriction = value; }
            }

            OrderBy _orderBy;
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the condition. Each later call joins the accumulated
            /// restriction, as the left side, with the new one, so the conditions combine in the
            /// order the calls were made.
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
