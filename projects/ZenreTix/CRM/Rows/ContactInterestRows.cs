using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Text;
using ZenreTix.SDS;
using ZenreTix.Collections;
using ZenreTix.Xml;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Serializer;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Exceptions;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.DscAgreements;
using ZenreTix.CRM.Tags.Data;
using ZenreTix.CRM.Messages;
using SoCollections = ZenreTix.Collections;






namespace ZenreTix.CRM.Rows
{
    ///	<summary>
    ///	Represents zero or more rows in the ContactInterest table.
    ///	</summary>
    [ExcludeFromCodeCoverage]
    public partial class ContactInterestRows : TableRowsBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        ///
        /// <param name="idx">
        /// The idx.
        /// </param>
        ///
        /// <remarks>
        /// Never remove the Constructor!
        /// </remarks>
        internal ContactInterestRows(ContactInterestRow.ContactInterestRowIdxBase idx) :
            base(idx)
        {
        }

        ///	<summary>
        /// Perform the specified action for each row in the list.
        /// </summary>
        public void ForEach(Action<ContactInterestRow> whatToDo)
        {
            foreach (ContactInterestRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Find the first ContactInterestRow that satisfies the condition.
        /// </summary>
        public ContactInterestRow Find(Predicate<ContactInterestRow> condition)
        {
            foreach (ContactInterestRow row in _innerList)
            {
                // Rows are tested in list order and the search stops at the first match, so later
                // rows are never passed to the condition.
                if (condition(row))
                    return row;
            }
            // Null, not an exception, means no row matched; an empty collection also gives null.
            return null;
        }

        /// <summary>
        /// Find all the rows that satisfy the condition.
        /// </summary>
        public ContactInterestRows FindAll(Predicate<ContactInterestRow> condition)
        {
            // The result is a new collection holding the same row objects, so changes to a matched
            // row show in both collections.
            ContactInterestRows newList = ContactInterestRows.CreateNew();
            foreach (ContactInterestRow row in _innerList)
            {
                if (condition(row))
                    newList.Add(row);
            }
            return newList;
        }

        #region TableInfo


        /// <summary>
        /// Creates a new, empty ContactInterestRows through the class factory.
        /// </summary>
        ///
        /// <returns>
        /// Returns a new instance of ContactInterestRows.
        /// </returns>
        public static ContactInterestRows CreateNew()
        {
            // Creation goes through the class factory instead of the constructor, which needs an
            // index argument.
            return (ContactInterestRows)ClassFactory.Create(typeof(ContactInterestRows));
        }


        /// Gets a new ContactInterestRows object filled with ContactInterestRow rows found by searching the
        /// ContactInterest table with the supplied query.
        /// This collection can be searched for rows, but attempts to save the collection will do nothing.
        public static async System.Threading.Tasks.Task<ContactInterestRows> GetFromCustomSearchAsync(ContactInterestRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The query's restriction and ordering decide the SQL; with no restriction set, the
            // restriction used is null.
            return await query.ToContactInterestRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Gets a new ContactInterestRows object filled with ContactInterestRow rows found by searching the
        /// ContactInterest table with the supplied index criteria.  Hook into the created object's
        /// collection to save, or use it for queries.
        ///
        /// All properties must be set before getting items from the collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<ContactInterestRows> GetFromIdxCinterestIdxAsync(Int32 cinterestIdx, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxCinterestIdx(cinterestIdx).ToContactInterestRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a new ContactInterestRows object filled with ContactInterestRow rows found by searching the
        /// ContactInterest table with the supplied index criteria.  Hook into the created object's
        /// collection to save, or use it for queries.
        ///
        /// All properties must be set before getting items from the collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<ContactInterestRows> GetFromIdxStartDateAsync(DateTime startDate, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxStartDate(startDate).ToContactInterestRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a new ContactInterestRows object filled with ContactInterestRow rows found by searching the
        /// ContactInterest table with the supplied index criteria.  Hook into the created object's
        /// collection to save, or use it for queries.
        ///
        /// All properties must be set before getting items from the collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<ContactInterestRows> GetFromIdxEndDateAsync(DateTime endDate, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxEndDate(endDate).ToContactInterestRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a new ContactInterestRows object filled with ContactInterestRow rows found by searching the
        /// ContactInterest table with the supplied index criteria.  Hook into the created object's
        /// collection to save, or use it for queries.
        ///
        /// All properties must be set before getting items from the collection.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ContactInterestRows> GetFromIdxContactIdAsync(Int32 contactId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxContactId(contactId).ToContactInterestRowsAsync(cancellationToken);
        }
        #endregion
        #region Factory methods
        /// Gets a ContactInterestRows object filled with ContactInterestRow rows
        /// found by executing the supplied SoDataReader.  Designed for internal use only.
        public static async System.Threading.Tasks.Task<ContactInterestRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ContactInterestTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            ContactInterestRows returnValue = ContactInterestRows.CreateNew();
            // Rows are read until the reader is exhausted; an empty result gives an empty
            // collection, not null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current record, so it must be created before
                // the next ReadAsync moves the reader on.
                returnValue.Add(ContactInterestRow.GetFromReader(reader, tableInfo));
            }
            return returnValue;
        }


