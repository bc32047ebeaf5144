using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is the table rows for row type CredentialsRow.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class CredentialsRows : TableRowsBase
    {
        #region Constructors

        /// <summary>
        /// This is a collection type that can contain zero or more 
        /// CredentialsRow rows.
        /// The ZenreTix.CRM.Rows.CredentialsRows class cannot be instantiated, publically.
        /// </summary>
        internal CredentialsRows(CredentialsRow.CredentialsRowIdxBase idx)
            : base(idx)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loops through every element of the collection and calls a delegate
        /// on each row.
        /// </summary>
        public void ForEach(Action<CredentialsRow> whatToDo)
        {
            // The delegate runs on the live inner list, so adding or removing rows from inside it
            // will break the enumeration.
            foreach (CredentialsRow r in _innerList)
            {
                // Call the method for each element in the enumeration.
                whatToDo(r);
            }
        }

        /// <summary>
        /// Finds the first CredentialsRow row that satisfies a particular condition.
        /// </summary>
        public CredentialsRow Find(Predicate<CredentialsRow> condition)
        {
            foreach (CredentialsRow possibleCandidate in _innerList)
            {
                // Execute the method body with current element from the enumeration that will
                // render a true / false value.
                if (condition(possibleCandidate))
                {
                    // Only the first match in list order is returned; later matches are ignored.
                    return possibleCandidate;
                }
            }
            // Returns null when the list is empty or nothing matches; it never throws for a
            // missing match.
            return null;
        }

        /// <summary>
        /// Finds all rows that satisfy a particular condition.
        /// </summary>
        /// <returns>
        /// A new CredentialsRows that contain all rows
        /// where the condition returns true.
        /// </returns>
        public CredentialsRows FindAll(Predicate<CredentialsRow> condition)
        {
            // Create an empty collection, that is of the same
            // category as the current collection.
            CredentialsRows selectedRows = CreateNew();

            // Matches are added to a separate new collection. The rows themselves are shared with
            // this list, not copied, and order is kept.
            foreach (CredentialsRow possibleCandidate in _innerList)
            {
                // Execute the method body with current element from the enumeration that will
                // render a true / false value.
                if (condition(possibleCandidate))
                {
                    selectedRows.Add(possibleCandidate);
                }
            }
            return selectedRows;
        }

        /// <summary>
        /// Creates a new ZenreTix.CRM.Rows.CredentialsRows object.
        /// </summary>
        public static CredentialsRows CreateNew()
        {
            // Built through the class factory rather than with new, so a registered replacement
            // type can be returned. The new collection has no index attached.
            return (CredentialsRows)ClassFactory.Create(typeof(CredentialsRows));
        }

        /// <summary>
        /// Does a search in the database and returns all rows that 
        /// meet the specified criteria.
        /// </summary>
        /// <returns>
        /// A ZenreTix.CRM.Rows.CredentialsRows 
        /// object that contain all matching rows.
        /// </returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<CredentialsRows> GetFromCustomSearchAsync(CredentialsRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToCredentialsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Does a search in the database and returns all rows that 
        /// meet the specified criteria.
        /// </summary>
        /// <returns>
        /// A ZenreTix.CRM.Rows.CredentialsRows 
        /// object that contain all matching rows.
        /// </returns>
        public static async System.Threading.Tasks.Task<CredentialsRows> GetFromIdxSearchNameAsync(string searchName, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new CredentialsRows.IdxSearchName(searchName).ToCredentialsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Does a search in the database and returns all rows that 
        /// meet the specified criteria.
        /// </summary>
        /// <returns>
        /// A ZenreTix.CRM.Rows.CredentialsRows 
        /// object that contain all matching rows.
        /// </returns>
        public static async System.Threading.Tasks.Task<CredentialsRows> GetFromIdxCredentialTypeAsync(string credentialType, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new CredentialsRows.IdxCredentialType(credentialType).ToCredentialsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Does a search in the database and returns all rows that 
        /// meet the specified criteria.
        /// </summary>
        /// <returns>
        /// A ZenreTix.CRM.Rows.CredentialsRows 
        /// object that contain all matching rows.
        /// </returns>
        public static async System.Threading.Tasks.Task<CredentialsRows> GetFromIdxCredentialTypePersonIdAsync(string credentialType, int personId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new CredentialsRows.IdxCredentialTypePersonId(credentialType, personId).ToCredentialsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Does a search in the database and returns all rows that 
        /// meet the specified criteria.
        /// </summary>
        /// <returns>
        /// A ZenreTix.CRM.Rows.CredentialsRows 
        /// object that contain all matching rows.
        /// </returns>
        public static async System.Threading.Tasks.Task<CredentialsRows> GetFromIdxCredentialTypeIsActiveAsync(string credentialType, CredentialUsage isActive, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new CredentialsRows.IdxCredentialTypeIsActive(credentialType, isActive).ToCredentialsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Does a search in the database and returns all rows that 
        /// meet the specified criteria.
        /// </summary>
        /// <returns>
        /// A ZenreTix.CRM.Rows.CredentialsRows 
        /// object that contain all matching rows.
        /// </returns>
        public static async System.Threading.Tasks.Task<CredentialsRows> GetFromReaderAsync(SoDataReader reader, CredentialsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            CredentialsRows rows = CredentialsRows.CreateNew();
            // Reads until the reader is exhausted, so an empty result gives an empty collection,
            // never null. The reader is left for the caller to dispose.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current record using the given table info,
                // so the reader's columns must match that table layout.
                rows.Add(CredentialsRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Gets a particular row based on index from the collection.
        /// </summary>
        public CredentialsRow this[int index]
        {
            get
            {
                // Throws for an index outside 0 to Count - 1. The cast fails if something other
                // than a CredentialsRow was put into the inner list.
                return (CredentialsRow)this._innerList[index];
            }
        }

        #endregion

        #region Modifying operations

        /// <summary>
        /// Adds an object to the end of the CredentialsRows.
        /// </summary>
        /// <returns>
        /// The CredentialsRows index at which the value has been added.
        /// </returns>
        public int Add(CredentialsRow row)
        {
            // Returns the position from the base list, so after Add(x) the expression this[result]
            // gives back x.
            return base.Add(row);
        }

        /// <summary>
        /// Add the elements of a collection to the end of the CredentialsRows.
        /// </summary>
        public CredentialsRows AddRange(IEnumerable<CredentialsRow> rows)
        {
            // Rows are added one at a time in enumeration order. Duplicates are kept, and a null
            // sequence fails before any row is added.
            foreach (CredentialsRow item in rows)
            {
                this.Add(item);
            }
            return this;
        }

        /// <summary>
        /// Create a new CredentialsRow row
        /// and add it to the end of the CredentialsRows.
        /// </summary>
        public CredentialsRow AddNew()
        {
            // CreateChild applies this list's index criteria, so a row returned from AddNew on a
            // filtered list already carries those values.
            CredentialsRow nr = (CredentialsRow)this.CreateChild();
            this.Add(nr);
            return nr;
        }

        /// <summary>
        /// Removes an object from the CredentialsRows.
        /// </summary>
        public void Remove(CredentialsRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Override of TableRowsBase.CreateChild
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            CredentialsRow cr = (CredentialsRow)ClassFactory.Create(typeof(CredentialsRow));
            // With an index attached, a new child is pre-filled with the index's criteria, so a
            // row added to a filtered list matches that filter. The sentries are taken off first
            // and put back afterwards, so the criteria assignments are made without the row's
            // sentries attached.
            if (_idx != null)
            {
                // The removed sentries must be restored to the same row in the next steps;
                // skipping that restore leaves the new row without them.
                SentryCollection removedSentries = RemoveSentriesFrom(cr);
                _idx.UpdateRow(cr);
                cr.Sentries.Add(removedSentries);
            }
            return cr;
        }

        #endregion

        #region Conversion operations

        /// <summary>
        /// Copies the CredentialsRows elements to a new CredentialsRow[] array.
        /// </summary>
        /// <returns>An CredentialsRow[] array containing copies of the elements of the CredentialsRows.</returns>
        public CredentialsRow[] ToArray()
        {
            // The array is new, but its elements are the same row objects, so changes to them are
            // seen through this list too.
            return (CredentialsRow[])this._innerList.ToArray(typeof(CredentialsRow));
        }

        /// <summary>
        /// Returns a String that represents the current CredentialsRows.
        /// </summary>
        /// <returns>A String that represents the current CredentialsRows.</returns>
        public override string ToString()
        {
            // Fill buffer, but only the 5 first rows, line by line.
            StringBuilder b = new StringBuilder();
            b.AppendFormat("{0} :", this.Count);
            // At most the first five rows are listed, so the text stays short for large lists. For
            // example, 7 rows gives "7 :" followed by five lines and then "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                b.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The ellipsis appears only when rows were left out, so exactly five rows gives no
            // "...".
            if (this.Count > 5)
            {
                b.AppendFormat("{0}...", Environment.NewLine);
            }
            return b.ToString();
        }

        #endregion

        #region Idx subclasses

        /// <summary>
        /// Base class for all generated index classes
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CredentialsRowsIdx : CredentialsRow.CredentialsRowIdxBase
        {
            /// <summary>
            /// Abstract index classes couldn't be objectified
            /// </summary>
            protected CredentialsRowsIdx() { }
        }

        /// <summary>
        /// Use this class if you need only rows with a certain Credentials.SearchName value.
        /// </summary>

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxSearchName : CredentialsRows.CredentialsRowsIdx
        {
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxSearchName class
            /// </summary>
            public IdxSearchName(string searchName)
            {
                this._searchName = searchName;
            }
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxSearchName class
            /// </summary>
            public IdxSearchName(string searchName, StringSearchType searchNameSearchType)
            {
                this._searchName = searchName;
                this._searchNameSearchType = searchNameSearchType;
            }

            private string _searchName;
            private StringSearchType _searchNameSearchType;

            /// <summary>
            /// Gets or sets the value for the restricting SearchName.
            /// Setting it to another value means next time the query is executed, 
            /// it will use that new value instead.
            /// </summary>
            public string SearchName
            {
                get { return this._searchName; }
                // Raising the change notice after storing the value means any listener already
                // sees the new value.
                set { this._searchName = value; this.OnIndexChanged(); }

            }
            /// <summary>
            /// Update the row with the own criteria. E.g. AppointmentRow.EndTime = this._Date.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CredentialsRow row = (CredentialsRow)baseRow;
                // Only an exact-match search names one definite value to copy into a new row. For
                // StartsWith, EndsWith and Contains the stored text is only a pattern fragment, so
                // the row's SearchName is left as created.
                if (_searchNameSearchType == StringSearchType.Exact)
                {
                    row.SearchName = _searchName;

                }
            }

            /// <summary>
            /// Returns a logical restriction that can be used by the Select-function to download
            /// the matching rows from the database.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction r = null;
                    switch (_searchNameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // The wildcard is added here, so a caller passing "abc" gets the
                            // pattern "abc%". Any % or _ already in the value is passed through
                            // and also acts as a wildcard.
                            r = TableInfo.SearchName.Like(S.Parameter(_searchName + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            r = TableInfo.SearchName.Like(S.Parameter("%" + _searchName));
                            break;
                        case StringSearchType.Contains:
                            r = TableInfo.SearchName.Like(S.Parameter("%" + _searchName + "%"));
                            break;
                        default:
                            // Equals and any other search type end up here, and the value still
                            // goes through LIKE rather than an equality test, so wildcard
                            // characters in it still match patterns. With an empty value and
                            // StartsWith, the pattern is just "%", which matches every non-null
                            // value.
                            r = TableInfo.SearchName.Like(S.Parameter(_searchName));
                            break;

                    }
                   return r;
                }
            }
        }

        /// <summary>
        /// Use this class if you need only rows with a certain Credentials.CredentialType value.
        /// </summary>

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCredentialType : CredentialsRows.CredentialsRowsIdx
        {
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxCredentialType class
            /// </summary>
            public IdxCredentialType(string credentialType)
            {
                this._credentialType = credentialType;
            }
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxCredentialType class
            /// </summary>
            public IdxCredentialType(string credentialType, StringSearchType credentialTypeSearchType)
            {
                this._credentialType = credentialType;
                this._credentialTypeSearchType = credentialTypeSearchType;
            }

            private string _credentialType;
            private StringSearchType _credentialTypeSearchType;

            /// <summary>
            /// Gets or sets the value for the restricting CredentialType.
            /// Setting it to another value means next time the query is executed, 
            /// it will use that new value instead.
            /// </summary>
            public string CredentialType
            {
                get { return this._credentialType; }
                set { this._credentialType = value; this.OnIndexChanged(); }

            }
            /// <summary>
            /// Update the row with the own criteria. E.g. AppointmentRow.EndTime = this._Date.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CredentialsRow row = (CredentialsRow)baseRow;
                // Same rule as the name index: only an exact-match search copies its value into a
                // new row, because the other search types hold only a fragment.
                if (_credentialTypeSearchType == StringSearchType.Exact)
                {
                    row.CredentialType = _credentialType;

                }
            }

            /// <summary>
            /// Returns a logical restriction that can be used by the Select-function to download
            /// the matching rows from the database.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction r = null;
                    switch (_credentialTypeSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // For example, "Sys" with StartsWith becomes the pattern "Sys%".
                            // EndsWith and Contains put the % on the other side or on both sides.
                            r = TableInfo.CredentialType.Like(S.Parameter(_credentialType + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            r = TableInfo.CredentialType.Like(S.Parameter("%" + _credentialType));
                            break;
                        case StringSearchType.Contains:
                            r = TableInfo.CredentialType.Like(S.Parameter("%" + _credentialType + "%"));
                            break;
                        default:
                            // Both the default case and Equals use LIKE with the value unchanged.
                            r = TableInfo.CredentialType.Like(S.Parameter(_credentialType));
                            break;

                    }
                   return r;
                }
            }
        }

        /// <summary>
        /// Use this class if you need only rows with a certain Credentials.CredentialType and Credentials.PersonId value.
        /// </summary>

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCredentialTypePersonId : CredentialsRows.CredentialsRowsIdx
        {
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxCredentialTypePersonId class
            /// </summary>
            public IdxCredentialTypePersonId(string credentialType, int personId)
            {
                this._credentialType = credentialType;
                this._personId = personId;
            }
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxCredentialTypePersonId class
            /// </summary>
            public IdxCredentialTypePersonId(string credentialType, StringSearchType credentialTypeSearchType, int personId)
            {
                this._credentialType = credentialType;
                this._credentialTypeSearchType = credentialTypeSearchType;
                this._personId = personId;
            }

            private string _credentialType;
            private StringSearchType _credentialTypeSearchType;
            private int _personId;

            /// <summary>
            /// Gets or sets the value for the restricting CredentialType.
            /// Setting it to another value means next time the query is executed, 
            /// it will use that new value instead.
            /// </summary>
            public string CredentialType
            {
                get { return this._credentialType; }
                set { this._credentialType = value; this.OnIndexChanged(); }

            }
            /// <summary>
            /// Gets or sets the value for the restricting PersonId.
            /// Setting it to another value means next time the query is executed, 
            /// it will use that new value instead.
            /// </summary>
            public int PersonId
            {
                get { return this._personId; }
                set { this._personId = value; this.OnIndexChanged(); }
            }
            /// <summary>
            /// Update the row with the own criteria. E.g. AppointmentRow.EndTime = this._Date.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CredentialsRow row = (CredentialsRow)baseRow;
                // The credential type is copied only for exact matches, but PersonId below is
                // always copied, because it is always compared with Equal in the restriction.
                if (_credentialTypeSearchType == StringSearchType.Exact)
                {
                    row.CredentialType = _credentialType;

                }
                row.PersonId = _personId;
            }

            /// <summary>
            /// Returns a logical restriction that can be used by the Select-function to download
            /// the matching rows from the database.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction r = null;
                    switch (_credentialTypeSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            r = TableInfo.CredentialType.Like(S.Parameter(_credentialType + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            r = TableInfo.CredentialType.Like(S.Parameter("%" + _credentialType));
                            break;
                        case StringSearchType.Contains:
                            r = TableInfo.CredentialType.Like(S.Parameter("%" + _credentialType + "%"));
                            break;
                        default:
                            r = TableInfo.CredentialType.Like(S.Parameter(_credentialType));
                            break;

                    }
                   // The person filter is always combined with AND onto the type pattern, so both
                   // conditions must hold. r is never null here, because every branch of the
                   // switch assigns it.
                   r = r.And(TableInfo.PersonId.Equal(S.Parameter(_personId)));
                   return r;
                }
            }

        }
        /// <summary>
        /// Use this class if you need only rows with a certain Credentials.CredentialType and Credentials.IsActive value.
        /// </summary>

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCredentialTypeIsActive : CredentialsRows.CredentialsRowsIdx
        {
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxCredentialTypeIsActive class
            /// </summary>
            public IdxCredentialTypeIsActive(string credentialType, CredentialUsage isActive)
            {
                this._credentialType = credentialType;
                this._isActive = isActive;
            }
            /// <summary>
            /// Creates new instance of the ZenreTix.CRM.Rows.CredentialsRows.IdxCredentialTypeIsActive class
            /// </summary>
            public IdxCredentialTypeIsActive(string credentialType, StringSearchType credentialTypeSearchType, CredentialUsage isActive)
            {
                this._credentialType = credentialType;
                this._credentialTypeSearchType = credentialTypeSearchType;
                this._isActive = isActive;
            }

            private string _credentialType;
            private StringSearchType _credentialTypeSearchType;
            private CredentialUsage _isActive;

            /// <summary>
            /// Gets or sets the value for the restricting CredentialType.
            /// Setting it to another value means next time the query is executed, 
            /// it will use that new value instead.
            /// </summary>
            public string CredentialType
            {
                get { return this._credentialType; }
                set { this._credentialType = value; this.OnIndexChanged(); }

            }
            /// <summary>
            /// Gets or sets the value for the restricting IsActive.
            /// Setting it to another value means next time the query is executed, 
            /// it will use that new value instead.
            /// </summary>
            public CredentialUsage IsActive
            {
                get { return this._isActive; }
                set { this._isActive = value; this.OnIndexChanged(); }
            }
            /// <summary>
            /// Update the row with the own criteria. E.g. AppointmentRow.EndTime = this._Date.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CredentialsRow row = (CredentialsRow)baseRow;
                // The credential type is copied only for exact matches, but IsActive below is
                // always set, because the restriction always compares it with Equal.
                if (_credentialTypeSearchType == StringSearchType.Exact)
                {
                    row.CredentialType = _credentialType;

                }
                row.IsActive = _isActive;
            }

            /// <summary>
            /// Returns a logical restriction that can be used by the Select-function to download
            /// the matching rows from the database.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction r = null;
                    switch (_credentialTypeSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            r = TableInfo.CredentialType.Like(S.Parameter(_credentialType + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            r = TableInfo.CredentialType.Like(S.Parameter("%" + _credentialType));
                            break;
                        case StringSearchType.Contains:
                            r = TableInfo.CredentialType.Like(S.Parameter("%" + _credentialType + "%"));
                            break;
                        default:
                            r = TableInfo.CredentialType.Like(S.Parameter(_credentialType));
                            break;

                    }
                   // The active-status condition is ANDed onto the type pattern. Every switch
                   // branch assigns r, so it is non-null before And is called.
                   r = r.And(TableInfo.IsActive.Equal(S.Parameter(_isActive)));
                   return r;
                }
            }

        }
        /// <summary>
        /// The custom search class for Credentials.
        /// Here's an example of usage:
        /// <code>
        /// 
        /// CredentialsRows.CustomSearch query = new CredentialsRows.CustomSearch();
        /// query.OrderBy.Add(query.xx);
        /// query.RestrictionAnd(query.xx.Equal("Superman"));
        /// 
        /// CredentialsRows rows = await query.ToCredentialsRowsAsync();
        /// </code>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CredentialsRows.CredentialsRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// <b>Advanced.</b>  Creates a new instance of the 
            /// CredentialsRows.CustomSearch class.
            /// </summary>
            /// 
            public CustomSearch()
            {
                // The OrderBy object is created once here and handed out by both OrderBy and
                // InnerOrderBy. Entries added through the public property are the ones that sort
                // the query.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// <b>Advanced.</b>  Not applicable to this search type.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// <b>Advanced.</b>  
            /// Returns the restriction set up for this search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // This can be null until a restriction is set or added; what a null restriction
                // means to the query is decided by the base class.
                get { return this._restriction; }
            }

            /// <summary>
            /// <b>Advanced.</b>  
            /// Returns the ordering set up for this search.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// <b>Advanced.</b>
            /// Gets or sets the restrictions of this search.  Used to
            /// set up queries like 
            /// <code>
            /// select * from Contact
            /// where SomeColumn = 4
            /// </code>
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning here replaces everything built so far with RestrictionAnd or
                // RestrictionOr; it does not combine with it.
                set { _restriction = value; }
            }

            /// <summary>
            /// <b>Advanced.</b>
            /// Gets the OrderBy object which you can use to sort the results
            /// of the search, like, 
            /// <code>
            /// Search.OrderBy.Add(Search.PersonTable.Name);
            /// </code>
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// <b>Advanced.</b>
            /// Adds a restriction on the query, combined with AND to the existing restrictions.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, so there is no empty
                // left-hand side to combine with.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// <b>Advanced.</b>
            /// Adds a restriction on the query, combined with OR to the existing restrictions.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps the restriction built so far. For example, And(a) then Or(b)
                // gives (a AND b)... more precisely (a) OR b, and a later And(c) gives ((a) OR b)
                // AND c. The nesting follows call order, not operator precedence.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
