/*
 * Provides the collection-level indexes for free-text synonym rows: lookups by primary word and by
 * synonym word, and a custom search. It also provides the factory that builds collections for
 * ClassFactory. Each index yields a SQL restriction for selecting rows, and through UpdateRow it
 * sets its value on rows created for the collection. The factory picks the constructor from the
 * argument list; the two-argument form is the one that loads rows.
 */
using System;
using System.Data.SqlClient;

using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    public partial class FreeTextSynonymsRows : TableRowsBase
    {
        /// <summary>
        /// Base of the indexes that the collection factory accepts.
        /// </summary>
        public abstract class FreeTextSynonymsRowsIdx
            : FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase
        {
            protected FreeTextSynonymsRowsIdx()
            {}
        }

        public sealed class IdxPrimarywordId
            : FreeTextSynonymsRowsIdx
        {
            private int _primarywordId;

            public IdxPrimarywordId(int primarywordId)
            {
                _primarywordId = primarywordId;
            }

            public int PrimarywordId
            {
                get
                {
                    return _primarywordId;
                }
                // Changing the value after construction reports the change through OnIndexChanged.
                set
                {
                    _primarywordId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Uses the public setter, so a row created by AddNew raises the PrimarywordId change
            /// events, unless the value is 0, which the new row already holds.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                FreeTextSynonymsRow tRow = (FreeTextSynonymsRow) row;
                tRow.PrimarywordId = _primarywordId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects every row linked to this primary word.
                    return TableInfo.PrimarywordId.Equal(S.Parameter(_primarywordId));
                }
            }
        }

        public sealed class IdxSynonymwordId
            : FreeTextSynonymsRowsIdx
        {
            private int _synonymwordId;

            public IdxSynonymwordId(int synonymwordId)
            {
                _synonymwordId = synonymwordId;
            }

            public int SynonymwordId
            {
                get
                {
                    return _synonymwordId;
                }
                set
                {
                    _synonymwordId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Goes through the setter as IdxPrimarywordId does, so change events fire unless the
            /// value is 0.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                FreeTextSynonymsRow tRow = (FreeTextSynonymsRow) row;
                tRow.SynonymwordId = _synonymwordId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects every row linked to this synonym word.
                    return TableInfo.SynonymwordId.Equal(S.Parameter(_synonymwordId));
                }
            }
        }

        /// <summary>
        /// Free-form query index typed as a collection index, so the collection factory accepts it;
        /// it writes nothing onto new rows.
        /// </summary>
        public sealed class CustomSearch
            : FreeTextSynonymsRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call adopts the right-hand side; later calls nest, so And A, And B gives A
            /// and B.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines with or; And A, Or B gives A or B.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(FreeTextSynonymsRows))]
	public class PrivateFreeTextSynonymsRowsFactory : IPrivateFactory
	{
        /// <summary>
        /// Two arguments, a collection index and a handler factory or null, give a loaded
        /// collection; a single index gives an unloaded one. No argument types give a collection
        /// without an index, and anything else returns null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 &&
                (constructorArguments[0] is FreeTextSynonymsRows.FreeTextSynonymsRowsIdx) &&
                ((constructorArguments[1] is ITableRowLoadHandlerFactory) || (constructorArguments[1] == null)))
            {
                return new FreeTextSynonymsRows(constructorArguments[0] as FreeTextSynonymsRows.FreeTextSynonymsRowsIdx,
                    constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 &&
                (constructorArguments[0] is FreeTextSynonymsRows.FreeTextSynonymsRowsIdx))
            {
                return new FreeTextSynonymsRows(constructorArguments[0] as FreeTextSynonymsRows.FreeTextSynonymsRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
                return new FreeTextSynonymsRows(null);
            else
                return null;
        }
    }
}