        #endregion

        ///	<summary>
        ///	ContactInterestRow indexer.
        ///	</summary>
        public ContactInterestRow this[int index]
        {
            // The cast assumes every stored item is a ContactInterestRow, which holds as long as
            // rows are added only through the typed methods.
            get { return (ContactInterestRow)_innerList[index]; }
        }

        ///	<summary>
        ///	Add a row to the list.
        ///	</summary>
        /// <returns>Index of the added ContactInterestRow.</returns>
        public int Add(ContactInterestRow row)
        {
            return base.Add(row);
        }

        ///	<summary>
        ///	Add multiple rows to the list. Chainable.
        ///	</summary>
        public ContactInterestRows AddRange(IEnumerable<ContactInterestRow> rows)
        {
            // Rows are added one at a time, so an exception partway through leaves the earlier
            // rows already in the collection.
            foreach (ContactInterestRow row in rows)
                this.Add(row);
            return this;
        }

        ///	<summary>
        ///	Creates a new instance of ContactInterestRow and adds it to the collection.
        ///	</summary>
        ///
        ///	<returns>A new instance of ContactInterestRow.</returns>
        public ContactInterestRow AddNew()
        {
            // CreateChild pre-fills the row from the index before it is added, so the row already
            // holds its key values when it joins the list.
            ContactInterestRow row = (ContactInterestRow)this.CreateChild();
            this.Add(row);
            return row;
        }

        ///	<summary>
        ///	Remove specified row from collection.
        ///	</summary>
        ///
        ///	<param name="row">
        ///	Row that should be removed from collection.
        ///	</param>
        public void Remove(ContactInterestRow row)
        {
            base.Remove(row);
        }

