using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    ///<Summary>
    ///<para>
    /// Logical grouping of a number of <see cref="KbCategoryLogRow">KbCategoryLogRows</see>
    ///</para>
    ///</Summary>
    [ExcludeFromCodeCoverage]
    public class KbCategoryLogRows : TableRowsBase
    {
        #region KbCategoryLogRows
        /// <summary>
        /// The index decides which rows this collection holds and is applied to every row created
        /// through AddNew.
        /// </summary>
        internal KbCategoryLogRows(KbCategoryLogRow.KbCategoryLogRowIdxBase idx)
           : base(idx) { }
        ///<Summary>
        ///<para>
        /// Executes <paramref name="whatToDo"/> on the <see cref="KbCategoryLogRow">KbCategoryLogRows</see> in <see cref="KbCategoryLogRows">KbCategoryLogRows</see>.
        ///</para>
        ///</Summary>
        public void ForEach(Action<KbCategoryLogRow> whatToDo)
        {
            foreach (KbCategoryLogRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        ///<Summary>
        ///<para>
        /// Finds the first <see cref="KbCategoryLogRow">KbCategoryLogRow</see> in <c>KbCategoryLogRows</c> for which <paramref name="condition"/> is true.
        ///</para>
        ///</Summary>
        public KbCategoryLogRow Find(Predicate<KbCategoryLogRow> condition)
        {
            foreach (KbCategoryLogRow row in _innerList)
            {
                // Returns at the first match in list order, or null when nothing matches or the
                // collection is empty.
                if (condition(row))
                    return row;
            }
            return null;
        }
        ///<Summary>
        ///<para>
        /// Finds all <see cref="KbCategoryLogRow">KbCategoryLogRows</see> in <c>KbCategoryLogRows</c> for which <paramref name="condition"/> is true.
        ///</para>
        ///</Summary>
        public KbCategoryLogRows FindAll(Predicate<KbCategoryLogRow> condition)
        {
            // The result is a new collection made through the class factory, so it holds no index;
            // rows created in it are not stamped with this collection's key.
            KbCategoryLogRows rows = (KbCategoryLogRows)CreateNew();
            foreach (KbCategoryLogRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }
        #endregion // KbCategoryLogRows
        
        #region CreateNew
        ///<Summary>
        ///<para>
        /// Creates an empty <see cref="KbCategoryLogRows">KbCategoryLogRows</see>.
        ///</para>
        ///</Summary>
        public static KbCategoryLogRows CreateNew()
        {
            // Created through the class factory rather than new, so a registered subclass can be
            // returned in place of this type; the cast fails if the factory gives an unrelated
            // type.
            return (KbCategoryLogRows)ZenreTix.Factory.ClassFactory.Create(typeof(KbCategoryLogRows));
        }
        #endregion // CreateNew
        #region Generated BusinessRules/ZenreTix.CRM.Rows/RowCollections/KbCategoryLogRows.cs
        [ExcludeFromCodeCoverage]
        public abstract class KbCategoryLogRowsIdx : KbCategoryLogRow.KbCategoryLogRowIdxBase
        {
            /// <summary>
            /// Base for the lookup keys below; each key supplies the restriction used to load rows
            /// and the values stamped onto rows it creates.
            /// </summary>
            protected KbCategoryLogRowsIdx() : base() {}
        }

        ///<Summary>
        ///<para>
        /// Gets <see cref="KbCategoryLogRows">KbCategoryLogRows</see> from <see cref="ZenreTix.CRM.Data.KbCategoryLogTableInfo">KbCategoryLog</see> using <paramref name="query"/>.
        ///</para>
        ///</Summary>
        public static async System.Threading.Tasks.Task<KbCategoryLogRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToKbCategoryLogRowsAsync(cancellationToken);
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxKbCategoryId : KbCategoryLogRows.KbCategoryLogRowsIdx
        {
            private Int32 _kbCategoryId;

            public IdxKbCategoryId(Int32 kbCategoryId)
            {
                _kbCategoryId = kbCategoryId;
            }

            public Int32 KbCategoryId
            {
                get { return _kbCategoryId; }
                set
                {
                    _kbCategoryId = value;
                    // Changing the key raises OnIndexChanged so the owning collection can react;
                    // setting the constructor argument does not.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Stamps the key onto a new row so it matches the restriction it was loaded by.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbCategoryLogRow)baseRow).KbCategoryId = _kbCategoryId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.KbCategoryId.Equal(S.Parameter(_kbCategoryId)); }
            }
        }

        ///<Summary>
        ///<para>
        /// Retrieve <see cref="KbCategoryLogRows">KbCategoryLogRows</see> from <see cref="KbCategoryLogRow">KbCategoryLogRows</see>&nbsp;for logged operations.
        ///</para>
        ///</Summary>
        public static async System.Threading.Tasks.Task<KbCategoryLogRows> GetFromIdxKbCategoryIdAsync(Int32 kbCategoryId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await (new CRM.Rows.KbCategoryLogRows.IdxKbCategoryId(kbCategoryId)).ToKbCategoryLogRowsAsync(cancellationToken);
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxUserId : KbCategoryLogRows.KbCategoryLogRowsIdx
        {
            private Int32 _userId;

            public IdxUserId(Int32 userId)
            {
                _userId = userId;
            }

            public Int32 UserId
            {
                get { return _userId; }
                set
                {
                    _userId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbCategoryLogRow)baseRow).UserId = _userId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.UserId.Equal(S.Parameter(_userId)); }
            }
        }

        ///<Summary>
        ///<para>
        /// Retrieve <see cref="KbCategoryLogRows">KbCategoryLogRows</see> from <see cref="KbCategoryLogRow">KbCategoryLogRows</see>&nbsp;for logged operations.
        ///</para>
        ///</Summary>
        public static async System.Threading.Tasks.Task<KbCategoryLogRows> GetFromIdxUserIdAsync(Int32 userId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await (new CRM.Rows.KbCategoryLogRows.IdxUserId(userId)).ToKbCategoryLogRowsAsync(cancellationToken);
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbCategoryLogRows.KbCategoryLogRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Starts with an empty order by that callers fill through OrderBy, and with no
            /// restriction at all.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so rows created under it are left as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set or combined.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            ///<Summary>
            ///<para>
            ///A custom restriction for a query
            ///</para>
            ///</Summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            ///<Summary>
            ///<para>
            ///Joins the current restriction to the supplied restriction using the AND operator. 
            ///If the current restriction is null, it defaults to the supplied restriction.
            ///</para>
            ///</Summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so combining A, then B with And,
                    // then C with Or yields (A and B) or C; And and Or are applied in call order,
                    // not by precedence.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            ///<Summary>
            ///<para>
            ///Joins the current restriction to the supplied restriction using the OR operator. 
            ///If the current restriction is null, it defaults to the supplied restriction.
            ///</para>
            ///</Summary>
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

        /// <summary>
        /// Used internally by ZenreTix to create rows in a <see cref="ZenreTix.CRM.Rows.KbCategoryLogRow" />.<br/>
        /// The reader can be created by <see cref="ZenreTix.CRM.Data.KbCategoryLogTableInfo.GetReader()"/>.<br/>
        /// The tableInfo can be found by <see cref="ZenreTix.DatabaseSchema.GetTableInfo(System.String)"/> using the tablename and checking for nullity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static async System.Threading.Tasks.Task<KbCategoryLogRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.KbCategoryLogTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            // Reads until the reader is exhausted and returns an empty collection when there are
            // no rows; the reader is not closed here.
            var result = CreateNew();
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(ZenreTix.CRM.Rows.KbCategoryLogRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Indexer for the KbCategoryLogRows collection
        /// </summary>
        public new KbCategoryLogRow this[int index]
        {
            get { return (KbCategoryLogRow)_innerList[index]; }
        }
        /// <summary>
        /// Adds an instance to the collection
        /// </summary>
        public int Add(KbCategoryLogRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds the instances to the collection
        /// </summary>
        public KbCategoryLogRows AddRange(System.Collections.Generic.IEnumerable<KbCategoryLogRow> rows)
        {
            foreach(KbCategoryLogRow row in rows)
            {
                // Goes straight to the base Add, so the index is not applied and the rows keep
                // their own key values.
                base.Add(row);
            }
            return this;
        }
        /// <summary>
        /// Creates a new child and adds it to the collection
        /// </summary>
        public KbCategoryLogRow AddNew()
        {
            // Creates the row through CreateChild, so it already carries the index key before it
            // is added.
            var row = (KbCategoryLogRow)CreateChild();
            base.Add(row);
            return row;
        }
        /// <summary>
        /// Remove a row from row array
        /// </summary>
        public void Remove(KbCategoryLogRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new instance of T
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var row = (KbCategoryLogRow)ClassFactory.Create(typeof(KbCategoryLogRow));
            if (_idx != null)
            {
                // The sentries are taken off while the index writes its key, then put back, so
                // setting the key is not checked by them.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        #region ToArray method
        /// <summary>
        /// Get a typed array of the rows.
        /// </summary>
        public KbCategoryLogRow[] ToArray()
        {
            // Copies the list into a new typed array; later changes to the collection do not reach
            // it.
            return (KbCategoryLogRow[])_innerList.ToArray(typeof(KbCategoryLogRow));
        }
        #endregion

        /// <summary>
        /// Limits the print out to avoid creating large strings.
        /// </summary>
        public override string ToString()
        {
            var printer = new System.Text.StringBuilder();
            printer.AppendFormat("{0} :", Count);
            // Prints at most five rows, then an ellipsis when there are more, so a large
            // collection gives a short string; for eight rows the output is the count, five rows
            // and "...".
            for(int i = 0; i < System.Math.Min(5, Count); i++)
            {
                printer.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if(Count > 5)
            {
                printer.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return printer.ToString();
        }
        #endregion // Generated BusinessRules/ZenreTix.CRM.Rows/RowCollections/KbCategoryLogRows.cs
    }
}
