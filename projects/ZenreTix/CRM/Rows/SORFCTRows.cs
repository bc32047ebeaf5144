using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    public class SORFCTRows : TableRowsBase
    {
        #region Constructors

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="idx"></param>
        internal SORFCTRows(SORFCTRow.SORFCTRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Internal constructor, that loads rows from the database
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="tableRowHandlerFactory"></param>
        internal SORFCTRows(SORFCTRow.SORFCTRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }
        #endregion

        #region Collection iteration

        /// <summary>
        /// Perform the specified delegate on each item in the list.
        /// This is overridden in order to make the delegate take 
        /// SORFCTRow as parameter instead of TableRowBase
        /// </summary>
        /// <param name="whatToDo"></param>
        public void ForEach(Action<SORFCTRow> whatToDo)
        {
            foreach (SORFCTRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds an instance of class SORFCTRow in rows.
        /// </summary>
        /// <param name="condition">Condition to match.</param>
        /// <returns>SORFCTRow instance matching specified condition or null if no instance matches the condition.</returns>
        public new SORFCTRow Find(Predicate<SORFCTRow> condition)
        {
            foreach (SORFCTRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }


        /// <summary>
        /// Finds all instances of class SORFCTRow in rows.
        /// </summary>
        /// <param name="condition">Condition to match.</param>
        /// <returns>Rows instance containing all SORFCTRow instances matching specified condition.</returns>
        public SORFCTRows FindAll(Predicate<SORFCTRow> condition)
        {
            // The result is a new, unindexed collection that holds the same row objects, not
            // copies.
            SORFCTRows result = CreateNew();
            foreach (SORFCTRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        #endregion

        #region CreateNew and GetFromIdx methods

        /// <summary>
        /// Creates a new instance of class SORFctRows 
        /// </summary>
        /// <returns>A new instance of class SORFCTRows</returns>
        public static new SORFCTRows CreateNew()
        {
            return (SORFCTRows)ClassFactory.Create(typeof(SORFCTRows));
        }

        /// <summary>
        /// Fills SORFCTRows using a custom search.
        /// </summary>
        /// <param name="query">CustomSearch instance that defined the rows to be filled.</param>
        /// <returns>The filled rows.</returns>
        public static SORFCTRows GetFromCustomSearch(CustomSearch query)
        {
            // As with the index lookups, the conversion of the search into rows is what runs the
            // query.
            return (SORFCTRows)query;
        }

        /// <summary>
        /// Fills SORFCTRows using index IdxSORSectionId
        /// </summary>
        /// <param name="sORSectionId">Index parameter value</param>
        /// <returns>The filled rows.</returns>
        public static SORFCTRows GetFromIdxSORSectionId(int sORSectionId)
        {
            // The index object is converted to the rows type, and that conversion is where the
            // rows get filled for this section id.
            return (SORFCTRows)new IdxSORSectionId(sORSectionId);
        }

        /// <summary>
        /// Fills SORFCTRows using index IdxFieldType
        /// </summary>
        /// <param name="fieldType">Index parameter value</param>
        /// <returns>The filled rows.</returns>
        public static SORFCTRows GetFromIdxFieldType(short fieldType)
        {
            return (SORFCTRows)new IdxFieldType(fieldType);
        }

        /// <summary>
        /// Obtain an instance of SORFCTRows filled with the requested data.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns>Data from reader will be obtained from the tableInfo specified.</returns>
        public static SORFCTRows GetFromReader(SoDataReader reader, SORFCTTableInfo tableInfo)
        {
            SORFCTRows result = CreateNew();
            while (reader.Read())
            {
                result.Add(SORFCTRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion


        #region Collection access
        public new SORFCTRow this[int index]
        {
            // The cast assumes every stored item is an SORFCTRow, as CreateChild ensures.
            get { return (SORFCTRow)_innerList[index]; }
        }

        public int Add(SORFCTRow row)
        {
            return base.Add(row);
        }

        public SORFCTRows AddRange(IEnumerable<SORFCTRow> rows)
        {
            foreach (var row in rows)
            {
                // Each row goes straight to the base Add, and the same collection is returned so
                // calls can be chained.
                base.Add(row);
            }
            return this;
        }

        public SORFCTRow AddNew()
        {
            SORFCTRow row = (SORFCTRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(SORFCTRow row)
        {
            base.Remove(row);
        }
        #endregion

        /// <summary>
        /// Creates a non-strongly typed TableRowBase child of corresponding type to this class.
        /// Every time this method is called from within this class, it can be assumed that each
        /// item in _inner list is an instance of SORFCTRow or of type derived from SORFCTRow.
        /// </summary>
        /// <returns>A new instance of SORFCTRow.</returns>
        protected override TableRowBase CreateChild()
        {
            SORFCTRow result = (SORFCTRow)ClassFactory.Create(typeof(SORFCTRow));

            // Collections made without an index leave new rows unstamped.
            if (_idx != null)
            {
                // The parent's sentries are taken off the new row before the index stamps its key
                // value on it, then added back. This keeps that assignment from going through the
                // sentries.
                SentryCollection parentSentries = RemoveSentriesFrom(result);

                // A row created through an index-bound collection is given that index's key value.
                // For example, a collection from IdxSORSectionId(7) yields new rows with
                // SORSectionId set to 7.
                _idx.UpdateRow(result);

                result.Sentries.Add(parentSentries);
            }
            return result;
        }

        /// <summary>
        /// Returns strongly typed array of this class.
        /// </summary>
        public SORFCTRow[] ToArray()
        {
            return (SORFCTRow[])_innerList.ToArray(typeof(SORFCTRow));
        }

        #region Idx Classes

        public abstract class SORFCTRowsIdx : SORFCTRow.SORFCTRowIdxBase
        {
            protected SORFCTRowsIdx() { }
        }


        public sealed class IdxSORSectionId : SORFCTRowsIdx
        {
            private int _sORSectionId;

            public IdxSORSectionId(int sORSectionId)
            {
                this._sORSectionId = sORSectionId;
            }

            public int SORSectionId
            {
                get { return _sORSectionId; }
                set
                {
                    _sORSectionId = value;
                    // Changing the key raises the index-changed notification, which plain
                    // constructor assignment does not.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SORFCTRow row = (SORFCTRow)baseRow;
                row.SORSectionId = _sORSectionId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SORSectionId.Equal(S.Parameter(_sORSectionId));
                }
            }
        }

        public sealed class IdxFieldType : SORFCTRowsIdx
        {
            private short _fieldType;

            public IdxFieldType(short fieldType)
            {
                this._fieldType = fieldType;
            }

            public short FieldType
            {
                get { return _fieldType; }
                set
                {
                    _fieldType = value;
                    // As with the section id, only the setter raises the index-changed
                    // notification.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SORFCTRow row = (SORFCTRow)baseRow;
                row.FieldType = _fieldType;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The short key is passed as an int parameter.
                    return TableInfo.FieldType.Equal(S.Parameter((int)_fieldType));
                }
            }
        }

        public sealed class CustomSearch : SORFCTRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The search starts with an empty order, so callers can add sort terms through
                // OrderBy without a null check.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // A custom search has no single key to copy, so new rows are left unchanged.
                return; // - Not Possible
            }

            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole restriction. Later ones are combined
                // with And onto it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Or wraps the whole restriction built so far, so the order of And and Or calls
                // decides the grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion

        /// <summary>
        /// Gets a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            // Only the first five rows are listed, and "..." marks that more follow.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                builder.AppendFormat("{0}...", Environment.NewLine);

            return builder.ToString();
        }
    }
}