        // Internal use only.
        protected override TableRowBase CreateChild()
        {
            ContactInterestRow row = (ContactInterestRow)ClassFactory.Create(typeof(ContactInterestRow));
            // Without an index the new row keeps the defaults from the class factory; with one,
            // the row is pre-filled so it matches the search that produced this collection.
            if (_idx != null)
            {
                // The row's sentries are detached while the index writes its key values into the
                // row, then re-attached, so those assignments are not seen by the sentries as user
                // edits.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        ///	<summary>
        ///	Gets an array of ContactInterestRow objects stored in the list.
        ///	</summary>
        ///
        ///	<returns>
        ///	An array of ContactInterestRow objects.
        ///	</returns>
        public ContactInterestRow[] ToArray()
        {
            // The array is a copy; changing it does not change the collection, but its elements
            // are the same row objects.
            return (ContactInterestRow[])_innerList.ToArray(typeof(ContactInterestRow));
        }

        ///	<summary>
        ///	Produce a user readable summary of the collection.
        ///	</summary>
        ///	<returns>A string representing the most significant part of the collection</returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed; for 12 rows the text is "12 :" followed by five lines
            // and a line holding "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The ellipsis marks that rows beyond the first five were left out.
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }


        ///	<summary>
        ///	Base class for types of indices that can be used to search for ContactInterestRow.
                ///	</summary>
        [ExcludeFromCodeCoverage]
        public abstract class ContactInterestRowsIdx : ContactInterestRow.ContactInterestRowIdxBase
        {
            protected ContactInterestRowsIdx() { }

        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxCinterestIdx : ContactInterestRows.ContactInterestRowsIdx
        {
            Int32 _cinterestIdx;

            public IdxCinterestIdx(Int32 cinterestIdx)
            {
                _cinterestIdx = cinterestIdx;
            }

            public Int32 CinterestIdx
            {
                get { return _cinterestIdx; }
                // Setting the key tells the base index that its criteria changed.
                set { _cinterestIdx = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ContactInterestRow row = (ContactInterestRow)baseRow;

                row.CinterestIdx = _cinterestIdx;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.CinterestIdx.Equal(S.Parameter(_cinterestIdx));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxStartDate : ContactInterestRows.ContactInterestRowsIdx
        {
            DateTime _startDate;
            /// <summary>
            /// The one-argument constructor keeps this default, so it always searches for an exact
            /// match.
            /// </summary>
            DateTimeSearchType _startDateSearchType = DateTimeSearchType.Exact;
            public IdxStartDate(DateTime startDate)
            {
                _startDate = startDate;
            }
            public IdxStartDate(DateTime startDate, DateTimeSearchType startDateSearchType)
            {
                // None is rejected here because the restriction below has no branch for it and
                // would treat it as a range search.
                if (startDateSearchType == DateTimeSearchType.None)
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'startDateSearchType'.", typeof(DateTimeSearchType), startDateSearchType, true
                    );
                _startDate = startDate;
                _startDateSearchType = startDateSearchType;
            }

            public DateTime StartDate
            {
                get { return _startDate; }
                // Setting the date tells the base index that its criteria changed.
                set { _startDate = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ContactInterestRow row = (ContactInterestRow)baseRow;

                // Only an exact search names a single value; for a range search type there is no
                // one date to copy, so the row's StartDate is left as it is.
                if (_startDateSearchType == DateTimeSearchType.Exact) row.StartDate = _startDate;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Exact compares the stored value for equality; any other search type becomes
                    // an inclusive range from the start to the end time that DateTimeUtil derives
                    // from the date and the search type.
                    if (_startDateSearchType == DateTimeSearchType.Exact)
                        restriction = TableInfo.StartDate.Equal(S.Parameter(_startDate));
                    else
                        restriction = TableInfo.StartDate.Between(
                            S.Parameter(DateTimeUtil.GetStartTime(_startDate, _startDateSearchType)),
                            S.Parameter(DateTimeUtil.GetEndTime(_startDate, _startDateSearchType))
                        );

                    return restriction;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxEndDate : ContactInterestRows.ContactInterestRowsIdx
        {
            DateTime _endDate;
            /// <summary>
            /// The one-argument constructor keeps this default, so it always searches for an exact
            /// match.
            /// </summary>
            DateTimeSearchType _endDateSearchType = DateTimeSearchType.Exact;
            public IdxEndDate(DateTime endDate)
            {
                _endDate = endDate;
            }
            public IdxEndDate(DateTime endDate, DateTimeSearchType endDateSearchType)
            {
                // None is rejected here because the restriction below has no branch for it and
                // would treat it as a range search.
                if (endDateSearchType == DateTimeSearchType.None)
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'endDateSearchType'.", typeof(DateTimeSearchType), endDateSearchType, true
                    );
                _endDate = endDate;
                _endDateSearchType = endDateSearchType;
            }

            public DateTime EndDate
            {
                get { return _endDate; }
                // Setting the date tells the base index that its criteria changed.
                set { _endDate = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ContactInterestRow row = (ContactInterestRow)baseRow;

                // Only an exact search names a single value; for a range search type there is no
                // one date to copy, so the row's EndDate is left as it is.
                if (_endDateSearchType == DateTimeSearchType.Exact) row.EndDate = _endDate;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Exact compares the stored value for equality; any other search type becomes
                    // an inclusive range from the start to the end time that DateTimeUtil derives
                    // from the date and the search type.
                    if (_endDateSearchType == DateTimeSearchType.Exact)
                        restriction = TableInfo.EndDate.Equal(S.Parameter(_endDate));
                    else
                        restriction = TableInfo.EndDate.Between(
                            S.Parameter(DateTimeUtil.GetStartTime(_endDate, _endDateSearchType)),
                            S.Parameter(DateTimeUtil.GetEndTime(_endDate, _endDateSearchType))
                        );

                    return restriction;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxContactId : ContactInterestRows.ContactInterestRowsIdx
        {
            Int32 _contactId;

            public IdxContactId(Int32 contactId)
            {
                _contactId = contactId;
            }

            public Int32 ContactId
            {
                get { return _contactId; }
                // Setting the key tells the base index that its criteria changed.
                set { _contactId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ContactInterestRow row = (ContactInterestRow)baseRow;

                row.ContactId = _contactId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ContactId.Equal(S.Parameter(_contactId));
                }
            }
        }

        ///	<summary>
        /// Class that represents a custom search to use with ContactInterestRows.
        ///	</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ContactInterestRows.ContactInterestRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The ordering starts empty and is filled in by callers through the OrderBy
                // property, which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key values, so new rows created through it are left
            /// unchanged.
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
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets restriction for search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Setting the restriction does not call OnIndexChanged, unlike the key setters of
                // the other index types.
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets orderBy for search.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            ///	Adds additional search criteria.  Multiple criteria are ANDed together.
            /// </summary>
            /// <param name="rightHandSide">search criterias to add</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first criterion becomes the whole restriction, so there is no empty
                // left-hand side to combine with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                    return;
                }
            }


            /// <summary>
            ///	Adds additional search criteria using or. all previously added searches are ANDed together.
            /// </summary>

            /// <param name="rightHandSide">search criterias to add using or</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps the whole restriction built so far as the left side, so A, then
                // And B, then Or C gives (A and B) or C.
                if (_restriction == null) { _restriction = rightHandSide; return; }
                else { _restriction = _restriction.Or(rightHandSide); return; }
            }
        }
    }
}
