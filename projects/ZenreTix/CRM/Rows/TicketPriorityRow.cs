using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The generated row class for table TicketPriority.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TicketPriorityRow : TableRowBase
    {
        /// <summary>
        /// Set once in the constructor and replaced in OnLoad with the table info the row was read
        /// through, so later field lookups use the same table instance as the reader.
        /// </summary>
        private TicketPriorityTableInfo _tableInfo;

        #region Persisted

        /// <summary>
        /// A protected field containing the value of the 'TicketPriorityId' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected int _persistedTicketPriorityId;

        /// <summary>
        /// A protected field containing the value of the 'Name' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected string _persistedName = String.Empty;

        /// <summary>
        /// A protected field containing the value of the 'Status' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityStatus _persistedStatus;

        /// <summary>
        /// A protected field containing the value of the 'Flags' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityFlags _persistedFlags;

        /// <summary>
        /// A protected field containing the value of the 'MonStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedMonStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'MonStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedMonStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'TueStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedTueStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'TueStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedTueStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'WedStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedWedStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'WedStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedWedStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'ThuStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedThuStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'ThuStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedThuStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'FriStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedFriStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'FriStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedFriStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SatStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedSatStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SatStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedSatStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SunStart' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedSunStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SunStop' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected DateTime _persistedSunStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'NonDates' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected string _persistedNonDates = String.Empty;

        /// <summary>
        /// A protected field containing the value of the 'Deadline' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected int _persistedDeadline;

        /// <summary>
        /// A protected field containing the value of the 'SortOrder' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected int _persistedSortOrder;

        /// <summary>
        /// A protected field containing the value of the 'TicketRead' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityEscalateEvent _persistedTicketRead;

        /// <summary>
        /// A protected field containing the value of the 'ChangedOwner' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityEscalateEvent _persistedChangedOwner;

        /// <summary>
        /// A protected field containing the value of the 'TicketNewinfo' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityEscalateEvent _persistedTicketNewinfo;

        /// <summary>
        /// A protected field containing the value of the 'TicketClosed' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityEscalateEvent _persistedTicketClosed;

        /// <summary>
        /// A protected field containing the value of the 'TicketChangedPriority' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityEscalateEvent _persistedTicketChangedPriority;

        /// <summary>
        /// A protected field containing the value of the 'TicketNew' field that was loaded from the database, or when the row was saved to the database. 
        /// </summary>
        protected TicketPriorityEscalateEvent _persistedTicketNew = (TicketPriorityEscalateEvent)(-1);

        #endregion
        #region Current

        /// <summary>
        /// A protected field containing the value of the 'TicketPriorityId' field. 
        /// </summary>
        protected int _currentTicketPriorityId;

        /// <summary>
        /// A protected field containing the value of the 'Name' field. 
        /// </summary>
        protected string _currentName = String.Empty;

        /// <summary>
        /// A protected field containing the value of the 'Status' field. 
        /// </summary>
        protected TicketPriorityStatus _currentStatus;

        /// <summary>
        /// A protected field containing the value of the 'Flags' field. 
        /// </summary>
        protected TicketPriorityFlags _currentFlags;

        /// <summary>
        /// A protected field containing the value of the 'MonStart' field. 
        /// </summary>
        protected DateTime _currentMonStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'MonStop' field. 
        /// </summary>
        protected DateTime _currentMonStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'TueStart' field. 
        /// </summary>
        protected DateTime _currentTueStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'TueStop' field. 
        /// </summary>
        protected DateTime _currentTueStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'WedStart' field. 
        /// </summary>
        protected DateTime _currentWedStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'WedStop' field. 
        /// </summary>
        protected DateTime _currentWedStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'ThuStart' field. 
        /// </summary>
        protected DateTime _currentThuStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'ThuStop' field. 
        /// </summary>
        protected DateTime _currentThuStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'FriStart' field. 
        /// </summary>
        protected DateTime _currentFriStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'FriStop' field. 
        /// </summary>
        protected DateTime _currentFriStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SatStart' field. 
        /// </summary>
        protected DateTime _currentSatStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SatStop' field. 
        /// </summary>
        protected DateTime _currentSatStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SunStart' field. 
        /// </summary>
        protected DateTime _currentSunStart = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'SunStop' field. 
        /// </summary>
        protected DateTime _currentSunStop = DateTime.MinValue;

        /// <summary>
        /// A protected field containing the value of the 'NonDates' field. 
        /// </summary>
        protected string _currentNonDates = String.Empty;

        /// <summary>
        /// A protected field containing the value of the 'Deadline' field. 
        /// </summary>
        protected int _currentDeadline;

        /// <summary>
        /// A protected field containing the value of the 'SortOrder' field. 
        /// </summary>
        protected int _currentSortOrder;

        /// <summary>
        /// A protected field containing the value of the 'TicketRead' field. 
        /// </summary>
        protected TicketPriorityEscalateEvent _currentTicketRead;

        /// <summary>
        /// A protected field containing the value of the 'ChangedOwner' field. 
        /// </summary>
        protected TicketPriorityEscalateEvent _currentChangedOwner;

        /// <summary>
        /// A protected field containing the value of the 'TicketNewinfo' field. 
        /// </summary>
        protected TicketPriorityEscalateEvent _currentTicketNewinfo;

        /// <summary>
        /// A protected field containing the value of the 'TicketClosed' field. 
        /// </summary>
        protected TicketPriorityEscalateEvent _currentTicketClosed;

        /// <summary>
        /// A protected field containing the value of the 'TicketChangedPriority' field. 
        /// </summary>
        protected TicketPriorityEscalateEvent _currentTicketChangedPriority;

        /// <summary>
        /// A protected field containing the value of the 'TicketNew' field. 
        /// </summary>
        protected TicketPriorityEscalateEvent _currentTicketNew = (TicketPriorityEscalateEvent)(-1);

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketPriorityRow"/> class.
        /// </summary>
        protected internal TicketPriorityRow(TicketPriorityRowIdxBase idx)
            : base(idx)
        {
            // A null index means the row was made by CreateNew rather than loaded through an
            // index, so the shared table info is used; otherwise the index's own table info is
            // kept so its field references match.
            _tableInfo = null == idx ? TablesInfo.GetTicketPriorityTableInfo() : idx.TableInfo;
        }

        /// <summary>
        /// Creation goes through the class factory rather than the constructor, which lets a
        /// registered subclass stand in for this type wherever rows are made.
        /// </summary>
        public static TicketPriorityRow CreateNew()
        {
            return (TicketPriorityRow)Factory.ClassFactory.Create(typeof(TicketPriorityRow));
        }


        /// <summary>
        /// Creates an instance from the specified <paramref name="reader"/>.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>The created instance.</returns>
        public static TicketPriorityRow GetFromReader(SoDataReader reader, TicketPriorityTableInfo tableInfo)
        {
            // A fresh row has persisted id 0, so if the reader has no primary key value the row is
            // returned unloaded and IsNew stays true.
            TicketPriorityRow row = CreateNew();
            // The primary key column decides whether the reader holds a row at all; a null there
            // leaves every field at its default.
            if (reader[tableInfo.TicketPriorityId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The generator also emits a synchronous GetFromCustomSearch with the same body.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]

        public static async Task<TicketPriorityRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToTicketPriorityRowAsync(cancellationToken);
        }
        /// <summary>
        /// Loads the row by id; the sync twin is generated beside it.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketPriorityRow> GetFromIdxTicketPriorityIdAsync(int ticketPriorityId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The index only sets the restriction on the id column; the row it loads still counts
            // as new if the id is not found.
            var index = new IdxTicketPriorityId(ticketPriorityId);
            return await index.ToTicketPriorityRowAsync(cancellationToken);
        }

        /// <summary>
        /// See TableRowBase.TableInfo inherited from TableRowBase on <see cref="TableRowBase"/>.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the updatable table information for this TicketPriority row.
        /// </summary>
        public TicketPriorityTableInfo TicketPriorityTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a changed row with id 5 and name "High" gives "TicketPriority [Dirty] (5) High,
        /// ". Empty name and empty NonDates are left out, so a bare new row prints "TicketPriority
        /// [New] (-1) " after SetRowAsNew.
        /// </summary>
        public override string ToString()
        {
            string value = "TicketPriority ";

            if (IsNew)
                value += "[New] ";

            if (IsDirty)
                value += "[Dirty] ";

            value += "(" + TicketPriorityId.ToString() + ") ";

            if (_currentName != String.Empty)
                value += _currentName + ", ";

            if (_currentNonDates != String.Empty)
                value += _currentNonDates + ", ";

            return value;
        }

        /// <summary>
        /// Gets the 'TicketPriority_id' field's value (typecast 'int'), which is NOT NULL. 
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // The id field is already an int, so this conversion leaves the value unchanged.
            get { return S.Parameter(Convert.ToInt32(_currentTicketPriorityId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.TicketPriorityId; }
        }

        /// <summary>
        /// The row counts as new only while its persisted id is 0; OnSavedAsync copies the saved id
        /// across, which ends the new state after a successful insert.
        /// </summary>
        public override bool IsNew
        {
            get { return (_persistedTicketPriorityId == 0); }
        }

        /// <summary>
        /// Persisted id 0 marks the row as new, and current id -1 differs from it, so the row also
        /// reads as dirty and its id is no longer a loaded value.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTicketPriorityId = 0;
            _currentTicketPriorityId = -1;
        }

        /// <summary>
        /// True when any current value differs from the value last loaded or saved. A new row with
        /// all defaults compares equal on every field and is not dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Enum fields are compared with Equals, which boxes both values; the result is the
                // same as comparing them with the equality operator.
                return (_currentTicketPriorityId != _persistedTicketPriorityId) ||
                       (_currentName != _persistedName) ||
                       (!Equals(_currentStatus, _persistedStatus)) ||
                       (!Equals(_currentFlags, _persistedFlags)) ||
                       (_currentMonStart != _persistedMonStart) ||
                       (_currentMonStop != _persistedMonStop) ||
                       (_currentTueStart != _persistedTueStart) ||
                       (_currentTueStop != _persistedTueStop) ||
                       (_currentWedStart != _persistedWedStart) ||
                       (_currentWedStop != _persistedWedStop) ||
                       (_currentThuStart != _persistedThuStart) ||
                       (_currentThuStop != _persistedThuStop) ||
                       (_currentFriStart != _persistedFriStart) ||
                       (_currentFriStop != _persistedFriStop) ||
                       (_currentSatStart != _persistedSatStart) ||
                       (_currentSatStop != _persistedSatStop) ||
                       (_currentSunStart != _persistedSunStart) ||
                       (_currentSunStop != _persistedSunStop) ||
                       (_currentNonDates != _persistedNonDates) ||
                       (_currentDeadline != _persistedDeadline) ||
                       (_currentSortOrder != _persistedSortOrder) ||
                       (!Equals(_currentTicketRead, _persistedTicketRead)) ||
                       (!Equals(_currentChangedOwner, _persistedChangedOwner)) ||
                       (!Equals(_currentTicketNewinfo, _persistedTicketNewinfo)) ||
                       (!Equals(_currentTicketClosed, _persistedTicketClosed)) ||
                       (!Equals(_currentTicketChangedPriority, _persistedTicketChangedPriority)) ||
                       (!Equals(_currentTicketNew, _persistedTicketNew));
            }
        }

        /// <summary>
        /// Builds the column-to-value pairs for the SQL command: every column for an insert, only
        /// the changed columns for an update.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();

                // An insert sends every column, including unchanged defaults such as
                // DateTime.MinValue and the -1 of TicketNew.
                if (IsNew)
                {
                    // The current id is sent with the insert as it stands, which is 0 for a fresh
                    // row or -1 after SetRowAsNew.
                    pairs[_tableInfo.TicketPriorityId] = S.Parameter(_currentTicketPriorityId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    // Status is sent as a short, matching the short read back in OnLoad; the
                    // second argument is passed only for this column.
                    pairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    pairs[_tableInfo.Flags] = S.Parameter((Int32)_currentFlags);
                    pairs[_tableInfo.MonStart] = S.Parameter(_currentMonStart);
                    pairs[_tableInfo.MonStop] = S.Parameter(_currentMonStop);
                    pairs[_tableInfo.TueStart] = S.Parameter(_currentTueStart);
                    pairs[_tableInfo.TueStop] = S.Parameter(_currentTueStop);
                    pairs[_tableInfo.WedStart] = S.Parameter(_currentWedStart);
                    pairs[_tableInfo.WedStop] = S.Parameter(_currentWedStop);
                    pairs[_tableInfo.ThuStart] = S.Parameter(_currentThuStart);
                    pairs[_tableInfo.ThuStop] = S.Parameter(_currentThuStop);
                    pairs[_tableInfo.FriStart] = S.Parameter(_currentFriStart);
                    pairs[_tableInfo.FriStop] = S.Parameter(_currentFriStop);
                    pairs[_tableInfo.SatStart] = S.Parameter(_currentSatStart);
                    pairs[_tableInfo.SatStop] = S.Parameter(_currentSatStop);
                    pairs[_tableInfo.SunStart] = S.Parameter(_currentSunStart);
                    pairs[_tableInfo.SunStop] = S.Parameter(_currentSunStop);
                    pairs[_tableInfo.NonDates] = S.Parameter(_currentNonDates);
                    pairs[_tableInfo.Deadline] = S.Parameter(_currentDeadline);
                    pairs[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    pairs[_tableInfo.TicketRead] = S.Parameter((Int32)_currentTicketRead);
                    pairs[_tableInfo.ChangedOwner] = S.Parameter((Int32)_currentChangedOwner);
                    pairs[_tableInfo.TicketNewinfo] = S.Parameter((Int32)_currentTicketNewinfo);
                    pairs[_tableInfo.TicketClosed] = S.Parameter((Int32)_currentTicketClosed);
                    pairs[_tableInfo.TicketChangedPriority] = S.Parameter((Int32)_currentTicketChangedPriority);
                    pairs[_tableInfo.TicketNew] = S.Parameter((Int32)_currentTicketNew);
                }
                else
                {
                    // An update locates the row by its persisted key, so a changed current key
                    // would update a different row than the one loaded; this is refused instead.
                    if (_currentTicketPriorityId != _persistedTicketPriorityId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketPriority.TicketPriorityId) should be the same for an SQL UPDATE command!", true);
                    // Unchanged fields are left out of the update, so a row with no changes yields
                    // an empty collection.
                    if (_currentName != _persistedName)
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentStatus != _persistedStatus)
                        pairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    if (_currentFlags != _persistedFlags)
                        pairs[_tableInfo.Flags] = S.Parameter((Int32)_currentFlags);
                    if (_currentMonStart != _persistedMonStart)
                        pairs[_tableInfo.MonStart] = S.Parameter(_currentMonStart);
                    if (_currentMonStop != _persistedMonStop)
                        pairs[_tableInfo.MonStop] = S.Parameter(_currentMonStop);
                    if (_currentTueStart != _persistedTueStart)
                        pairs[_tableInfo.TueStart] = S.Parameter(_currentTueStart);
                    if (_currentTueStop != _persistedTueStop)
                        pairs[_tableInfo.TueStop] = S.Parameter(_currentTueStop);
                    if (_currentWedStart != _persistedWedStart)
                        pairs[_tableInfo.WedStart] = S.Parameter(_currentWedStart);
                    if (_currentWedStop != _persistedWedStop)
                        pairs[_tableInfo.WedStop] = S.Parameter(_currentWedStop);
                    if (_currentThuStart != _persistedThuStart)
                        pairs[_tableInfo.ThuStart] = S.Parameter(_currentThuStart);
                    if (_currentThuStop != _persistedThuStop)
                        pairs[_tableInfo.ThuStop] = S.Parameter(_currentThuStop);
                    if (_currentFriStart != _persistedFriStart)
                        pairs[_tableInfo.FriStart] = S.Parameter(_currentFriStart);
                    if (_currentFriStop != _persistedFriStop)
                        pairs[_tableInfo.FriStop] = S.Parameter(_currentFriStop);
                    if (_currentSatStart != _persistedSatStart)
                        pairs[_tableInfo.SatStart] = S.Parameter(_currentSatStart);
                    if (_currentSatStop != _persistedSatStop)
                        pairs[_tableInfo.SatStop] = S.Parameter(_currentSatStop);
                    if (_currentSunStart != _persistedSunStart)
                        pairs[_tableInfo.SunStart] = S.Parameter(_currentSunStart);
                    if (_currentSunStop != _persistedSunStop)
                        pairs[_tableInfo.SunStop] = S.Parameter(_currentSunStop);
                    if (_currentNonDates != _persistedNonDates)
                        pairs[_tableInfo.NonDates] = S.Parameter(_currentNonDates);
                    if (_currentDeadline != _persistedDeadline)
                        pairs[_tableInfo.Deadline] = S.Parameter(_currentDeadline);
                    if (_currentSortOrder != _persistedSortOrder)
                        pairs[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    if (_currentTicketRead != _persistedTicketRead)
                        pairs[_tableInfo.TicketRead] = S.Parameter((Int32)_currentTicketRead);
                    if (_currentChangedOwner != _persistedChangedOwner)
                        pairs[_tableInfo.ChangedOwner] = S.Parameter((Int32)_currentChangedOwner);
                    if (_currentTicketNewinfo != _persistedTicketNewinfo)
                        pairs[_tableInfo.TicketNewinfo] = S.Parameter((Int32)_currentTicketNewinfo);
                    if (_currentTicketClosed != _persistedTicketClosed)
                        pairs[_tableInfo.TicketClosed] = S.Parameter((Int32)_currentTicketClosed);
                    if (_currentTicketChangedPriority != _persistedTicketChangedPriority)
                        pairs[_tableInfo.TicketChangedPriority] = S.Parameter((Int32)_currentTicketChangedPriority);
                    if (_currentTicketNew != _persistedTicketNew)
                        pairs[_tableInfo.TicketNew] = S.Parameter((Int32)_currentTicketNew);
                }

                return pairs;
            }
        }

        /// <summary>
        /// Field lookup by name ignores case and underscores, so "Ticket_Priority_Id",
        /// "TICKETPRIORITYID" and "id" all reach the same field.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Throws if fieldName is null, before any name is checked.
                string name = fieldName.ToLowerInvariant().Replace("_", "");

                switch (name)
                {
                    case "id":
                    case "ticketpriorityid":
                        return TicketPriorityId;
                    case "name":
                        return Name;
                    case "status":
                        return Status;
                    case "flags":
                        return Flags;
                    case "monstart":
                        return MonStart;
                    case "monstop":
                        return MonStop;
                    case "tuestart":
                        return TueStart;
                    case "tuestop":
                        return TueStop;
                    case "wedstart":
                        return WedStart;
                    case "wedstop":
                        return WedStop;
                    case "thustart":
                        return ThuStart;
                    case "thustop":
                        return ThuStop;
                    case "fristart":
                        return FriStart;
                    case "fristop":
                        return FriStop;
                    case "satstart":
                        return SatStart;
                    case "satstop":
                        return SatStop;
                    case "sunstart":
                        return SunStart;
                    case "sunstop":
                        return SunStop;
                    case "nondates":
                        return NonDates;
                    case "deadline":
                        return Deadline;
                    case "sortorder":
                        return SortOrder;
                    case "ticketread":
                        return TicketRead;
                    case "changedowner":
                        return ChangedOwner;
                    case "ticketnewinfo":
                        return TicketNewinfo;
                    case "ticketclosed":
                        return TicketClosed;
                    case "ticketchangedpriority":
                        return TicketChangedPriority;
                    case "ticketnew":
                        return TicketNew;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Each value is unboxed with a direct cast, so it must already be of the field's exact
            // type: a boxed long for Deadline or a plain int for Status fails with
            // InvalidCastException.
            set
            {
                string name = fieldName.ToLowerInvariant().Replace("_", "");

                switch (name)
                {
                    // The key can only be set by loading, by SetPrimaryKey or by an index's
                    // UpdateRow, never through the indexer.
                    case "id":
                    case "ticketpriorityid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (String)value;
                        break;
                    case "status":
                        Status = (TicketPriorityStatus)value;
                        break;
                    case "flags":
                        Flags = (TicketPriorityFlags)value;
                        break;
                    case "monstart":
                        MonStart = (DateTime)value;
                        break;
                    case "monstop":
                        MonStop = (DateTime)value;
                        break;
                    case "tuestart":
                        TueStart = (DateTime)value;
                        break;
                    case "tuestop":
                        TueStop = (DateTime)value;
                        break;
                    case "wedstart":
                        WedStart = (DateTime)value;
                        break;
                    case "wedstop":
                        WedStop = (DateTime)value;
                        break;
                    case "thustart":
                        ThuStart = (DateTime)value;
                        break;
                    case "thustop":
                        ThuStop = (DateTime)value;
                        break;
                    case "fristart":
                        FriStart = (DateTime)value;
                        break;
                    case "fristop":
                        FriStop = (DateTime)value;
                        break;
                    case "satstart":
                        SatStart = (DateTime)value;
                        break;
                    case "satstop":
                        SatStop = (DateTime)value;
                        break;
                    case "sunstart":
                        SunStart = (DateTime)value;
                        break;
                    case "sunstop":
                        SunStop = (DateTime)value;
                        break;
                    case "nondates":
                        NonDates = (String)value;
                        break;
                    case "deadline":
                        Deadline = (Int32)value;
                        break;
                    case "sortorder":
                        SortOrder = (Int32)value;
                        break;
                    case "ticketread":
                        TicketRead = (TicketPriorityEscalateEvent)value;
                        break;
                    case "changedowner":
                        ChangedOwner = (TicketPriorityEscalateEvent)value;
                        break;
                    case "ticketnewinfo":
                        TicketNewinfo = (TicketPriorityEscalateEvent)value;
                        break;
                    case "ticketclosed":
                        TicketClosed = (TicketPriorityEscalateEvent)value;
                        break;
                    case "ticketchangedpriority":
                        TicketChangedPriority = (TicketPriorityEscalateEvent)value;
                        break;
                    case "ticketnew":
                        TicketNew = (TicketPriorityEscalateEvent)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name matching and the same casts as the indexer setter, so both reject the
        /// primary key and unknown names in the same way.
        /// </summary>
        protected override void InternalSetValue(String fieldName, object value)
        {
            string name = fieldName.ToLowerInvariant().Replace("_", "");

        switch (name)
        {
            case "id":
            case "ticketpriorityid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name":
                Name = (String)value;
                break;
            case "status":
                Status = (TicketPriorityStatus)value;
                break;
            case "flags":
                Flags = (TicketPriorityFlags)value;
                break;
            case "monstart":
                MonStart = (DateTime)value;
                break;
            case "monstop":
                MonStop = (DateTime)value;
                break;
            case "tuestart":
                TueStart = (DateTime)value;
                break;
            case "tuestop":
                TueStop = (DateTime)value;
                break;
            case "wedstart":
                WedStart = (DateTime)value;
                break;
            case "wedstop":
                WedStop = (DateTime)value;
                break;
            case "thustart":
                ThuStart = (DateTime)value;
                break;
            case "thustop":
                ThuStop = (DateTime)value;
                break;
            case "fristart":
                FriStart = (DateTime)value;
                break;
            case "fristop":
                FriStop = (DateTime)value;
                break;
            case "satstart":
                SatStart = (DateTime)value;
                break;
            case "satstop":
                SatStop = (DateTime)value;
                break;
            case "sunstart":
                SunStart = (DateTime)value;
                break;
            case "sunstop":
                SunStop = (DateTime)value;
                break;
            case "nondates":
                NonDates = (String)value;
                break;
            case "deadline":
                Deadline = (Int32)value;
                break;
            case "sortorder":
                SortOrder = (Int32)value;
                break;
            case "ticketread":
                TicketRead = (TicketPriorityEscalateEvent)value;
                break;
            case "changedowner":
                ChangedOwner = (TicketPriorityEscalateEvent)value;
                break;
            case "ticketnewinfo":
                TicketNewinfo = (TicketPriorityEscalateEvent)value;
                break;
            case "ticketclosed":
                TicketClosed = (TicketPriorityEscalateEvent)value;
                break;
            case "ticketchangedpriority":
                TicketChangedPriority = (TicketPriorityEscalateEvent)value;
                break;
            case "ticketnew":
                TicketNew = (TicketPriorityEscalateEvent)value;
                break;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the loaded or saved value of one field, masked by read rights. A field of this exact
    /// table info is accepted for a loaded row; for a new row any field from the same table is
    /// accepted. Any other field gives null.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The && binds tighter than ||, so this reads as (same instance and not new) or (same
            // table and new).
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // Matching uses the field's own name with underscores removed, so the primary key
                // is matched here as "id" rather than "ticketpriorityid".
                string name = field.Name.ToLowerInvariant().Replace("_", "");

                switch (name)
                {
                    case "id":
                        // Without read rights the field's default is returned in place of the
                        // value, so the caller cannot tell a hidden value from a real default.
                        return (_sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read)
                            ? _persistedTicketPriorityId
                            : 0);
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)
                            ? _persistedName
                            : String.Empty);
                    case "status":
                        return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)
                            ? _persistedStatus
                            : 0);
                    case "flags":
                        return (_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read)
                            ? _persistedFlags
                            : 0);
                    case "monstart":
                        return (_sentries.FieldRight(_tableInfo.MonStart).CanDo(EFieldRight.Read)
                            ? _persistedMonStart
                            : DateTime.MinValue);
                    case "monstop":
                        return (_sentries.FieldRight(_tableInfo.MonStop).CanDo(EFieldRight.Read)
                            ? _persistedMonStop
                            : DateTime.MinValue);
                    case "tuestart":
                        return (_sentries.FieldRight(_tableInfo.TueStart).CanDo(EFieldRight.Read)
                            ? _persistedTueStart
                            : DateTime.MinValue);
                    case "tuestop":
                        return (_sentries.FieldRight(_tableInfo.TueStop).CanDo(EFieldRight.Read)
                            ? _persistedTueStop
                            : DateTime.MinValue);
                    case "wedstart":
                        return (_sentries.FieldRight(_tableInfo.WedStart).CanDo(EFieldRight.Read)
                            ? _persistedWedStart
                            : DateTime.MinValue);
                    case "wedstop":
                        return (_sentries.FieldRight(_tableInfo.WedStop).CanDo(EFieldRight.Read)
                            ? _persistedWedStop
                            : DateTime.MinValue);
                    case "thustart":
                        return (_sentries.FieldRight(_tableInfo.ThuStart).CanDo(EFieldRight.Read)
                            ? _persistedThuStart
                            : DateTime.MinValue);
                    case "thustop":
                        return (_sentries.FieldRight(_tableInfo.ThuStop).CanDo(EFieldRight.Read)
                            ? _persistedThuStop
                            : DateTime.MinValue);
                    case "fristart":
                        return (_sentries.FieldRight(_tableInfo.FriStart).CanDo(EFieldRight.Read)
                            ? _persistedFriStart
                            : DateTime.MinValue);
                    case "fristop":
                        return (_sentries.FieldRight(_tableInfo.FriStop).CanDo(EFieldRight.Read)
                            ? _persistedFriStop
                            : DateTime.MinValue);
                    case "satstart":
                        return (_sentries.FieldRight(_tableInfo.SatStart).CanDo(EFieldRight.Read)
                            ? _persistedSatStart
                            : DateTime.MinValue);
                    case "satstop":
                        return (_sentries.FieldRight(_tableInfo.SatStop).CanDo(EFieldRight.Read)
                            ? _persistedSatStop
                            : DateTime.MinValue);
                    case "sunstart":
                        return (_sentries.FieldRight(_tableInfo.SunStart).CanDo(EFieldRight.Read)
                            ? _persistedSunStart
                            : DateTime.MinValue);
                    case "sunstop":
                        return (_sentries.FieldRight(_tableInfo.SunStop).CanDo(EFieldRight.Read)
                            ? _persistedSunStop
                            : DateTime.MinValue);
                    case "nondates":
                        return (_sentries.FieldRight(_tableInfo.NonDates).CanDo(EFieldRight.Read)
                            ? _persistedNonDates
                            : String.Empty);
                    case "deadline":
                        return (_sentries.FieldRight(_tableInfo.Deadline).CanDo(EFieldRight.Read)
                            ? _persistedDeadline
                            : 0);
                    case "sortorder":
                        return (_sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read)
                            ? _persistedSortOrder
                            : 0);
                    case "ticketread":
                        return (_sentries.FieldRight(_tableInfo.TicketRead).CanDo(EFieldRight.Read)
                            ? _persistedTicketRead
                            : 0);
                    case "changedowner":
                        return (_sentries.FieldRight(_tableInfo.ChangedOwner).CanDo(EFieldRight.Read)
                            ? _persistedChangedOwner
                            : 0);
                    case "ticketnewinfo":
                        return (_sentries.FieldRight(_tableInfo.TicketNewinfo).CanDo(EFieldRight.Read)
                            ? _persistedTicketNewinfo
                            : 0);
                    case "ticketclosed":
                        return (_sentries.FieldRight(_tableInfo.TicketClosed).CanDo(EFieldRight.Read)
                            ? _persistedTicketClosed
                            : 0);
                    case "ticketchangedpriority":
                        return (_sentries.FieldRight(_tableInfo.TicketChangedPriority).CanDo(EFieldRight.Read)
                            ? _persistedTicketChangedPriority
                            : 0);
                    case "ticketnew":
                        // The hidden value for TicketNew is -1, the same default the field starts
                        // with, not 0 like the other escalation fields.
                        return (_sentries.FieldRight(_tableInfo.TicketNew).CanDo(EFieldRight.Read)
                            ? _persistedTicketNew
                            : (TicketPriorityEscalateEvent)(-1));
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null means the field does not belong to this row, not that the stored value is null.
            return null;
        }

        /// <summary>
        /// Mirrors GetPersistedFieldValue: true only for a field of this table that the current
        /// user may read. Unknown names fall through to false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                string name = field.Name.ToLowerInvariant().Replace("_", "");

                switch (name)
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
                    case "monstart":
                        return _sentries.FieldRight(_tableInfo.MonStart).CanDo(EFieldRight.Read);
                    case "monstop":
                        return _sentries.FieldRight(_tableInfo.MonStop).CanDo(EFieldRight.Read);
                    case "tuestart":
                        return _sentries.FieldRight(_tableInfo.TueStart).CanDo(EFieldRight.Read);
                    case "tuestop":
                        return _sentries.FieldRight(_tableInfo.TueStop).CanDo(EFieldRight.Read);
                    case "wedstart":
                        return _sentries.FieldRight(_tableInfo.WedStart).CanDo(EFieldRight.Read);
                    case "wedstop":
                        return _sentries.FieldRight(_tableInfo.WedStop).CanDo(EFieldRight.Read);
                    case "thustart":
                        return _sentries.FieldRight(_tableInfo.ThuStart).CanDo(EFieldRight.Read);
                    case "thustop":
                        return _sentries.FieldRight(_tableInfo.ThuStop).CanDo(EFieldRight.Read);
                    case "fristart":
                        return _sentries.FieldRight(_tableInfo.FriStart).CanDo(EFieldRight.Read);
                    case "fristop":
                        return _sentries.FieldRight(_tableInfo.FriStop).CanDo(EFieldRight.Read);
                    case "satstart":
                        return _sentries.FieldRight(_tableInfo.SatStart).CanDo(EFieldRight.Read);
                    case "satstop":
                        return _sentries.FieldRight(_tableInfo.SatStop).CanDo(EFieldRight.Read);
                    case "sunstart":
                        return _sentries.FieldRight(_tableInfo.SunStart).CanDo(EFieldRight.Read);
                    case "sunstop":
                        return _sentries.FieldRight(_tableInfo.SunStop).CanDo(EFieldRight.Read);
                    case "nondates":
                        return _sentries.FieldRight(_tableInfo.NonDates).CanDo(EFieldRight.Read);
                    case "deadline":
                        return _sentries.FieldRight(_tableInfo.Deadline).CanDo(EFieldRight.Read);
                    case "sortorder":
                        return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);
                    case "ticketread":
                        return _sentries.FieldRight(_tableInfo.TicketRead).CanDo(EFieldRight.Read);
                    case "changedowner":
                        return _sentries.FieldRight(_tableInfo.ChangedOwner).CanDo(EFieldRight.Read);
                    case "ticketnewinfo":
                        return _sentries.FieldRight(_tableInfo.TicketNewinfo).CanDo(EFieldRight.Read);
                    case "ticketclosed":
                        return _sentries.FieldRight(_tableInfo.TicketClosed).CanDo(EFieldRight.Read);
                    case "ticketchangedpriority":
                        return _sentries.FieldRight(_tableInfo.TicketChangedPriority).CanDo(EFieldRight.Read);
                    case "ticketnew":
                        return _sentries.FieldRight(_tableInfo.TicketNew).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        /// <summary>
        /// Get the 'TicketPriority_id' field value, which is the primary key and NOT NULL in the database.
        /// </summary>
        public virtual int TicketPriorityId
        {
            get { return _currentTicketPriorityId; }
        }

        /// <summary>
        /// Get or set the value of the 'Name' field, which is NULLable in the database.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // Setters only store the value; dirty state is worked out later by comparing with
                // the persisted copy, so setting a field back to its loaded value makes it clean
                // again.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'Status' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityStatus Status
        {
            get { return _currentStatus; }
            set
            {
                if (!Equals(_currentStatus, value))
                {
                    _currentStatus = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'Flags' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityFlags Flags
        {
            get { return _currentFlags; }
            set
            {
                if (!Equals(_currentFlags, value))
                {
                    _currentFlags = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'MonStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime MonStart
        {
            get { return _currentMonStart; }
            set
            {
                if (_currentMonStart != value)
                {
                    _currentMonStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'MonStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime MonStop
        {
            get { return _currentMonStop; }
            set
            {
                if (_currentMonStop != value)
                {
                    _currentMonStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TueStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime TueStart
        {
            get { return _currentTueStart; }
            set
            {
                if (_currentTueStart != value)
                {
                    _currentTueStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TueStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime TueStop
        {
            get { return _currentTueStop; }
            set
            {
                if (_currentTueStop != value)
                {
                    _currentTueStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'WedStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime WedStart
        {
            get { return _currentWedStart; }
            set
            {
                if (_currentWedStart != value)
                {
                    _currentWedStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'WedStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime WedStop
        {
            get { return _currentWedStop; }
            set
            {
                if (_currentWedStop != value)
                {
                    _currentWedStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'ThuStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime ThuStart
        {
            get { return _currentThuStart; }
            set
            {
                if (_currentThuStart != value)
                {
                    _currentThuStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'ThuStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime ThuStop
        {
            get { return _currentThuStop; }
            set
            {
                if (_currentThuStop != value)
                {
                    _currentThuStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'FriStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime FriStart
        {
            get { return _currentFriStart; }
            set
            {
                if (_currentFriStart != value)
                {
                    _currentFriStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'FriStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime FriStop
        {
            get { return _currentFriStop; }
            set
            {
                if (_currentFriStop != value)
                {
                    _currentFriStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'SatStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime SatStart
        {
            get { return _currentSatStart; }
            set
            {
                if (_currentSatStart != value)
                {
                    _currentSatStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'SatStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime SatStop
        {
            get { return _currentSatStop; }
            set
            {
                if (_currentSatStop != value)
                {
                    _currentSatStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'SunStart' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime SunStart
        {
            get { return _currentSunStart; }
            set
            {
                if (_currentSunStart != value)
                {
                    _currentSunStart = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'SunStop' field, which is NULLable in the database.
        /// </summary>
        public virtual DateTime SunStop
        {
            get { return _currentSunStop; }
            set
            {
                if (_currentSunStop != value)
                {
                    _currentSunStop = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'NonDates' field, which is NULLable in the database.
        /// </summary>
        public virtual string NonDates
        {
            get { return _currentNonDates; }
            set
            {
                if (_currentNonDates != value)
                {
                    _currentNonDates = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'Deadline' field, which is NULLable in the database.
        /// </summary>
        public virtual int Deadline
        {
            get { return _currentDeadline; }
            set
            {
                if (_currentDeadline != value)
                {
                    _currentDeadline = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'SortOrder' field, which is NULLable in the database.
        /// </summary>
        public virtual int SortOrder
        {
            get { return _currentSortOrder; }
            set
            {
                if (_currentSortOrder != value)
                {
                    _currentSortOrder = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TicketRead' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityEscalateEvent TicketRead
        {
            get { return _currentTicketRead; }
            set
            {
                if (!Equals(_currentTicketRead, value))
                {
                    _currentTicketRead = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'ChangedOwner' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityEscalateEvent ChangedOwner
        {
            get { return _currentChangedOwner; }
            set
            {
                if (!Equals(_currentChangedOwner, value))
                {
                    _currentChangedOwner = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TicketNewinfo' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityEscalateEvent TicketNewinfo
        {
            get { return _currentTicketNewinfo; }
            set
            {
                if (!Equals(_currentTicketNewinfo, value))
                {
                    _currentTicketNewinfo = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TicketClosed' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityEscalateEvent TicketClosed
        {
            get { return _currentTicketClosed; }
            set
            {
                if (!Equals(_currentTicketClosed, value))
                {
                    _currentTicketClosed = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TicketChangedPriority' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityEscalateEvent TicketChangedPriority
        {
            get { return _currentTicketChangedPriority; }
            set
            {
                if (!Equals(_currentTicketChangedPriority, value))
                {
                    _currentTicketChangedPriority = value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of the 'TicketNew' field, which is NULLable in the database.
        /// </summary>
        public virtual TicketPriorityEscalateEvent TicketNew
        {
            get { return _currentTicketNew; }
            set
            {
                if (!Equals(_currentTicketNew, value))
                {
                    _currentTicketNew = value;
                }
            }
        }

        /// <summary>
        /// Reset the table row to how it was last loaded from the database, or last saved to it, whichever happened most recently.
        /// </summary>
        protected override void Reset()
        {
            _currentTicketPriorityId = _persistedTicketPriorityId;
            _currentName = _persistedName;
            _currentStatus = _persistedStatus;
            _currentFlags = _persistedFlags;
            _currentMonStart = _persistedMonStart;
            _currentMonStop = _persistedMonStop;
            _currentTueStart = _persistedTueStart;
            _currentTueStop = _persistedTueStop;
            _currentWedStart = _persistedWedStart;
            _currentWedStop = _persistedWedStop;
            _currentThuStart = _persistedThuStart;
            _currentThuStop = _persistedThuStop;
            _currentFriStart = _persistedFriStart;
            _currentFriStop = _persistedFriStop;
            _currentSatStart = _persistedSatStart;
            _currentSatStop = _persistedSatStop;
            _currentSunStart = _persistedSunStart;
            _currentSunStop = _persistedSunStop;
            _currentNonDates = _persistedNonDates;
            _currentDeadline = _persistedDeadline;
            _currentSortOrder = _persistedSortOrder;
            _currentTicketRead = _persistedTicketRead;
            _currentChangedOwner = _persistedChangedOwner;
            _currentTicketNewinfo = _persistedTicketNewinfo;
            _currentTicketClosed = _persistedTicketClosed;
            _currentTicketChangedPriority = _persistedTicketChangedPriority;
            _currentTicketNew = _persistedTicketNew;
        }

        /// <summary>
        /// Load a row instance from a data reader. The fields' persisted and current values will be assigned from the reader, which also should be used to set the table row's primary key.
        /// </summary>
        /// <param name="reader">The data reader.</param>
        /// <param name="tableInfo">Information about the table from which the row should be loaded.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if the table info passed in belongs to another table.
            _tableInfo = (TicketPriorityTableInfo)tableInfo;
            // Each value is unboxed from the reader with its exact storage type, so a null column
            // value or a different column type makes the load throw.
            _persistedTicketPriorityId = (int)reader[_tableInfo.TicketPriorityId];
            _persistedName = (string)reader[_tableInfo.Name];
            // The status column is read as a short and widened into the enum.
            _persistedStatus = (TicketPriorityStatus)(short)reader[_tableInfo.Status];
            // Flags and the escalation columns arrive as unsigned values. The unchecked cast to
            // int keeps the bits, so a stored 4294967295 becomes -1, which is how TicketNew holds
            // its default of -1.
            _persistedFlags = (TicketPriorityFlags)(int)(uint)reader[_tableInfo.Flags];
            _persistedMonStart = (DateTime)reader[_tableInfo.MonStart];
            _persistedMonStop = (DateTime)reader[_tableInfo.MonStop];
            _persistedTueStart = (DateTime)reader[_tableInfo.TueStart];
            _persistedTueStop = (DateTime)reader[_tableInfo.TueStop];
            _persistedWedStart = (DateTime)reader[_tableInfo.WedStart];
            _persistedWedStop = (DateTime)reader[_tableInfo.WedStop];
            _persistedThuStart = (DateTime)reader[_tableInfo.ThuStart];
            _persistedThuStop = (DateTime)reader[_tableInfo.ThuStop];
            _persistedFriStart = (DateTime)reader[_tableInfo.FriStart];
            _persistedFriStop = (DateTime)reader[_tableInfo.FriStop];
            _persistedSatStart = (DateTime)reader[_tableInfo.SatStart];
            _persistedSatStop = (DateTime)reader[_tableInfo.SatStop];
            _persistedSunStart = (DateTime)reader[_tableInfo.SunStart];
            _persistedSunStop = (DateTime)reader[_tableInfo.SunStop];
            _persistedNonDates = (string)reader[_tableInfo.NonDates];
            _persistedDeadline = (int)reader[_tableInfo.Deadline];
            _persistedSortOrder = (int)reader[_tableInfo.SortOrder];
            _persistedTicketRead = (TicketPriorityEscalateEvent)(Int32)(UInt32)reader[_tableInfo.TicketRead];
            _persistedChangedOwner = (TicketPriorityEscalateEvent)(Int32)(UInt32)reader[_tableInfo.ChangedOwner];
            _persistedTicketNewinfo = (TicketPriorityEscalateEvent)(Int32)(UInt32)reader[_tableInfo.TicketNewinfo];
            _persistedTicketClosed = (TicketPriorityEscalateEvent)(Int32)(UInt32)reader[_tableInfo.TicketClosed];
            _persistedTicketChangedPriority = (TicketPriorityEscalateEvent)(Int32)(UInt32)reader[_tableInfo.TicketChangedPriority];
            _persistedTicketNew = (TicketPriorityEscalateEvent)(Int32)(UInt32)reader[_tableInfo.TicketNew];

            // Must follow the persisted assignments: it copies them to the current fields,
            // including the primary key, so the loaded row starts clean.
            Reset();
        }

        /// <summary>
        /// Sets only the current id; the persisted id follows in OnSavedAsync, so IsNew stays true
        /// until the save reports success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentTicketPriorityId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become the persisted baseline,
        /// which clears IsDirty and, once the id is non-zero, IsNew.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure the persisted values are kept, so the row stays dirty and a retry sends
            // the same changes.
            if (bSucceeded)
            {
                // A SqlType of 0 is treated like an update here; any other SqlType leaves the
                // persisted values as they are.
                if ((Int32)SqlType == 0 || SqlType == SqlType.IsUpdate)
                {
                    _persistedTicketPriorityId = _currentTicketPriorityId;
                    _persistedName = _currentName;
                    _persistedStatus = _currentStatus;
                    _persistedFlags = _currentFlags;
                    _persistedMonStart = _currentMonStart;
                    _persistedMonStop = _currentMonStop;
                    _persistedTueStart = _currentTueStart;
                    _persistedTueStop = _currentTueStop;
                    _persistedWedStart = _currentWedStart;
                    _persistedWedStop = _currentWedStop;
                    _persistedThuStart = _currentThuStart;
                    _persistedThuStop = _currentThuStop;
                    _persistedFriStart = _currentFriStart;
                    _persistedFriStop = _currentFriStop;
                    _persistedSatStart = _currentSatStart;
                    _persistedSatStop = _currentSatStop;
                    _persistedSunStart = _currentSunStart;
                    _persistedSunStop = _currentSunStop;
                    _persistedNonDates = _currentNonDates;
                    _persistedDeadline = _currentDeadline;
                    _persistedSortOrder = _currentSortOrder;
                    _persistedTicketRead = _currentTicketRead;
                    _persistedChangedOwner = _currentChangedOwner;
                    _persistedTicketNewinfo = _currentTicketNewinfo;
                    _persistedTicketClosed = _currentTicketClosed;
                    _persistedTicketChangedPriority = _currentTicketChangedPriority;
                    _persistedTicketNew = _currentTicketNew;
                }
            }

            // The base call comes after the copy so that code it runs sees the row already marked
            // as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validate the row's fields' current values. Each field with invalid values will be registered via a call to <see cref="RowValidator.ValidateField"/> in the row validator object that is passed as its parameter.
        /// </summary>
        /// <param name="rowValidator">A row validator.</param>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentTicketPriorityId, _tableInfo.TicketPriorityId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentMonStart, _tableInfo.MonStart);
            rowValidator.ValidateField(ref _currentMonStop, _tableInfo.MonStop);
            rowValidator.ValidateField(ref _currentTueStart, _tableInfo.TueStart);
            rowValidator.ValidateField(ref _currentTueStop, _tableInfo.TueStop);
            rowValidator.ValidateField(ref _currentWedStart, _tableInfo.WedStart);
            rowValidator.ValidateField(ref _currentWedStop, _tableInfo.WedStop);
            rowValidator.ValidateField(ref _currentThuStart, _tableInfo.ThuStart);
            rowValidator.ValidateField(ref _currentThuStop, _tableInfo.ThuStop);
            rowValidator.ValidateField(ref _currentFriStart, _tableInfo.FriStart);
            rowValidator.ValidateField(ref _currentFriStop, _tableInfo.FriStop);
            rowValidator.ValidateField(ref _currentSatStart, _tableInfo.SatStart);
            rowValidator.ValidateField(ref _currentSatStop, _tableInfo.SatStop);
            rowValidator.ValidateField(ref _currentSunStart, _tableInfo.SunStart);
            rowValidator.ValidateField(ref _currentSunStop, _tableInfo.SunStop);
            rowValidator.ValidateField(ref _currentNonDates, _tableInfo.NonDates);
            rowValidator.ValidateField(ref _currentDeadline, _tableInfo.Deadline);
            rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
            rowValidator.ValidateField(ref _currentTicketRead, _tableInfo.TicketRead);
            rowValidator.ValidateField(ref _currentChangedOwner, _tableInfo.ChangedOwner);
            rowValidator.ValidateField(ref _currentTicketNewinfo, _tableInfo.TicketNewinfo);
            rowValidator.ValidateField(ref _currentTicketClosed, _tableInfo.TicketClosed);
            rowValidator.ValidateField(ref _currentTicketChangedPriority, _tableInfo.TicketChangedPriority);
            rowValidator.ValidateField(ref _currentTicketNew, _tableInfo.TicketNew);
        }
    }
}
