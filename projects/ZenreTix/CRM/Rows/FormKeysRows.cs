using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Framework;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Aggregate root for FormKeys rows</summary>
    [ExcludeFromCodeCoverage]
    public class FormKeysRows : TableRowsBase
    {
        ///<summary>*interlude</summary>
        internal FormKeysRows(FormKeysRow.FormKeysRowIdxBase idx) : base(idx) { }

    #region Iteration helpers

        ///<summary>
        ///	Calls the 'whatToDo' delegate foreach item in the collection
        ///</summary>
        ///<param name="whatToDo"></param>
        public void ForEach(Action<FormKeysRow> whatToDo)
        {
            // Runs over the live inner list, so whatToDo must not add or remove rows from this
            // collection.
            foreach (FormKeysRow row in _innerList)
                whatToDo(row);
        }

        ///<summary>
        ///	Returns the first matching item
        ///	(Formerly known as "Match()")
        ///</summary>
        ///<param name="condition"></param>
        public FormKeysRow Find(Predicate<FormKeysRow> condition)
        {
            foreach (FormKeysRow row in _innerList)
            {
                // Returns on the first match in list order; null when nothing matches or the
                // collection is empty.
                if (condition(row))
                    return row;
            }
            return null;
        }

        ///<summary>
        ///	Returns a new FormKeysRows collection with matching items
        ///</summary>
        ///<param name="condition"></param>
        public FormKeysRows FindAll(Predicate<FormKeysRow> condition)
        {
            // The result is a separate collection built through the factory, but it holds the same
            // row objects, not copies.
            FormKeysRows rows = CreateNew();
            foreach (FormKeysRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }

            return rows;
        }

    #endregion

    #region Parent Finders

        ///<summary>
        ///	Factory method that creates a new FormKeysRows collection
        ///</summary>
        public static FormKeysRows CreateNew()
        {
            // Goes through ClassFactory rather than the internal constructor so a registered
            // replacement type can be used.
            return (FormKeysRows)ClassFactory.Create(typeof(FormKeysRows));
        }

        public static async System.Threading.Tasks.Task<FormKeysRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToFormKeysRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<FormKeysRows> GetFromIdxFormKeyAsync(string formKey, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Uses the default search type; see InnerRestriction in IdxFormKey for how that turns
            // into an equality test.
            return await new IdxFormKey(formKey).ToFormKeysRowsAsync(cancellationToken);
        }

    #endregion

        ///<summary>Fills this collection with the data found by a 'findEverything' query</summary>
        public static async System.Threading.Tasks.Task<FormKeysRows> GetFromReaderAsync(SoDataReader reader, FormKeysTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            FormKeysRows rows = CreateNew();

            // Reads until the reader is exhausted; an empty result gives an empty collection, not
            // null.
            while (await reader.ReadAsync(cancellationToken))
            {
                rows.Add(FormKeysRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }

        /// <summary>[] operator (read-only)</summary>
        public FormKeysRow this[int index]
        {
            // Throws for an index outside 0..Count-1; there is no setter, so rows are changed only
            // through Add, AddNew and Remove.
            get { return (FormKeysRow)_innerList[index]; }
        }

        ///<summary>Type-specific addition method</summary>
        public new int Add(FormKeysRow row)
        {
            return base.Add(row);
        }

        ///<summary>Type-specific range addition method, returns 'this' to allow fluent code</summary>
        public FormKeysRows AddRange(IEnumerable<FormKeysRow> rows)
        {
            // Calls base.Add directly, bypassing the typed Add overload above.
            foreach (var row in rows)
                base.Add(row);
            return this;
        }

        ///<summary>Handy method to create a child row belonging to this dbload object</summary>
        ///<returns>A new row added to the end of the collection</returns>
        public FormKeysRow AddNew()
        {
            FormKeysRow formKeysRow = (FormKeysRow)CreateChild();
            base.Add(formKeysRow);
            return formKeysRow;
        }

        ///<summary>Removes a row from the collection and marks it deleted. Similar to 'YourRow.Delete()'</summary>
        ///<param name="row">Any row in the collection</param>
        public void Remove(FormKeysRow row)
        {
            base.Remove(row);
        }

        ///<summary>Creates a new child row, populated with the index criteria when an index is set</summary>
        protected override TableRowBase CreateChild()
        {
            var row = (FormKeysRow)ClassFactory.Create(typeof(FormKeysRow));

            if (_idx != null)
            {
                // The sentries are taken off while the index fills in key columns, then put back,
                // so filling those columns is not handled as a user edit of the new row.
                var sc = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sc);
            }
            return row;
        }

        ///<summary>*new - Converts the internal collection to an array of Row objects</summary>
        ///<returns>An array with all the rows</returns>
        public FormKeysRow[] ToArray()
        {
            // Copies into a new array; changing the array does not change the collection.
            return (FormKeysRow[])_innerList.ToArray(typeof(FormKeysRow));
        }

        ///<summary>
        ///	Returns a string description of the collection contents, delimited by newlines
        ///	(At most the first five rows are listed)
        ///</summary>
        public override string ToString()
        {
            StringBuilder Builder = new StringBuilder();
            Builder.AppendFormat("{0} :", Count);
            // Lists at most five rows; with 8 rows the output is "8 :", five row lines, then
            // "...".
            for (int Idx = 0; Idx < Math.Min(5, Count); Idx++)
                Builder.AppendFormat("{0}{1}", Environment.NewLine, this[Idx].ToString());

            if (Count > 5)
                Builder.AppendFormat("{0}...", Environment.NewLine);

            return Builder.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class FormKeysRowsIdx : FormKeysRow.FormKeysRowIdxBase
        {
            ///<summary>*new*interlude</summary>
            protected FormKeysRowsIdx() : base() { }
        }

        ///<summary>Performs an indexed search for a collection of FormKeys rows. To quickly find the row you are looking for, use one of the provided search indexes</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxFormKey : FormKeysRowsIdx
        {

        #region BoilerPlate Setup

            private string _formKey;
            private StringSearchType _formKeySearchType;
            /// <summary>
            /// With this constructor the search type stays at the enum default, which both switches
            /// below treat as their exact or fallback case.
            /// </summary>
            public IdxFormKey(string formKey) { _formKey = formKey; }
            public IdxFormKey(string formKey, StringSearchType formKeySearchType) { _formKey = formKey; _formKeySearchType = formKeySearchType; }

            ///<summary>Searches the [FormKeys.FormKey] column</summary>
            public string FormKey { get { return _formKey; } set { _formKey = value; OnIndexChanged(); } }

        #endregion
        #region Inner Row Abstract Overrides
            ///<summary>This is called by the base class when it needs a new child row for its collection.
            ///We want our child populated with the correct value for this index</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (FormKeysRow)baseRow;

        #region Populate Remaining Columns
            // Only an exact search sets FormKey on new rows; for prefix, suffix or contains the
            // value is a pattern part, not a whole key.
            switch( _formKeySearchType )
            {
                case StringSearchType.Exact :
                    row.FormKey = _formKey;
                    break;
            }
        #endregion
            } //- UpdateRow()

            ///<summary>*override</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

        #region Translate
            switch( _formKeySearchType )
            { 
                case StringSearchType.BeginsWith:
                    // The key is joined to the wildcard unescaped, so any % or _ inside it also
                    // acts as a wildcard.
                    restriction = TableInfo.FormKey.Like(S.Parameter(_formKey + "%"));
                    break;
                case StringSearchType.EndsWith:
                    restriction = TableInfo.FormKey.Like(S.Parameter("%" + _formKey));
                    break;
                case StringSearchType.Contains:
                    restriction = TableInfo.FormKey.Like(S.Parameter("%" + _formKey + "%"));
                    break;
                // Exact and any other type compare for equality, so wildcard characters in the
                // key match only themselves.
                default:
                    restriction = TableInfo.FormKey.Equal(S.Parameter(_formKey));
                    break;
            }
        #endregion

                    return restriction;
                } //- get InnerRestriction
            } //- InnerRestriction
        #endregion
        }

        ///<summary>Lets you write your own criteria.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FormKeysRowsIdx
        {
        #region BoilerPlate Setup

            #region Innards

            /// <summary>
            /// Null means no criteria were given; RestrictionAnd and RestrictionOr treat null as
            /// the start of a new chain.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            #endregion

            #region Ctor

            ///<summary>Set the restriction and orderBy properties to define the search</summary>
            public CustomSearch()
            {
                // Starts with an empty order-by from the private select so callers can add columns
                // through OrderBy without creating one.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion
        #endregion
        #region Inner Row Abstract Overrides

            ///<summary>This is called by the base class when it needs a new child row for its collection.
            ///A custom search does not populate the child row</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            ///<summary>*override</summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            ///<summary>*override</summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
        #endregion
        #region Properties

            ///<summary>The restriction</summary>
            public new Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            ///<summary>The orderBy instance with column references</summary>
            public new OrderBy OrderBy
            {
                get { return _orderBy; }
            }
        #endregion
        #region Restriction helpers

            ///<summary>Takes the current restriction and combines it with the given restriction</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the given restriction, so a chain can start with
                // either And or Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            ///<summary>Takes the current restriction and combines it with the given restriction</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps everything so far, so A, then And B, then Or C gives (A and B)
                // or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        #endregion
        }
    }
}
