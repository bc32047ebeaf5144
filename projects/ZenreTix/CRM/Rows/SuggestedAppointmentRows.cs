/*
 * A typed collection of SuggestedAppointmentRow objects built on TableRowsBase, with nested index
 * classes that each describe how to select rows. Each index supplies a SQL restriction for loading
 * rows and an UpdateRow that copies its key values into rows created later through AddNew. The
 * static GetFrom methods build an index and hand it to ToSuggestedAppointmentRowsAsync, while
 * GetFromReaderAsync fills a collection straight from an open reader. The index given to the
 * constructor goes to the base class, and CreateChild reads it as _idx.
 */
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Objects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class SuggestedAppointmentRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here goes to the base class, and CreateChild uses _idx to prefill rows
        /// made by AddNew.
        /// </summary>
        internal SuggestedAppointmentRows(SuggestedAppointmentRow.SuggestedAppointmentRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<SuggestedAppointmentRow> whatToDo)
        {
            foreach (SuggestedAppointmentRow row in _innerList)
                whatToDo(row);
        }
        /// <summary>
        /// Checks rows in list order and returns the first match, or null when none matches or the
        /// collection is empty.
        /// </summary>
        public SuggestedAppointmentRow Find(Predicate<SuggestedAppointmentRow> condition)
        {
            foreach (SuggestedAppointmentRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }
        /// <summary>
        /// The matching rows are added by reference, not copied, and the result comes from
        /// CreateNew, so it is an empty collection rather than null when nothing matches.
        /// </summary>
        public SuggestedAppointmentRows FindAll(Predicate<SuggestedAppointmentRow> condition)
        {
            SuggestedAppointmentRows rows = CreateNew();
            foreach (SuggestedAppointmentRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        public static SuggestedAppointmentRows CreateNew()
        {
            // Instances come from ClassFactory rather than the internal constructor, and the cast
            // throws InvalidCastException if the factory returns an object that is not a
            // SuggestedAppointmentRows.
            return (SuggestedAppointmentRows)ClassFactory.Create(typeof(SuggestedAppointmentRows));
        }

        /// <summary>
        /// Common base for the nested indexes below, so that each of them can be passed where a
        /// SuggestedAppointmentRowIdxBase is expected.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SuggestedAppointmentRowsIdx : SuggestedAppointmentRow.SuggestedAppointmentRowIdxBase
        {
            protected SuggestedAppointmentRowsIdx() : base() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxName : SuggestedAppointmentRowsIdx
        {
            private string _name;
            /// <summary>
            /// With the one-argument constructor this keeps the enum's default value, so
            /// InnerRestriction falls to its default branch and uses equality, while UpdateRow
            /// copies the name only if that value is StringSearchType.Exact.
            /// </summary>
            private StringSearchType _nameSearchType;
            public IdxName(string name)
            {
                _name = name;
            }
            public IdxName(string name, StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }

            public string Name
            {
                get { return _name; }
                // Only the name can change after construction, and the setter calls
                // OnIndexChanged; the search type is fixed once the index is built.
                set { _name = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SuggestedAppointmentRow row = (SuggestedAppointmentRow)baseRow;
                // Only an exact search names the whole value, so only then is it copied into a new
                // row, since a prefix or fragment is not a full name.
                if (_nameSearchType == StringSearchType.Exact)
                    row.Name = _name;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction restriction = null;
                    // For example, a name of "Ab" gives LIKE "Ab%" for BeginsWith, "%Ab" for
                    // EndsWith and "%Ab%" for Contains, and any other search type gives an
                    // equality test on "Ab".
                    switch (_nameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Name.Like(S.Parameter(_name + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Name.Like(S.Parameter("%" + _name));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
                            break;
                        default:
                            restriction = TableInfo.Name.Equal(S.Parameter(_name));
                            break;
                    }
                    return restriction;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxSaleTypeStageLinkId : SuggestedAppointmentRowsIdx
        {
            private int _saleTypeStageLinkId;
            public IdxSaleTypeStageLinkId(int saleTypeStageLinkId)
            {
                _saleTypeStageLinkId = saleTypeStageLinkId;
            }

            public int SaleTypeStageLinkId
            {
                get { return _saleTypeStageLinkId; }
                set { _saleTypeStageLinkId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SuggestedAppointmentRow row = (SuggestedAppointmentRow)baseRow;
                // New rows made through AddNew get this id, so they match the restriction this
                // index selects by.
                row.SaleTypeStageLinkId = _saleTypeStageLinkId;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SaleTypeStageLinkId.Equal(S.Parameter(_saleTypeStageLinkId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxProjectTypeStatusLinkId : SuggestedAppointmentRowsIdx
        {
            private int _projectTypeStatusLinkId;
            public IdxProjectTypeStatusLinkId(int projectTypeStatusLinkId)
            {
                _projectTypeStatusLinkId = projectTypeStatusLinkId;
            }

            public int ProjectTypeStatusLinkId
            {
                get { return _projectTypeStatusLinkId; }
                set { _projectTypeStatusLinkId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SuggestedAppointmentRow row = (SuggestedAppointmentRow)baseRow;
                // New rows made through AddNew get this id, so they match the restriction this
                // index selects by.
                row.ProjectTypeStatusLinkId = _projectTypeStatusLinkId;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ProjectTypeStatusLinkId.Equal(S.Parameter(_projectTypeStatusLinkId));
                }
            }
        }


        /// <summary>
        /// Uses a restriction and sort order built by the caller; UpdateRow does nothing, so rows
        /// made through AddNew get no prefilled values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SuggestedAppointmentRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy is created once here and has no setter, so callers add sort terms to
                // the object returned by the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                // called.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call only stores the restriction, and each later call wraps the whole
                // restriction built so far; for example, RestrictionAnd(a), then RestrictionOr(b),
                // then RestrictionAnd(c) builds a.Or(b).And(c).
                if (null == _restriction)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Works like RestrictionAnd, but joins the new term to the existing restriction
                // with Or.
                if (null == _restriction)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SuggestedAppointmentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSuggestedAppointmentRowsAsync(cancellationToken);
        }
        public static async Task<SuggestedAppointmentRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            // Uses the one-argument IdxName, so the search type is the enum default, and this
            // method has no CreateSyncVersion attribute like its neighbours.
            return await new IdxName(name).ToSuggestedAppointmentRowsAsync(cancellationToken);
        }
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SuggestedAppointmentRows> GetFromIdxSaleTypeStageLinkIdAsync(int saleTypeStageLinkId, CancellationToken cancellationToken = default)
        {
            return await new IdxSaleTypeStageLinkId(saleTypeStageLinkId).ToSuggestedAppointmentRowsAsync(cancellationToken);
        }
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SuggestedAppointmentRows> GetFromIdxProjectTypeStatusLinkIdAsync(int projectTypeStatusLinkId, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectTypeStatusLinkId(projectTypeStatusLinkId).ToSuggestedAppointmentRowsAsync(cancellationToken);
        }

        public static async Task<SuggestedAppointmentRows> GetFromReaderAsync(SoDataReader reader, SuggestedAppointmentTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // Reads until ReadAsync returns false and adds rows in reader order, so an exhausted
            // reader gives an empty collection; the reader is left open for the caller.
            SuggestedAppointmentRows result = CreateNew();
            while(await reader.ReadAsync(cancellationToken)){
                result.Add(SuggestedAppointmentRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// The cast assumes only SuggestedAppointmentRow objects are in the list, and an index out
        /// of range throws from _innerList.
        /// </summary>
        public SuggestedAppointmentRow this[int index] { get { return (SuggestedAppointmentRow)_innerList[index]; } }

        public int Add(SuggestedAppointmentRow row)
        {
            return base.Add(row);
        }

        public SuggestedAppointmentRows AddRange(IEnumerable<SuggestedAppointmentRow> rows)
        {
            // Adds each row through base.Add and returns this collection, so calls can be chained.
            foreach (var r in rows)
                base.Add(r);
            return this;
        }

        public SuggestedAppointmentRow AddNew()
        {
            // The row comes from CreateChild, so the index's key values are already set before the
            // row joins the list.
            SuggestedAppointmentRow row = (SuggestedAppointmentRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(SuggestedAppointmentRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SuggestedAppointmentRow row = (SuggestedAppointmentRow)ClassFactory.Create(typeof(SuggestedAppointmentRow));
            if (_idx != null)
            {
                // The row's sentries are taken off before _idx.UpdateRow writes the index values
                // and are added back afterwards, so those writes happen while the row carries no
                // sentries.
                CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public SuggestedAppointmentRow[] ToArray()
        {
            return (SuggestedAppointmentRow[])_innerList.ToArray(typeof(SuggestedAppointmentRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            // For example, a collection of seven rows prints "7 :", then the first five rows on
            // their own lines, then a line with "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }
    }
}
