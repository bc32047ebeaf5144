/*
 * A typed collection of invitation rows built on TableRowsBase, together with the index classes
 * that say how rows are looked up. The static GetFrom methods build an index (event uid,
 * appointment id or a caller-built custom search) and load matching rows through
 * ToInvitationRowsAsync. Each index supplies the SQL restriction for that load. Through UpdateRow
 * it also pre-fills the fields of rows created by AddNew, so new rows carry the values the index
 * searched for. CreateChild detaches a new row's sentries while the index writes those values and
 * then reattaches them.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix.CRM.Data;
    using System.Collections.Generic;
    using System.Collections;

using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using System.Threading.Tasks;
    using System.Threading;

    [ExcludeFromCodeCoverage]
    public class InvitationRows : TableRowsBase
    {
        internal InvitationRows(InvitationRow.InvitationRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<InvitationRow> whatToDo)
        {
            foreach (InvitationRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first matching row in list order, or null when nothing matches or the
        /// collection is empty.
        /// </summary>
        public InvitationRow Find(Predicate<InvitationRow> condition)
        {
            foreach (InvitationRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            return null;
        }

        public InvitationRows FindAll(Predicate<InvitationRow> condition)
        {
            // The result is a fresh collection from CreateNew holding the same row objects, not
            // copies, so edits through either collection affect the same rows.
            InvitationRows result = CreateNew();

            foreach (InvitationRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }

            return result;
        }

        public static InvitationRows CreateNew()
        {
            // The instance comes from the class factory, and the cast throws if the factory
            // returns a type that is not InvitationRows.
            return (InvitationRows)(ZenreTix.Factory.ClassFactory.Create(typeof(InvitationRows)));
        }

        public static async Task<InvitationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToInvitationRowsAsync(cancellationToken);
        }

        public static async Task<InvitationRows> GetFromIdxEventUidAsync(String eventUid, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The one-argument constructor leaves the search type at the enum's default value,
            // which picks the matching branch in InnerRestriction.
            return await (new IdxEventUid(eventUid)).ToInvitationRowsAsync(cancellationToken);
        }

        public static async Task<InvitationRows> GetFromIdxAppointmentIdAsync(Int32 appointmentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await (new IdxAppointmentId(appointmentId)).ToInvitationRowsAsync(cancellationToken);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class InvitationRowsIdx : InvitationRow.InvitationRowIdxBase
        {
            protected InvitationRowsIdx()
            {
                
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxEventUid : InvitationRowsIdx
        {
            private string _eventUid;
            private StringSearchType _eventUidSearchType;
            public IdxEventUid(string eventUid)
            {
                _eventUid = eventUid;
            }

            /// <summary>
            /// The search type is fixed here, since there is no property to change it later.
            /// </summary>
            public IdxEventUid(string eventUid, StringSearchType eventUidSearchType)
            {
                _eventUid = eventUid;
                _eventUidSearchType = eventUidSearchType;
            }

            public string EventUid
            {
                get
                {
                    return _eventUid;
                }
                // Changing the value raises OnIndexChanged. Setting it through the constructors
                // does not.
                set
                {
                    _eventUid = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                InvitationRow row = (InvitationRow)(baseRow);
                // Only an exact search names one concrete value, so only then is it copied into
                // new rows. For pattern searches, the new row's EventUid is left untouched.
                if(_eventUidSearchType == StringSearchType.Exact)
                    row.EventUid = _eventUid;

            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction eventUidRestriction = null;

                    // Wildcards are added around the value according to the search type. Example:
                    // "abc" with BeginsWith becomes LIKE 'abc%', and with Contains becomes
                    // '%abc%'.
                    switch (_eventUidSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            eventUidRestriction = TableInfo.EventUid.Like(S.Parameter(_eventUid + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            eventUidRestriction = TableInfo.EventUid.Like(S.Parameter("%" + _eventUid));
                            break;
                        case StringSearchType.Contains:
                        eventUidRestriction = TableInfo.EventUid.Like(S.Parameter("%" + _eventUid + "%"));
                        break;
                        default:
                            // Every other search type still uses LIKE but adds no wildcards. Any %
                            // or _ already inside the value still acts as a pattern character.
                            eventUidRestriction = TableInfo.EventUid.Like(S.Parameter(_eventUid));
                            break;
                    }

                    return eventUidRestriction;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxAppointmentId : InvitationRowsIdx
        {
            private int _appointmentId;
            public IdxAppointmentId(int appointmentId)
            {
                _appointmentId = appointmentId;
            }

            public int AppointmentId
            {
                get
                {
                    return _appointmentId;
                }
                set
                {
                    _appointmentId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                InvitationRow row = (InvitationRow)(baseRow);
                // A new row always receives the appointment id searched for, since an equality
                // search names exactly one value.
                row.AppointmentId = _appointmentId;

            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches rows whose appointment id equals the value, passed as a parameter.
                    return TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InvitationRowsIdx
        {
            /// <summary>
            /// The order-by is created up front, so callers can add sort terms through OrderBy
            /// without a null check.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// An arbitrary restriction cannot be turned into field values, so rows created under a
            /// custom search are left as the factory made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                
            }
            private ZenreTix.Data.SQL.Restriction _restriction;
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            private ZenreTix.Data.SQL.OrderBy _orderBy;
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// These members use new to hide same-named base members, so calls through a base-typed
            /// reference do not reach these versions.
            /// </summary>
            public new ZenreTix.Data.SQL.Restriction Restriction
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

            public new ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public new void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call just stores the restriction. Later calls wrap it, so grouping
                // follows call order. Example: And(a), And(b), Or(c) gives (a AND b) OR c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public new void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        public static async Task<InvitationRows> GetFromReaderAsync(SoDataReader reader, InvitationTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            InvitationRows result = CreateNew();

            // Reads until the reader is exhausted and builds one row from each current position.
            // The reader is left open for the caller.
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(InvitationRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public InvitationRow this[int index]
        {
            get
            {
                return (InvitationRow)_innerList[index];
            }
        }

        public int Add(InvitationRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this, so calls can be chained.
        /// </summary>
        public InvitationRows AddRange(IEnumerable<InvitationRow> rows)
        {
            foreach (InvitationRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public InvitationRow AddNew()
        {
            // The new row already carries the index values from CreateChild before it is appended.
            var row = (InvitationRow)CreateChild();
            this.Add(row);
            return row;
        }

        public void Remove(InvitationRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var row = (InvitationRow)(ZenreTix.Factory.ClassFactory.Create(typeof(InvitationRow)));
            // Without an index the row is returned as the factory made it. With one, its sentries
            // are removed, the index writes its field values, and the same sentries are added
            // back, so those writes happen while no sentries are attached.
            if (_idx != null)
            {
                var sentryCollection = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentryCollection);
            }
            return (InvitationRow)(row);
        }

        public InvitationRow[] ToArray()
        {
            // Copies the current rows into a new typed array, so later changes to the collection
            // do not change the array's contents.
            return (InvitationRow[])_innerList.ToArray(typeof(InvitationRow));
        }

        public override string ToString()
        {
            var buff = new System.Text.StringBuilder();

            // Writes the count, then at most five rows, each on its own line. A trailing "..."
            // marks any extra rows. Example: 7 rows give "7 :", five row lines and then "...".
            buff.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                buff.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                buff.AppendFormat("{0}...", Environment.NewLine);
            }

            return buff.ToString();
        }
    }
}
