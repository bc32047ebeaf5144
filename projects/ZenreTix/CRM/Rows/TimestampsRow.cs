/*
 * Represents one row of a table with an int primary key and thirteen DateTime columns, keeping two
 * copies of every column: the persisted value, as last loaded or saved, and the current value that
 * callers edit. Index objects (IdxTimestampsId by key, CustomSearch by free restriction) describe
 * which row to fetch and turn themselves into a loaded TimestampsRow or TimestampsRows. Loading
 * fills the persisted fields in OnLoad and then calls Reset, so the current fields match. Edits
 * change only the current fields, so IsDirty compares the pairs and InnerFieldValuePairs sends
 * every column for an insert or only the changed ones for an update. After a successful insert or
 * update, OnSavedAsync copies current back to persisted, and IsNew depends only on whether the
 * persisted key is zero.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents the Timestamps table in the database
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TimestampsRow : TableRowBase
    {
        #region Index classes

        /// <summary>
        /// Base for every index over this table. It binds the index to the table info from
        /// TablesInfo, and its implicit conversions and To... methods build a row or row collection
        /// from the index and load it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TimestampsRowIdxBase : IdxBase<TimestampsTableInfo>
        {
            /// <summary>
            /// Assigning an index to a TimestampsRow variable calls the synchronous
            /// ToTimestampsRow, so the conversion itself constructs the row and runs RowLoad with
            /// no handler.
            /// </summary>
            public static implicit operator TimestampsRow(TimestampsRowIdxBase pThis)
            {
                return pThis.ToTimestampsRow();
            }

            /// <summary>
            /// Likewise, converting to TimestampsRows runs a synchronous RowsLoad with no handler
            /// factory.
            /// </summary>
            public static implicit operator TimestampsRows(TimestampsRowIdxBase pThis)
            {
                return pThis.ToTimestampsRows();
            }

            /// <summary>
            /// Every index starts from the table info returned by
            /// TablesInfo.GetTimestampsTableInfo, which TimestampsRow's constructor later copies
            /// from the index.
            /// </summary>
            protected TimestampsRowIdxBase()
                : base(TablesInfo.GetTimestampsTableInfo())
            {
            }

            /// <summary>
            /// Alias kept for callers; it returns exactly the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TimestampsTableInfo TimestampsTableInfo { get { return TableInfo; } }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TimestampsRow> ToTimestampsRowAsync(CancellationToken cancellationToken = default)
            {
                // Passes a null handler, so loading runs without an ITableRowLoadHandler.
                return await ToTimestampsRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TimestampsRow> ToTimestampsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built through ClassFactory with this index as its single constructor
                // argument, so the row's constructor takes its table info from the index rather
                // than looking it up again.
                TimestampsRow row = (TimestampsRow)ClassFactory.Create(typeof(TimestampsRow), new object[] { this });
                // Loading is delegated to RowLoadAsync in the base class; the row is returned even
                // if nothing is found, in whatever state that load leaves it.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TimestampsRows> ToTimestampsRowsAsync(CancellationToken cancellationToken = default)
            {
                // Passes a null handler factory to the overload below.
                return await ToTimestampsRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TimestampsRows> ToTimestampsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Unlike single rows, the collection is created with new, not through
                // ClassFactory, and receives this index directly.
                TimestampsRows rows = new TimestampsRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public TimestampsRow ToTimestampsRow()
            {
                // Synchronous path with no load handler; this is what the implicit conversion to
                // TimestampsRow uses.
                return ToTimestampsRow(null);
            }

            public TimestampsRow ToTimestampsRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async overload, but loads with the blocking RowLoad.
                TimestampsRow row = (TimestampsRow)ClassFactory.Create(typeof(TimestampsRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public TimestampsRows ToTimestampsRows()
            {
                return ToTimestampsRows(null);
            }

            public TimestampsRows ToTimestampsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Builds the collection from this index and fills it with the blocking RowsLoad.
                TimestampsRows rows = new TimestampsRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate abstract layer with no members of its own; both concrete index classes
        /// below derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TimestampsRowIdx : TimestampsRowIdxBase
        {
            protected TimestampsRowIdx()
            {
            }
        }

        #endregion Index classes

        #region TimestampsRowIdxs Classes

        /// <summary>
        /// Index that selects the single row whose TimestampsId equals the value given to the
        /// constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTimestampsId : TimestampsRowIdx
        {
            private int _timestampsId;

            public IdxTimestampsId(int timestampsId)
            {
                _timestampsId = timestampsId;
            }

            /// <summary>
            /// Writes the requested key into the row's current id only. The persisted id is
            /// untouched, so on a row that was not loaded it stays 0: the row is still IsNew but
            /// carries the requested key, and IsDirty is true.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TimestampsRow row = (TimestampsRow)baseRow;

                row._currentTimestampsId = _timestampsId;
            }

            protected override Restriction InnerRestriction
            {
                // Builds an equality restriction on the TimestampsId column, with the stored key
                // passed as a parameter rather than as literal text.
                get { return TableInfo.TimestampsId.Equal(S.Parameter(_timestampsId)); 
                }
            }
        }

        #endregion TimestampsRowIdxs Classes

        #region Rows/DataRows
        /// <summary>
        /// Table metadata for this row; the constructor sets it and OnLoad replaces it with the
        /// table info the reader was loaded with.
        /// </summary>
        TimestampsTableInfo _tableInfo;

        /// <summary>
        /// Key as last read from or saved to the database; 0 is the marker that IsNew tests.
        /// </summary>
        protected int _persistedTimestampsId;

        /// <summary>
        /// Key the row will use for its next save; it differs from the persisted key while the row
        /// is new or after SetPrimaryKey.
        /// </summary>
        protected int _currentTimestampsId;



        /// <summary>
        /// Name-based access to columns. The name is lower-cased and underscores are removed before
        /// matching, so "Mail_Filter", "MAILFILTER" and "mailfilter" all reach MailFilter; a null
        /// name throws from ToLowerInvariant.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" and "timestampsid" are both accepted as the key's name.
                    case "id":
                    case "timestampsid":
                        return TimestampsId;
                    case "mailfilter":
                        return MailFilter;
                    case "mailsender":
                        return MailSender;
                    case "ejournalcron":
                        return EjournalCron;
                    case "autologout":
                        return Autologout;
                    case "activatetickets":
                        return ActivateTickets;
                    case "ticketalert":
                        return TicketAlert;
                    case "deletetempticket":
                        return DeleteTempTicket;
                    case "activetickets":
                        return ActiveTickets;
                    case "criticalemail":
                        return CriticalEmail;
                    case "lastticketdel":
                        return LastTicketdel;
                    case "buildfaq":
                        return BuildFaq;
                    case "weekstat":
                        return WeekStat;
                    case "mailsync":
                        return Mailsync;
                   // Any name outside this list throws ArgumentException instead of returning
                   // null.
                   default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                // Same name normalisation as the getter. Each value is unboxed straight to
                // DateTime, so a null value throws NullReferenceException and any other type
                // throws InvalidCastException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is read-only by name; it changes only through SetPrimaryKey,
                    // UpdateRow, SetRowAsNew or loading.
                    case "id":
                    case "timestampsid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "mailfilter":
                        MailFilter = (System.DateTime)value;
                        break;
                    case "mailsender":
                        MailSender = (System.DateTime)value;
                        break;
                    case "ejournalcron":
                        EjournalCron = (System.DateTime)value;
                        break;
                    case "autologout":
                        Autologout = (System.DateTime)value;
                        break;
                    case "activatetickets":
                        ActivateTickets = (System.DateTime)value;
                        break;
                    case "ticketalert":
                        TicketAlert = (System.DateTime)value;
                        break;
                    case "deletetempticket":
                        DeleteTempTicket = (System.DateTime)value;
                        break;
                    case "activetickets":
                        ActiveTickets = (System.DateTime)value;
                        break;
                    case "criticalemail":
                        CriticalEmail = (System.DateTime)value;
                        break;
                    case "lastticketdel":
                        LastTicketdel = (System.DateTime)value;
                        break;
                    case "buildfaq":
                        BuildFaq = (System.DateTime)value;
                        break;
                    case "weekstat":
                        WeekStat = (System.DateTime)value;
                        break;
                    case "mailsync":
                        Mailsync = (System.DateTime)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Repeats the indexer setter's rules exactly: same normalised names, the same refusal to
        /// set the key, and the same DateTime unboxing. Changes to one of the two should be
        /// mirrored in the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "timestampsid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "mailfilter":
                    MailFilter = (System.DateTime)value;
                    break;
                case "mailsender":
                    MailSender = (System.DateTime)value;
                    break;
                case "ejournalcron":
                    EjournalCron = (System.DateTime)value;
                    break;
                case "autologout":
                    Autologout = (System.DateTime)value;
                    break;
                case "activatetickets":
                    ActivateTickets = (System.DateTime)value;
                    break;
                case "ticketalert":
                    TicketAlert = (System.DateTime)value;
                    break;
                case "deletetempticket":
                    DeleteTempTicket = (System.DateTime)value;
                    break;
                case "activetickets":
                    ActiveTickets = (System.DateTime)value;
                    break;
                case "criticalemail":
                    CriticalEmail = (System.DateTime)value;
                    break;
                case "lastticketdel":
                    LastTicketdel = (System.DateTime)value;
                    break;
                case "buildfaq":
                    BuildFaq = (System.DateTime)value;
                    break;
                case "weekstat":
                    WeekStat = (System.DateTime)value;
                    break;
                case "mailsync":
                    Mailsync = (System.DateTime)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored database value of a column, not the edited one. A field counts only
        /// if its Parent is this very TableInfo instance for a loaded row, or the same table by
        /// IsSameTable for a new row; any other field yields null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && !IsNew)
            || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                // Unlike the indexer, the key matches here only under the normalised name "id".
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When the field-right check denies Read, the caller gets the type's empty
                        // value (0 for the key, DateTime.MinValue for dates) instead of the stored
                        // one, so the two cannot be told apart from the result alone.
                        return _sentries.FieldRight(_tableInfo.TimestampsId).CanDo(EFieldRight.Read)
                            ? (object)(_persistedTimestampsId)
                            : (object)0;
                    case "mailfilter":
                        return _sentries.FieldRight(_tableInfo.MailFilter).CanDo(EFieldRight.Read)
                            ? (object)(_persistedMailFilter)
                            : (object)DateTime.MinValue;
                    case "mailsender":
                        return _sentries.FieldRight(_tableInfo.MailSender).CanDo(EFieldRight.Read)
                            ? (object)(_persistedMailSender)
                            : (object)DateTime.MinValue;
                    case "ejournalcron":
                        return _sentries.FieldRight(_tableInfo.EjournalCron).CanDo(EFieldRight.Read)
                            ? (object)(_persistedEjournalCron)
                            : (object)DateTime.MinValue;
                    case "autologout":
                        return _sentries.FieldRight(_tableInfo.Autologout).CanDo(EFieldRight.Read)
                            ? (object)(_persistedAutologout)
                            : (object)DateTime.MinValue;
                    case "activatetickets":
                        return _sentries.FieldRight(_tableInfo.ActivateTickets).CanDo(EFieldRight.Read)
                            ? (object)(_persistedActivateTickets)
                            : (object)DateTime.MinValue;
                    case "ticketalert":
                        return _sentries.FieldRight(_tableInfo.TicketAlert).CanDo(EFieldRight.Read)
                            ? (object)(_persistedTicketAlert)
                            : (object)DateTime.MinValue;
                    case "deletetempticket":
                        return _sentries.FieldRight(_tableInfo.DeleteTempTicket).CanDo(EFieldRight.Read)
                            ? (object)(_persistedDeleteTempTicket)
                            : (object)DateTime.MinValue;
                    case "activetickets":
                        return _sentries.FieldRight(_tableInfo.ActiveTickets).CanDo(EFieldRight.Read)
                            ? (object)(_persistedActiveTickets)
                            : (object)DateTime.MinValue;
                    case "criticalemail":
                        return _sentries.FieldRight(_tableInfo.CriticalEmail).CanDo(EFieldRight.Read)
                            ? (object)(_persistedCriticalEmail)
                            : (object)DateTime.MinValue;
                    case "lastticketdel":
                        return _sentries.FieldRight(_tableInfo.LastTicketdel).CanDo(EFieldRight.Read)
                            ? (object)(_persistedLastTicketdel)
                            : (object)DateTime.MinValue;
                    case "buildfaq":
                        return _sentries.FieldRight(_tableInfo.BuildFaq).CanDo(EFieldRight.Read)
                            ? (object)(_persistedBuildFaq)
                            : (object)DateTime.MinValue;
                    case "weekstat":
                        return _sentries.FieldRight(_tableInfo.WeekStat).CanDo(EFieldRight.Read)
                            ? (object)(_persistedWeekStat)
                            : (object)DateTime.MinValue;
                    case "mailsync":
                        return _sentries.FieldRight(_tableInfo.Mailsync).CanDo(EFieldRight.Read)
                            ? (object)(_persistedMailsync)
                            : (object)DateTime.MinValue;
                    // A field that belongs to this table but has an unknown name throws, while a
                    // field from another table returns null.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and answers whether that method would
        /// return a real value: true only when the field right allows Read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && !IsNew)
            || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.TimestampsId).CanDo(EFieldRight.Read);
                    case "mailfilter":
                        return _sentries.FieldRight(_tableInfo.MailFilter).CanDo(EFieldRight.Read);
                    case "mailsender":
                        return _sentries.FieldRight(_tableInfo.MailSender).CanDo(EFieldRight.Read);
                    case "ejournalcron":
                        return _sentries.FieldRight(_tableInfo.EjournalCron).CanDo(EFieldRight.Read);
                    case "autologout":
                        return _sentries.FieldRight(_tableInfo.Autologout).CanDo(EFieldRight.Read);
                    case "activatetickets":
                        return _sentries.FieldRight(_tableInfo.ActivateTickets).CanDo(EFieldRight.Read);
                    case "ticketalert":
                        return _sentries.FieldRight(_tableInfo.TicketAlert).CanDo(EFieldRight.Read);
                    case "deletetempticket":
                        return _sentries.FieldRight(_tableInfo.DeleteTempTicket).CanDo(EFieldRight.Read);
                    case "activetickets":
                        return _sentries.FieldRight(_tableInfo.ActiveTickets).CanDo(EFieldRight.Read);
                    case "criticalemail":
                        return _sentries.FieldRight(_tableInfo.CriticalEmail).CanDo(EFieldRight.Read);
                    case "lastticketdel":
                        return _sentries.FieldRight(_tableInfo.LastTicketdel).CanDo(EFieldRight.Read);
                    case "buildfaq":
                        return _sentries.FieldRight(_tableInfo.BuildFaq).CanDo(EFieldRight.Read);
                    case "weekstat":
                        return _sentries.FieldRight(_tableInfo.WeekStat).CanDo(EFieldRight.Read);
                    case "mailsync":
                        return _sentries.FieldRight(_tableInfo.Mailsync).CanDo(EFieldRight.Read);
                   // Unknown names fall through to false here instead of throwing as the getter
                   // does.
                   default:
                        break;
                }
            }
            return false;
        }

        #region Persisted values
        /// <summary>
        /// Persisted copies of the date columns. DateTime.MinValue marks a column that has not been
        /// loaded, and OnLoad and OnSavedAsync are the places that overwrite these.
        /// </summary>
        protected DateTime _persistedMailFilter = DateTime.MinValue;
        protected DateTime _persistedMailSender = DateTime.MinValue;
        protected DateTime _persistedEjournalCron = DateTime.MinValue;
        protected DateTime _persistedAutologout = DateTime.MinValue;
        protected DateTime _persistedActivateTickets = DateTime.MinValue;
        protected DateTime _persistedTicketAlert = DateTime.MinValue;
        protected DateTime _persistedDeleteTempTicket = DateTime.MinValue;
        protected DateTime _persistedActiveTickets = DateTime.MinValue;
        protected DateTime _persistedCriticalEmail = DateTime.MinValue;
        protected DateTime _persistedLastTicketdel = DateTime.MinValue;
        protected DateTime _persistedBuildFaq = DateTime.MinValue;
        protected DateTime _persistedWeekStat = DateTime.MinValue;
        protected DateTime _persistedMailsync = DateTime.MinValue;
        #endregion

        #region Current values
        /// <summary>
        /// Current copies, edited through the properties. IsDirty and InnerFieldValuePairs compare
        /// each one with its persisted twin above.
        /// </summary>
        protected DateTime _currentMailFilter = DateTime.MinValue;
        protected DateTime _currentMailSender = DateTime.MinValue;
        protected DateTime _currentEjournalCron = DateTime.MinValue;
        protected DateTime _currentAutologout = DateTime.MinValue;
        protected DateTime _currentActivateTickets = DateTime.MinValue;
        protected DateTime _currentTicketAlert = DateTime.MinValue;
        protected DateTime _currentDeleteTempTicket = DateTime.MinValue;
        protected DateTime _currentActiveTickets = DateTime.MinValue;
        protected DateTime _currentCriticalEmail = DateTime.MinValue;
        protected DateTime _currentLastTicketdel = DateTime.MinValue;
        protected DateTime _currentBuildFaq = DateTime.MinValue;
        protected DateTime _currentWeekStat = DateTime.MinValue;
        protected DateTime _currentMailsync = DateTime.MinValue;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Receives the index from ToTimestampsRow and related calls. With a null index it falls
        /// back to the shared table info from TablesInfo, so _tableInfo is never left unset.
        /// </summary>
        protected internal TimestampsRow(TimestampsRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = ((TimestampsRowIdxBase)idx).TableInfo;
            else
                _tableInfo = TablesInfo.GetTimestampsTableInfo();
        }
        #endregion

        #region Factory methods
        /// <summary>
        /// Creates an empty row through ClassFactory rather than new. Its persisted key is 0, so
        /// the row starts as IsNew.
        /// </summary>
        public static TimestampsRow CreateNew()
        {
            return (TimestampsRow)ClassFactory.Create(typeof(TimestampsRow));
        }

        /// <summary>
        /// Loads from the reader only when the key column is non-null. Otherwise the caller still
        /// gets a row, new and holding only default values.
        /// </summary>
        public static TimestampsRow GetFromReader(SoDataReader reader, TimestampsTableInfo tableInfo)
        {
            TimestampsRow row = CreateNew();
            if (reader[tableInfo.TimestampsId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }


        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TimestampsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Async counterpart of GetFromCustomSearch; the result is whatever the search's
            // ToTimestampsRowAsync loads.
            return await query.ToTimestampsRowAsync(cancellationToken);
        }

        /// <summary>
        /// Lookup by primary key: it builds an IdxTimestampsId and loads through it. A missing key
        /// returns a row rather than null, and that row stays IsNew with the requested key in its
        /// current id.
        /// </summary>
        public static async Task<TimestampsRow> GetFromIdxTimestampsIdAsync(int timestampsId, CancellationToken cancellationToken = default)
        {
            IdxTimestampsId idx = new IdxTimestampsId(timestampsId);
            return await idx.ToTimestampsRowAsync(cancellationToken);
        }

        #endregion

        #region Property accessors
        #region Info
        public override TableInfo TableInfo
        {
            // Returns the table info chosen in the constructor or in OnLoad.
            get { return _tableInfo; }
        }

        /// <summary>
        /// 	Gets the tableinfo for this table. This has the same affect as the TableInfo property,
        /// 	but you get to cast it to TimestampsTableInfo without typecasting.
        /// </summary>
        public TimestampsTableInfo TimestampsTableInfo
        {
            get { return _tableInfo; }
        }
        #endregion
        #region Behaviour
        public override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values are set by RowDefaulter with the given strategy, not by this class.
            return RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion
        #region Debug
        /// <summary>
        /// Debug text built from IsNew, IsDirty and the current key. For example, after SetRowAsNew
        /// the persisted id is 0 and the current id is -1, which gives "Timestamps [New] [Dirty]
        /// (-1) ".
        /// </summary>
        public override string ToString()
        {
            string rowstring = "Timestamps ";

            if (IsNew)
                rowstring += "[New] ";

            if (IsDirty)
                rowstring += "[Dirty] ";

            rowstring += "(" + TimestampsId.ToString() + ") ";

            return rowstring;
        }
        #endregion
        #region Primary key

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current key, so a key assigned by SetPrimaryKey before an insert is
                // what identifies the row. Convert.ToInt32 on an int returns the same value.
                var primaryKey = Convert.ToInt32(_currentTimestampsId);
                return S.Parameter(primaryKey);
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            // Points the base class at the TimestampsId column as the key.
            get { return _tableInfo.TimestampsId; }
        }
        #endregion
        #region State

        public override bool IsNew
        {
            // Only the persisted key matters, so a row built from IdxTimestampsId that was never
            // loaded is still new even though its current key is set.
            get { return (_persistedTimestampsId == 0); }
        }

        /// <summary>
        /// Persisted 0 makes the row new, and current -1 makes it dirty. Date fields are left as
        /// they are, so a following insert sends them with key -1 unless SetPrimaryKey replaces the
        /// key first.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTimestampsId = 0;
            _currentTimestampsId = -1;
        }

        public override bool IsDirty
        {
            // True as soon as any of the fourteen current/persisted pairs differ, key included.
            get { return ((_currentTimestampsId != _persistedTimestampsId)
                                || (_currentMailFilter != _persistedMailFilter)
                                || (_currentMailSender != _persistedMailSender)
                                || (_currentEjournalCron != _persistedEjournalCron)
                                || (_currentAutologout != _persistedAutologout)
                                || (_currentActivateTickets != _persistedActivateTickets)
                                || (_currentTicketAlert != _persistedTicketAlert)
                                || (_currentDeleteTempTicket != _persistedDeleteTempTicket)
                                || (_currentActiveTickets != _persistedActiveTickets)
                                || (_currentCriticalEmail != _persistedCriticalEmail)
                                || (_currentLastTicketdel != _persistedLastTicketdel)
                                || (_currentBuildFaq != _persistedBuildFaq)
                                || (_currentWeekStat != _persistedWeekStat)
                                || (_currentMailsync != _persistedMailsync)
                                ); }
        }
        #endregion
        #region Internal values
        /// <summary>
        /// Builds the column/parameter set for the save. A new row sends all fourteen columns, key
        /// included; a loaded row sends only the columns whose current value differs from the
        /// persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection dict = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // The insert carries the current key as it stands, e.g. -1 after SetRowAsNew,
                    // or the value set through SetPrimaryKey.
                    dict[_tableInfo.TimestampsId] = S.Parameter(_currentTimestampsId);
                    dict[_tableInfo.MailFilter] = S.Parameter(_currentMailFilter);
                    dict[_tableInfo.MailSender] = S.Parameter(_currentMailSender);
                    dict[_tableInfo.EjournalCron] = S.Parameter(_currentEjournalCron);
                    dict[_tableInfo.Autologout] = S.Parameter(_currentAutologout);
                    dict[_tableInfo.ActivateTickets] = S.Parameter(_currentActivateTickets);
                    dict[_tableInfo.TicketAlert] = S.Parameter(_currentTicketAlert);
                    dict[_tableInfo.DeleteTempTicket] = S.Parameter(_currentDeleteTempTicket);
                    dict[_tableInfo.ActiveTickets] = S.Parameter(_currentActiveTickets);
                    dict[_tableInfo.CriticalEmail] = S.Parameter(_currentCriticalEmail);
                    dict[_tableInfo.LastTicketdel] = S.Parameter(_currentLastTicketdel);
                    dict[_tableInfo.BuildFaq] = S.Parameter(_currentBuildFaq);
                    dict[_tableInfo.WeekStat] = S.Parameter(_currentWeekStat);
                    dict[_tableInfo.Mailsync] = S.Parameter(_currentMailsync);
                }
                else
                {
                    // An update is addressed by its key, so a loaded row whose current key was
                    // changed (for example through SetPrimaryKey) throws here instead of writing
                    // to another row.
                    if (_currentTimestampsId != _persistedTimestampsId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Timestamps.TimestampsId) should be the same for an SQL UPDATE command!", true);

                    // Example: on a loaded row where only WeekStat was edited, the collection
                    // holds just WeekStat; on an unedited loaded row it is empty.
                    if (_currentMailFilter != _persistedMailFilter)
                        dict[_tableInfo.MailFilter] = S.Parameter(_currentMailFilter);
                    if (_currentMailSender != _persistedMailSender)
                        dict[_tableInfo.MailSender] = S.Parameter(_currentMailSender);
                    if (_currentEjournalCron != _persistedEjournalCron)
                        dict[_tableInfo.EjournalCron] = S.Parameter(_currentEjournalCron);
                    if (_currentAutologout != _persistedAutologout)
                        dict[_tableInfo.Autologout] = S.Parameter(_currentAutologout);
                    if (_currentActivateTickets != _persistedActivateTickets)
                        dict[_tableInfo.ActivateTickets] = S.Parameter(_currentActivateTickets);
                    if (_currentTicketAlert != _persistedTicketAlert)
                        dict[_tableInfo.TicketAlert] = S.Parameter(_currentTicketAlert);
                    if (_currentDeleteTempTicket != _persistedDeleteTempTicket)
                        dict[_tableInfo.DeleteTempTicket] = S.Parameter(_currentDeleteTempTicket);
                    if (_currentActiveTickets != _persistedActiveTickets)
                        dict[_tableInfo.ActiveTickets] = S.Parameter(_currentActiveTickets);
                    if (_currentCriticalEmail != _persistedCriticalEmail)
                        dict[_tableInfo.CriticalEmail] = S.Parameter(_currentCriticalEmail);
                    if (_currentLastTicketdel != _persistedLastTicketdel)
                        dict[_tableInfo.LastTicketdel] = S.Parameter(_currentLastTicketdel);
                    if (_currentBuildFaq != _persistedBuildFaq)
                        dict[_tableInfo.BuildFaq] = S.Parameter(_currentBuildFaq);
                    if (_currentWeekStat != _persistedWeekStat)
                        dict[_tableInfo.WeekStat] = S.Parameter(_currentWeekStat);
                    if (_currentMailsync != _persistedMailsync)
                        dict[_tableInfo.Mailsync] = S.Parameter(_currentMailsync);
                }
                return dict;
            }
        }

        #endregion

        #region Generated properties (TimestampsTableInfo)
        /// <summary>
        /// Read-only; see SetPrimaryKey, UpdateRow, SetRowAsNew and OnLoad for the ways the current
        /// key changes.
        /// </summary>
        public virtual int TimestampsId { get { return _currentTimestampsId; } }
        /// <summary>
        /// Each setter writes only the current copy; the persisted copy changes only on load or
        /// after a successful save, which is what lets IsDirty and the update set see the edit.
        /// </summary>
        public virtual DateTime MailFilter { get { return _currentMailFilter; } set { if (_currentMailFilter != value) _currentMailFilter = value; } }
        public virtual DateTime MailSender { get { return _currentMailSender; } set { if (_currentMailSender != value) _currentMailSender = value; } }
        public virtual DateTime EjournalCron { get { return _currentEjournalCron; } set { if (_currentEjournalCron != value) _currentEjournalCron = value; } }
        public virtual DateTime Autologout { get { return _currentAutologout; } set { if (_currentAutologout != value) _currentAutologout = value; } }
        public virtual DateTime ActivateTickets { get { return _currentActivateTickets; } set { if (_currentActivateTickets != value) _currentActivateTickets = value; } }
        public virtual DateTime TicketAlert { get { return _currentTicketAlert; } set { if (_currentTicketAlert != value) _currentTicketAlert = value; } }
        public virtual DateTime DeleteTempTicket { get { return _currentDeleteTempTicket; } set { if (_currentDeleteTempTicket != value) _currentDeleteTempTicket = value; } }
        public virtual DateTime ActiveTickets { get { return _currentActiveTickets; } set { if (_currentActiveTickets != value) _currentActiveTickets = value; } }
        public virtual DateTime CriticalEmail { get { return _currentCriticalEmail; } set { if (_currentCriticalEmail != value) _currentCriticalEmail = value; } }
        public virtual DateTime LastTicketdel { get { return _currentLastTicketdel; } set { if (_currentLastTicketdel != value) _currentLastTicketdel = value; } }
        public virtual DateTime BuildFaq { get { return _currentBuildFaq; } set { if (_currentBuildFaq != value) _currentBuildFaq = value; } }
        public virtual DateTime WeekStat { get { return _currentWeekStat; } set { if (_currentWeekStat != value) _currentWeekStat = value; } }
        public virtual DateTime Mailsync { get { return _currentMailsync; } set { if (_currentMailsync != value) _currentMailsync = value; } }
        #endregion
        #endregion

        #region Actions (not commands)
        #region Reset

        /// <summary>
        /// Reset the row to it's persisted state.
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over its current one, key included, discarding edits;
            // afterwards IsDirty is false.
            _currentTimestampsId = _persistedTimestampsId;
            _currentMailFilter = _persistedMailFilter;
            _currentMailSender = _persistedMailSender;
            _currentEjournalCron = _persistedEjournalCron;
            _currentAutologout = _persistedAutologout;
            _currentActivateTickets = _persistedActivateTickets;
            _currentTicketAlert = _persistedTicketAlert;
            _currentDeleteTempTicket = _persistedDeleteTempTicket;
            _currentActiveTickets = _persistedActiveTickets;
            _currentCriticalEmail = _persistedCriticalEmail;
            _currentLastTicketdel = _persistedLastTicketdel;
            _currentBuildFaq = _persistedBuildFaq;
            _currentWeekStat = _persistedWeekStat;
            _currentMailsync = _persistedMailsync;
        }
        #endregion
        #region OnLoad
        /// <summary>
        /// The table info must be a TimestampsTableInfo or the cast throws. Every column is unboxed
        /// directly, so a reader value that is not a boxed int or DateTime throws instead of being
        /// defaulted.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (TimestampsTableInfo)tableInfo;
            _persistedTimestampsId = (int)reader[_tableInfo.TimestampsId];
            _persistedMailFilter = (System.DateTime)reader[_tableInfo.MailFilter];
            _persistedMailSender = (System.DateTime)reader[_tableInfo.MailSender];
            _persistedEjournalCron = (System.DateTime)reader[_tableInfo.EjournalCron];
            _persistedAutologout = (System.DateTime)reader[_tableInfo.Autologout];
            _persistedActivateTickets = (System.DateTime)reader[_tableInfo.ActivateTickets];
            _persistedTicketAlert = (System.DateTime)reader[_tableInfo.TicketAlert];
            _persistedDeleteTempTicket = (System.DateTime)reader[_tableInfo.DeleteTempTicket];
            _persistedActiveTickets = (System.DateTime)reader[_tableInfo.ActiveTickets];
            _persistedCriticalEmail = (System.DateTime)reader[_tableInfo.CriticalEmail];
            _persistedLastTicketdel = (System.DateTime)reader[_tableInfo.LastTicketdel];
            _persistedBuildFaq = (System.DateTime)reader[_tableInfo.BuildFaq];
            _persistedWeekStat = (System.DateTime)reader[_tableInfo.WeekStat];
            _persistedMailsync = (System.DateTime)reader[_tableInfo.Mailsync];

            // Without this Reset the current fields would keep their old values, so the freshly
            // loaded row would look dirty and a save would overwrite the data just read.
            Reset();
        }
        #endregion
        #region SetPrimaryKey
        /// <summary>
        /// Sets only the current key; the persisted key catches up in OnSavedAsync, so IsNew stays
        /// true until the insert has succeeded.
        /// </summary>
        protected override  void SetPrimaryKey(int primaryKey) 
        {
            _currentTimestampsId = primaryKey; 
        }
        #endregion
        #region OnSave
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }
        #endregion
        #region OnSaved
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Update persisted values with current values when the command has succeeded
            if (bSucceeded)
            {
                // Only inserts and updates copy values; for any other SqlType the persisted values
                // are left as they were. Example: an insert of a new row whose key was set to 7
                // ends with persisted id 7, so the row is no longer new or dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedTimestampsId = _currentTimestampsId;
                    _persistedMailFilter = _currentMailFilter;
                    _persistedMailSender = _currentMailSender;
                    _persistedEjournalCron = _currentEjournalCron;
                    _persistedAutologout = _currentAutologout;
                    _persistedActivateTickets = _currentActivateTickets;
                    _persistedTicketAlert = _currentTicketAlert;
                    _persistedDeleteTempTicket = _currentDeleteTempTicket;
                    _persistedActiveTickets = _currentActiveTickets;
                    _persistedCriticalEmail = _currentCriticalEmail;
                    _persistedLastTicketdel = _currentLastTicketdel;
                    _persistedBuildFaq = _currentBuildFaq;
                    _persistedWeekStat = _currentWeekStat;
                    _persistedMailsync = _currentMailsync;
                }
            }
            // The base handler runs after the copy, so the row already reads as saved and clean
            // when it runs.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion
        #region Validate
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace a value in place;
            // persisted copies are untouched, so such a replacement shows up as dirty.
            rowValidator.ValidateField( ref _currentTimestampsId, _tableInfo.TimestampsId);
            rowValidator.ValidateField( ref _currentMailFilter, _tableInfo.MailFilter);
            rowValidator.ValidateField( ref _currentMailSender, _tableInfo.MailSender);
            rowValidator.ValidateField( ref _currentEjournalCron, _tableInfo.EjournalCron);
            rowValidator.ValidateField( ref _currentAutologout, _tableInfo.Autologout);
            rowValidator.ValidateField( ref _currentActivateTickets, _tableInfo.ActivateTickets);
            rowValidator.ValidateField( ref _currentTicketAlert, _tableInfo.TicketAlert);
            rowValidator.ValidateField( ref _currentDeleteTempTicket, _tableInfo.DeleteTempTicket);
            rowValidator.ValidateField( ref _currentActiveTickets, _tableInfo.ActiveTickets);
            rowValidator.ValidateField( ref _currentCriticalEmail, _tableInfo.CriticalEmail);
            rowValidator.ValidateField( ref _currentLastTicketdel, _tableInfo.LastTicketdel);
            rowValidator.ValidateField( ref _currentBuildFaq, _tableInfo.BuildFaq);
            rowValidator.ValidateField( ref _currentWeekStat, _tableInfo.WeekStat);
            rowValidator.ValidateField( ref _currentMailsync, _tableInfo.Mailsync);
        }
        #endregion
        #endregion
        #region Search classes

        /// <summary>
        /// Index with a caller-built restriction and ordering. Its UpdateRow does nothing, so a
        /// search that finds no row gives a row with no values taken from the search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TimestampsRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created up front and exposed read-only; callers add to it
                // rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// May be null when no restriction has been set.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting replaces the whole accumulated restriction, including any built with
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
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
                // The first restriction is adopted as-is, and later ones are combined with the
                // existing one. Example: RestrictionAnd(a), then RestrictionAnd(b), then
                // RestrictionOr(c) gives (a And b) Or c, so grouping follows call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same pattern with Or; mixing this with RestrictionAnd always wraps everything
                // built so far as the left-hand side.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion Search classes
        #region Static methods

        public static TimestampsRow GetFromCustomSearch(CustomSearch query)
        {
            // Blocking counterpart of GetFromCustomSearchAsync; it loads through the search's
            // synchronous ToTimestampsRow.
            return query.ToTimestampsRow();
        }

        #endregion
    }
}
