/*
 * Defines the index objects that select free-text synonym records and turn into loaded rows or row
 * collections, plus the factory that builds rows for ClassFactory. Each index is bound to the
 * free-text synonyms table info and supplies a restriction. Converting an index to a row creates
 * the row through ClassFactory with the index as its argument and then loads it. Converting to a
 * collection passes the index and an optional handler factory. UpdateRow lets an index write its
 * key values onto a row.
 */
using System;
using System.Data.SqlClient;

using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Dml;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    public partial class FreeTextSynonymsRow : TableRowBase
    {
        /// <summary>
        /// Base of every row and collection index for this table; the table info comes from
        /// TablesInfo at construction.
        /// </summary>
        public abstract class FreeTextSynonymsRowIdxBase
            : IdxBase<FreeTextSynonymsTableInfo>
        {
            protected FreeTextSynonymsRowIdxBase()
                : base(TablesInfo.GetFreeTextSynonymsTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public FreeTextSynonymsTableInfo FreeTextSynonymsTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            public FreeTextSynonymsRow ToFreeTextSynonymsRow()
            {
                return ToFreeTextSynonymsRow(null);
            }

            /// <summary>
            /// The factory receives this index as its one constructor argument, so the row is built
            /// for this index; RowLoad then reads it, with a null handler in the parameterless
            /// overload.
            /// </summary>
            public FreeTextSynonymsRow ToFreeTextSynonymsRow(ITableRowLoadHandler handler)
            {
                FreeTextSynonymsRow row =
                   (FreeTextSynonymsRow) ClassFactory.Create(typeof(FreeTextSynonymsRow), new object[] { this } );

                row.RowLoad(handler);

                return row;
            }

            /// <summary>
            /// Lets a cast or assignment from an index load a row directly; each conversion creates
            /// and loads a new row.
            /// </summary>
            public static implicit operator FreeTextSynonymsRow(FreeTextSynonymsRowIdxBase pThis)
            {
                return pThis.ToFreeTextSynonymsRow();
            }

            public FreeTextSynonymsRows ToFreeTextSynonymsRows()
            {
                return ToFreeTextSynonymsRows(null);
            }

            /// <summary>
            /// Builds the collection with this index and the handler factory, which may be null;
            /// the two-argument collection constructor loads the rows.
            /// </summary>
            public FreeTextSynonymsRows ToFreeTextSynonymsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                FreeTextSynonymsRows rows =
                   (FreeTextSynonymsRows) ClassFactory.Create(typeof(FreeTextSynonymsRows), new object[] 
                    { 
                        this, tableRowHandlerFactory
                    });

                return rows;
            }

            public static implicit operator FreeTextSynonymsRows(FreeTextSynonymsRowIdxBase pThis)
            {
                return pThis.ToFreeTextSynonymsRows();
            }
        }

        public abstract class FreeTextSynonymsRowIdx
            : FreeTextSynonymsRowIdxBase
        {
            protected FreeTextSynonymsRowIdx()
            {
            }
        }

        public class IdxFreetextsynonymId
            : FreeTextSynonymsRowIdx
        {
            private int _freetextsynonymId;

            public IdxFreetextsynonymId(int freetextsynonymId)
            {
                _freetextsynonymId = freetextsynonymId;
            }

            /// <summary>
            /// Writes the key straight into the current field because the key has no public setter,
            /// so no change events fire.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                FreeTextSynonymsRow tRow = (FreeTextSynonymsRow) row;
                tRow._currentFreetextsynonymId = _freetextsynonymId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects the record whose key equals the stored value, which is passed as a
                    // parameter.
                    return TableInfo.FreetextsynonymId.Equal(S.Parameter(_freetextsynonymId));
                }
            }
        }

        /// <summary>
        /// Index for free-form queries: the caller builds the restriction and the order by, and
        /// UpdateRow writes nothing onto rows.
        /// </summary>
        public sealed class CustomSearch
            : FreeTextSynonymsRowIdx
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
                    // Null until Restriction is set or one of the combine methods is called.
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
            /// The first call adopts the right-hand side; later calls wrap the existing
            /// restriction, so And A, And B, And C gives (A and B) and C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines with or in the same way; mixing both nests in call order, so And A, Or B,
            /// And C gives (A or B) and C.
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
    [ClassFactory(typeof(FreeTextSynonymsRow))]
    public class PrivateFreeTextSynonymsRowFactory : IPrivateFactory
    {
        /// <summary>
        /// A single argument assignable to the row index base gives a row for that index, and no
        /// argument types give a row without one; any other combination returns null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 &&
                typeof(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new FreeTextSynonymsRow((FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new FreeTextSynonymsRow(null);
            else
                return null;
        }
    }
}
