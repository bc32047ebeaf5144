/*
 * Holds UDefFieldGLRow objects in a typed collection and fills new collections either by running
 * an index query or by draining a data reader row by row. The nested index classes each supply a
 * Restriction for the query. When a collection holds an index, CreateChild also uses that index's
 * UpdateRow to write its key value into each row made by AddNew, so new rows match the index they
 * were loaded by. CustomSearch builds its restriction step by step and writes nothing into rows.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    #region
    [ExcludeFromCodeCoverage]
    public partial class UDefFieldGLRows : ZenreTix.CRM.Rows.TableRowsBase
    {
        /// <summary>
        /// Only internal code can build a collection around an index; CreateChild reads that index
        /// as _idx when creating rows.
        /// </summary>
        internal UDefFieldGLRows (ZenreTix.CRM.Rows.UDefFieldGLRow.UDefFieldGLRowIdxBase idx)
            : base (idx)
        {
        }

        public void ForEach (Action<UDefFieldGLRow> whatToDo)
        {
            foreach (UDefFieldGLRow r in _innerList)
            {
                whatToDo(r);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public UDefFieldGLRow Find (Predicate<UDefFieldGLRow> condition)
        {
            foreach (UDefFieldGLRow r in _innerList)
            {
                if (condition(r))
                    return r;
            }

            return null;
        }

        /// <summary>
        /// The result is a fresh collection from CreateNew that holds the same row objects as this
        /// one but no index, so AddNew on it sets no key fields.
        /// </summary>
        public UDefFieldGLRows FindAll (Predicate<UDefFieldGLRow> condition)
        {
            UDefFieldGLRows rows = UDefFieldGLRows.CreateNew ();

            foreach (UDefFieldGLRow r in _innerList)
            {
                if (condition(r))
                    rows.Add (r);
            }

            return rows;
        }



        public static UDefFieldGLRows CreateNew ()
        {
            // The cast assumes the factory returns a UDefFieldGLRows or a subtype; anything else
            // throws InvalidCastException.
            return (UDefFieldGLRows) ZenreTix.Factory.ClassFactory.Create (typeof (UDefFieldGLRows));
        }

        public static async System.Threading.Tasks.Task<UDefFieldGLRows> GetFromCustomSearchAsync (ZenreTix.CRM.Rows.UDefFieldGLRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToUDefFieldGLRowsAsync (cancellationToken);
        }

        /// <summary>
        /// This is the only loader here that asks the sync method generator for a blocking twin.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UDefFieldGLRows> GetFromIdxUDefFieldIdAsync (System.Int32 uDefFieldId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await (new ZenreTix.CRM.Rows.UDefFieldGLRows.IdxUDefFieldId (uDefFieldId)).ToUDefFieldGLRowsAsync (cancellationToken);
        }

        public static async System.Threading.Tasks.Task<UDefFieldGLRows> GetFromIdxGroupIdAsync (System.Int32 groupId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await (new ZenreTix.CRM.Rows.UDefFieldGLRows.IdxGroupId (groupId)).ToUDefFieldGLRowsAsync (cancellationToken);
        }

        public static async System.Threading.Tasks.Task<UDefFieldGLRows> GetFromReaderAsync (ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.UDefFieldGLTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            UDefFieldGLRows result = UDefFieldGLRows.CreateNew ();

            // Reads until the reader has no more rows, so an empty result set gives an empty
            // collection; the reader is left open for the caller.
            while (await reader.ReadAsync (cancellationToken))
            {
                result.Add (ZenreTix.CRM.Rows.UDefFieldGLRow.GetFromReader (reader, tableInfo));
            }
            return result;
        }


        public new UDefFieldGLRow this [int index]
        {
            get
            {
                // Range checks and their exceptions come from the inner list; the cast relies on
                // every stored item being a UDefFieldGLRow.
                return (UDefFieldGLRow) _innerList [index];
            }
        }


        public int Add (UDefFieldGLRow row)
        {
            return base.Add (row);
        }

        /// <summary>
        /// Returns this so calls can be chained; a null sequence throws when the loop starts.
        /// </summary>
        public UDefFieldGLRows AddRange (IEnumerable<UDefFieldGLRow> rows)
        {
            foreach (UDefFieldGLRow r in rows)
                base.Add (r);

            return this;
        }

        public UDefFieldGLRow AddNew ()
        {
            // Going through CreateChild rather than the factory directly is what writes the index
            // key into the new row before it is added.
            UDefFieldGLRow row = (UDefFieldGLRow) CreateChild ();
            base.Add (row);
            return row;
        }

        public void Remove (UDefFieldGLRow row)
        {
            base.Remove (row);
        }

        protected override TableRowBase CreateChild ()
        {
            UDefFieldGLRow row = (UDefFieldGLRow) ZenreTix.Factory.ClassFactory.Create (typeof (UDefFieldGLRow));
            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes its key field and are
                // put back afterwards, so the key is set with no sentries attached.
                ZenreTix.CRM.Security.SentryCollection mySentries = base.RemoveSentriesFrom (row);
                _idx.UpdateRow (row);
                row.Sentries.Add (mySentries);
            }
            return row;
        }

        public UDefFieldGLRow [] ToArray ()
        {
            return (UDefFieldGLRow []) _innerList.ToArray (typeof (UDefFieldGLRow));
        }

        public override string ToString ()
        {
            StringBuilder sb = new StringBuilder ();
            // For 7 rows the text is "7 :", then the first five rows on their own lines, then a
            // line with "...".
            sb.AppendFormat ("{0} :", base.Count);

            for (int i = 0; i < Math.Min (5, base.Count); i++)
            {
                sb.AppendFormat ("{0}{1}", Environment.NewLine, this [i].ToString ());
            }
            if (base.Count > 5)
                sb.AppendFormat ("{0}...", Environment.NewLine);

            return sb.ToString ();
        }


        #region
        [ExcludeFromCodeCoverage]
        public abstract class UDefFieldGLRowsIdx : ZenreTix.CRM.Rows.UDefFieldGLRow.UDefFieldGLRowIdxBase
        {

        }
        #endregion

        #region
        [ExcludeFromCodeCoverage]
        public sealed class IdxUDefFieldId : ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx
        {
            /// <summary>
            /// Key value that both filters the query and is stamped on new rows.
            /// </summary>
            System.Int32 _uDefFieldId;

            public IdxUDefFieldId (System.Int32 uDefFieldId)
            {
                _uDefFieldId = (System.Int32) uDefFieldId;
            }

            public System.Int32 UDefFieldId
            {
                get
                {
                    return _uDefFieldId;
                }
                set
                {
                    _uDefFieldId = (System.Int32) value;
                    // Changing the key afterwards calls OnIndexChanged, so anything that depends
                    // on the index can respond.
                    OnIndexChanged ();
                }
            }

            public override void UpdateRow (TableRowBase baseRow)
            {
                ((UDefFieldGLRow) baseRow).UDefFieldId = _uDefFieldId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a query parameter rather than written into the SQL
                    // text.
                    return TableInfo.UDefFieldId.Equal (S.Parameter (_uDefFieldId));
                }
            }
        }
        #endregion

        #region
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx
        {
            /// <summary>
            /// Group key used the same way as _uDefFieldId in IdxUDefFieldId.
            /// </summary>
            System.Int32 _groupId;

            public IdxGroupId (System.Int32 groupId)
            {
                _groupId = (System.Int32) groupId;
            }

            public System.Int32 GroupId
            {
                get
                {
                    return _groupId;
                }
                set
                {
                    _groupId = (System.Int32) value;
                    // As with UDefFieldId, setting the key calls OnIndexChanged.
                    OnIndexChanged ();
                }
            }

            public override void UpdateRow (TableRowBase baseRow)
            {
                ((UDefFieldGLRow) baseRow).GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects rows whose GroupId column equals the stored value, passed as a
                    // parameter.
                    return TableInfo.GroupId.Equal (S.Parameter (_groupId));
                }
            }
        }
        #endregion

        #region
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch ()
                : base ()
            {
                // The order by is created up front and has no setter, so callers add sort terms to
                // this one object and OrderBy is never null.
                _orderBy = PrivateSelect.CreateOrderBy ();
            }

            /// <summary>
            /// An arbitrary restriction has no single key value to copy, so rows created through
            /// this index are left unchanged.
            /// </summary>
            public override void UpdateRow (TableRowBase row)
            {
                //nothing
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                    // called.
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
                // Setting this replaces any restriction built so far by RestrictionAnd or
                // RestrictionOr.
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

            public void RestrictionAnd (Restriction rightHandSide)
            {
                // The first call only stores its argument. Later calls wrap what is already there,
                // so order matters: And(a), then Or(b), then And(c) gives (a Or b) And c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And (rightHandSide);
            }

            /// <summary>
            /// Same seeding rule as RestrictionAnd, but later calls combine with Or.
            /// </summary>
            public void RestrictionOr (Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or (rightHandSide);
            }
        }
        #endregion
    }
    #endregion

}
