/*
 * Builds one participant list out of two sub-providers. The booking sub-provider runs when an
 * appointment id is given. The explicit sub-provider runs when any associate, group, external
 * person or resource restriction remains. SetRestriction must be called first. It rewrites the
 * incoming restrictions: external persons that map to diary-owner associates move into the
 * associate list, and associate or resource ids are re-sorted by their cached type. It then sets
 * the two need flags and forwards the patched restrictions. GetResultData collects rows, on two
 * threads when both sources are needed, then merges them per entity, marks scheduling conflicts
 * and puts the owner associate first.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using static ZenreTix.CRM.Entities.ConflictDetector;
using ConflictDetector = ZenreTix.CRM.Entities.ConflictDetector;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Entities;
using ZenreTix.Exceptions;
using ZenreTix.Security;
using ZenreTix.Threading;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("Participants", 1073741823)]
    public class ParticipantsProvider : InMemoryProviderBase<ArchiveRow>
    {
        public const string ProviderName = "Participants";

        /// <summary>
        /// These column descriptors use the same names as the information constants below, which
        /// SetRestriction reads back as restrictions.
        /// </summary>
        protected ArchiveColumnInfo _colOwnerAssociateIdInformation = new ArchiveColumnInfo(OwnerAssociateIdInformation, @"[SR_BOOKING_OWNER]", @"[SR_BOOKING_OWNER_TOOLTIP]", "int", false, false, "8c", AssociateEntity);
        protected ArchiveColumnInfo _colInhibitConflictsInformation = new ArchiveColumnInfo(InhibitConflictsInformation, @"[SR_INHIBIT_CONFLICTS]", @"[SR_INHIBIT_CONFLICTS_TOOLTIP]", "checkbox", false, false, "4c", "bool");
        
        protected ArchiveColumnInfo _colStartTimeInformation = new ArchiveColumnInfo(StartTimeInformation, @"[SR_STARTTIME_INFORMATION]", @"[SR_STARTTIME_INFORMATION_TOOLTIP]", "int", false, false, "8c", "datetime");
        
        protected ArchiveColumnInfo _colEndTimeInformation = new ArchiveColumnInfo(EndTimeInformation, @"[SR_ENDTIME_INFORMATION]", @"[SR_ENDTIME_INFORMATION_TOOLTIP]", "int", false, false, "8c", "datetime");
        
        protected ArchiveColumnInfo _colDateInformation = new ArchiveColumnInfo(DateInformation, @"[SR_DATE_INFORMATION]", @"[SR_DATE_INFORMATION_TOOLTIP]", "int", false, false, "8c", "date");


        /// <summary>
        /// Both sub-providers are created once in the constructor. Each collection run reconfigures
        /// them with paging, columns and entities, then closes them.
        /// </summary>
        private BookingParticipantsProvider _bookingParticipants;
        private ExplicitParticipantsProvider _explicitParticipants;

        /// <summary>
        /// Keyed by RowKey and rebuilt on every collection run. Dictionary.Add throws if a
        /// sub-provider returns two rows of the same entity with the same key.
        /// </summary>
        private Dictionary<int, ArchiveRow> _bookingAssociates;
        private Dictionary<int, ArchiveRow> _bookingResources;
        private Dictionary<int, ArchiveRow> _bookingExternalPersons;
        /// <summary>
        /// When both sources are needed, MergeData overwrites entries here with booking rows that
        /// have the same key, so these dictionaries become the merge result.
        /// </summary>
        private Dictionary<int, ArchiveRow> _explicitAssociates;
        private Dictionary<int, ArchiveRow> _explicitResources;
        private Dictionary<int, ArchiveRow> _explicitExternalPersons;

        private RestrictionHelper _restrictionHelper;

        /// <summary>
        /// Zero means no appointment was given. Any other value makes the booking sub-provider run
        /// and lets conflict detection load the appointment.
        /// </summary>
        private int _appointmentId;
        private ArchiveRestrictionInfo _associateRestriction;
        private ArchiveRestrictionInfo _groupRestriction;
        private ArchiveRestrictionInfo _externalPersonRestriction;
        private ArchiveRestrictionInfo _resourceRestriction;
        private ArchiveRestrictionInfo _personEmailsRestriction;
        private ArchiveRestrictionInfo _associateEmailsRestriction;
        private ArchiveRestrictionInfo _startTimeInformation;
        private ArchiveRestrictionInfo _endTimeInformation;
        private ArchiveRestrictionInfo _dateInformation;
        private ArchiveRestrictionInfo _inhibitConflictsInformation;

        /// <summary>
        /// Comes from the restriction. If it is still zero, SortByEntity looks it up through the
        /// appointment.
        /// </summary>
        private int _ownerAssociateId;

        /// <summary>
        /// Set only by SetRestriction. Together the two flags choose inline or threaded collection
        /// and which merge branch runs.
        /// </summary>
        private bool _needBookings;
        private bool _needExplicit;

        public const string AppointmentRestrictionId = "appointmentRestrictionId";

        public const string AssociateRestrictionId = "associateRestrictionId";

        public const string GroupRestrictionId = "groupRestrictionId";

        public const string ExternalPersonRestrictionId = "externalPersonRestrictionId";

        public const string ResourceRestrictionId = "resourceRestrictionId";

        public const string PersonEmailsInformation = "personEmailsInformation";

        public const string AssociateEmailsInformation = "associateEmailsInformation";
        public const string OwnerAssociateIdInformation = "ownerAssociateIdInformation";
        public const string StartTimeInformation = "startTimeInformation";
        public const string EndTimeInformation = "endTimeInformation";
        public const string DateInformation = "dateInformation";
        public const string InhibitConflictsInformation = "inhibitConflictsInformation";

        public const string AssociateEntity = "associate";

        public const string ResourceEntity = "resource";

        public const string ExternalPersonEntity = "externalPerson";

        /// <summary>
        /// Set internally when everything has been collected, used externally to get hold of the data
        /// </summary>
        private List<ArchiveRow> _mergedAssociates;
        /// <summary>
        /// Rebuilt as new lists on every merge. Sorting, removing the owner and conflict marking
        /// all work on these lists, not on the sub-provider dictionaries.
        /// </summary>
        private List<ArchiveRow> _mergedResources;
        private List<ArchiveRow> _mergedExternalPersons;

        /// <summary>
        /// Starting capacity for each per-entity dictionary; the dictionaries grow as rows arrive.
        /// </summary>
        private const int InitialAllocation = 5;

        /// <summary>
        /// Registers the columns and entities of both sub-providers, so the available set is the
        /// union of the two. Callers can then request any column either source supports.
        /// </summary>
        public ParticipantsProvider()
        {
            ColumnHelper.SetIconHint("Associate");

            _bookingParticipants = new BookingParticipantsProvider();
            ColumnHelper.AddAvailableColumns(_bookingParticipants.GetAvailableColumns().ToArray());
            EntityHelper.AddAvailableEntities(_bookingParticipants.GetAvailableEntities().ToArray());

            _explicitParticipants = new ExplicitParticipantsProvider();
            ColumnHelper.AddAvailableColumns(_explicitParticipants.GetAvailableColumns().ToArray());
            EntityHelper.AddAvailableEntities(_explicitParticipants.GetAvailableEntities().ToArray());

            _restrictionHelper = new RestrictionHelper();
        }

        /// <summary>
        /// The steps run in a fixed order. Each one reads the fields the previous step fills:
        /// collection fills the dictionaries, merging builds the lists, conflict marking adds
        /// status data to rows in those lists, and sorting reorders them.
        /// </summary>
        protected override List<ArchiveRow> GetResultData()
        {
            CollectSubProviderData();
            MergeData();
            AddConflicts();
            SortByEntity();

            // in an ideal world, you would use _mergedAssociates.AddRange(new[] { _mergedResources, _mergedExternalPersons }.SelectMany(x => x))
            var result = new List<ArchiveRow>(_mergedAssociates.Count + _mergedExternalPersons.Count + _mergedResources.Count);
            result.AddRange(_mergedAssociates);
            result.AddRange(_mergedExternalPersons);
            result.AddRange(_mergedResources);
            return result;
        }

        /// <summary>
        /// The else branch is meant for the case where both flags are set; SetRestriction throws
        /// when neither is.
        /// </summary>
        private void MergeData()
        {
            if (_needBookings && !_needExplicit)
            {
                AddBookingsToMerged();
            }
            else if (!_needBookings && _needExplicit)
            {
                AddExplicitToMerged();
            }
            else
            {
                // special case, when we need both, push results down one level
                // if we discover a record that overlaps (same entity and rowkey) in _explicit, only the latest one is pushed to the consumer
                foreach (var row in _bookingAssociates)
                {
                    // Only booking rows whose key already exists on the explicit side are taken.
                    // Example: explicit associates {5, 7} and booking associates {5, 9} give {5
                    // from bookings, 7 from explicit}, and 9 is not in the result.
                    if (_explicitAssociates.ContainsKey(row.Key))
                    {
                        _explicitAssociates[row.Key] = row.Value;
                    }
                }

                foreach (var row in _bookingExternalPersons)
                {
                    if (_explicitExternalPersons.ContainsKey(row.Key))
                    {
                        _explicitExternalPersons[row.Key] = row.Value;
                    }
                }

                foreach (var row in _bookingResources)
                {
                    if (_explicitResources.ContainsKey(row.Key))
                    {
                        _explicitResources[row.Key] = row.Value;
                    }
                }

                // The explicit dictionaries now hold the combined rows, so the explicit copy path
                // produces the merged lists.
                AddExplicitToMerged();
            }
        }

        private void AddBookingsToMerged()
        {
            // important to create new lists and arrays here, we do not want to
            // taint the data structures inside the subproviders, but
            // we do want to use the reference types inside the structures:
            // we could copy the data, but that is potentially costly
            _mergedAssociates = new List<ArchiveRow>(_bookingAssociates.Count);
            // Capacity matches each dictionary, so each AddRange fills its list without growing
            // it.
            _mergedResources = new List<ArchiveRow>(_bookingResources.Count);
            _mergedExternalPersons = new List<ArchiveRow>(_bookingExternalPersons.Count);

            _mergedAssociates.AddRange(_bookingAssociates.DictionaryValuesToArray());
            _mergedResources.AddRange(_bookingResources.DictionaryValuesToArray());
            _mergedExternalPersons.AddRange(_bookingExternalPersons.DictionaryValuesToArray());
        }

        private void AddExplicitToMerged()
        {
            // New lists again, so later removals and reordering leave the explicit dictionaries
            // untouched.
            _mergedAssociates = new List<ArchiveRow>(_explicitAssociates.Count);
            _mergedResources = new List<ArchiveRow>(_explicitResources.Count);
            _mergedExternalPersons = new List<ArchiveRow>(_explicitExternalPersons.Count);

            _mergedAssociates.AddRange(_explicitAssociates.DictionaryValuesToArray());
            _mergedResources.AddRange(_explicitResources.DictionaryValuesToArray());
            _mergedExternalPersons.AddRange(_explicitExternalPersons.DictionaryValuesToArray());
        }

        /// <summary>
        /// Sort the data internally by always putting Associates at the top, followed by External Persons, followed by the Resources
        /// </summary>
        private void SortByEntity()
        {
            // Stays null when there are no associates or no associate row matches the owner id. In
            // that case associates are sorted normally with no owner styling.
            ArchiveRow ownerRow = null;

            if (_mergedAssociates.Count > 0)
            {
                // MUST come before the SortData to make sure owner ALWAYS comes first
                if (_ownerAssociateId == 0 && _appointmentId != 0)
                {
                    // Finds the owner through the appointment's mother. The searched appointment
                    // table is joined on its id equal to the MotherId of the appointment whose id
                    // is _appointmentId, and the owner is taken from that row.
                    var search = new AppointmentRow.CustomSearch();
                    AppointmentTableInfo appointmentTable = TablesInfo.GetAppointmentTableInfo();

                    search.JoinRestriction.InnerJoin(search.TableInfo.AppointmentId.Equal(appointmentTable.MotherId));
                    search.Restriction = appointmentTable.AppointmentId.Equal(S.Parameter(_appointmentId));

                    AppointmentRow row = AppointmentRow.GetFromCustomSearch(search);

                    // A row that is still new means no mother appointment matched, so the owner
                    // stays zero.
                    if (!row.IsNew)
                        _ownerAssociateId = row.AssociateId;
                }


                // The owner is taken out before SortData, so sorting cannot move it; it is put
                // back at the front afterwards.
                ownerRow = _mergedAssociates.Find(row => row.RowKey == _ownerAssociateId);
                if (ownerRow != null)
                    _mergedAssociates.Remove(ownerRow);

                SortData(_mergedAssociates);

                
            }

            // External persons and resources are sorted even when there are no associates, which
            // is why these calls sit outside the associate branch.
            SortData(_mergedResources);
            SortData(_mergedExternalPersons);
            
            if (ownerRow != null)
            {

                ArchiveColumnData data = null;
                // TryGetValue leaves data null when the row has no seen column, and the null check
                // below handles that.
                ownerRow.ColumnData.TryGetValue("seen", out data);

                // For the owner only, a seen value of "assignment" is blanked.
                if (data != null  &&  data.DisplayValue != null && data.DisplayValue == "assignment")  
                    data.DisplayValue = string.Empty;

                ownerRow.AddStyleHint("participants_owner");

                // A new list with the owner at index 0 followed by the sorted associates. The base
                // class does not sort, so this order is kept.
                List<ArchiveRow> newAssociates = new List<ArchiveRow>(_mergedAssociates.Count + 1);
                newAssociates.Add(ownerRow);
                newAssociates.AddRange(_mergedAssociates);
                _mergedAssociates = newAssociates;
            }
        }

        /// <summary>
        /// Conflict marking runs only when the status column is requested and conflicts are not
        /// inhibited.
        /// </summary>
        private void AddConflicts()
        {
            bool conflictColumn = ColumnHelper.WantAnyColumn("status");

            // The inhibit flag counts only when exactly one value was supplied. With zero or
            // several values it is ignored.
            bool inhibitConflictsInfoGiven = _inhibitConflictsInformation != null && _inhibitConflictsInformation.NumValues == 1;
            if (inhibitConflictsInfoGiven)
            {
                // A true inhibit value turns conflict marking off.
                conflictColumn &= !_inhibitConflictsInformation.GetBoolValue(0);
            }

            if (conflictColumn)
            {
                // Without an appointment id a new, unsaved row stands in, and its IsNew is true,
                // so the existing-appointment checks below are skipped.
                AppointmentRow currentAppntRow = _appointmentId != 0 ? AppointmentRow.GetFromIdxAppointmentId(_appointmentId) : AppointmentRow.CreateNew();
                // For an existing appointment with no inhibit value, only Busy appointments get
                // conflict marking. An inhibit value of false forces marking regardless of
                // FreeBusy.
                if (!currentAppntRow.IsNew && !inhibitConflictsInfoGiven)
                {
                    //if the appointment is not flagged as 'busy' and the 'inhibitConflictsInformation' is not requested, don't do conflict detection
                    conflictColumn &= currentAppntRow.FreeBusy == FreeBusy.Busy;
                }

                if (conflictColumn)
                {
                    ConflictDetector.ConflictTime proposedTime = null;
                    // Defaults to the appointment id. For an existing appointment it becomes the
                    // mother id if one is set, otherwise the appointment's own id.
                    int currentEmailId = _appointmentId;

                    if (!currentAppntRow.IsNew) //edit existing appointment
                    {
                        // An existing appointment is checked over its DoBy to EndDate span.
                        proposedTime = new ConflictDetector.ConflictTime(currentAppntRow.DoBy, currentAppntRow.EndDate);
                        currentEmailId = currentAppntRow.MotherId != 0 ? currentAppntRow.MotherId : currentAppntRow.AppointmentId;
                    }

                    // Explicit start and end restrictions win over the stored appointment times.
                    // Only the first value of each is used. Without either source, proposedTime
                    // stays null and nothing is marked.
                    if (_startTimeInformation != null && _endTimeInformation != null) //add new appointment use restriction info
                    {
                        proposedTime = new ConflictDetector.ConflictTime(_startTimeInformation.GetDateTimeValue(0), _endTimeInformation.GetDateTimeValue(0));
                    }

                    if (proposedTime != null)
                    {
                        // Associates and resources go through conflict detection together, keyed
                        // by id. External persons are not checked. Dictionary.Add throws if a
                        // resource id equals an associate id.
                        var rows = ArchiveRow.ToIdDictionary(_mergedAssociates);
                        foreach (var resource in ArchiveRow.ToIdDictionary(_mergedResources))
                            rows.Add(resource.Key, resource.Value);

                        int[] associateList = rows.DictionaryKeysToArray();

                        if (associateList.Length > 0)
                        {
                            // Only one proposed time is passed, so only index 0 of the first
                            // dimension is read. The second index follows associateList, which is
                            // why rows is looked up through associateList[i].
                            List<int>[,] conflictDataMatrix = ConflictDetector.GetConflicts(currentEmailId, 0, associateList, new[] { proposedTime });

                            for (int i = 0; i < associateList.Length; i++)
                            {
                                List<int> conflicts = conflictDataMatrix[0, i];
                                // Rows with no conflicts get neither a status column nor a
                                // conflict style.
                                if (!conflicts.IsNullOrEmpty())
                                {
                                    ArchiveRow r = rows[associateList[i]];
                                    // Each conflicting appointment id becomes a "conflict_id=N"
                                    // entry, and the entries are passed to ParameterBuilder.Format
                                    // with "&" to build the tooltip hint. Example: conflicts [12,
                                    // 40] give entries "conflict_id=12" and "conflict_id=40".
                                    string tooltip = ParameterBuilder.Format("&", conflicts.ConvertAll(delegate (int conflictAppntId) { return "conflict_id=" + conflictAppntId.ToString(); }).ToArray());
                                    var conflictColumnData = new ArchiveColumnData("[SR_CONFLICT]", TooltipProvider.MakeTooltipHint(tooltip));
                                    // The raw value carries the conflicting appointment ids as an
                                    // int array, next to the display text and tooltip.
                                    conflictColumnData.SetRawValue(conflicts.ToArray());
                                    r.AddOverlappingColumn("status", conflictColumnData);
                                    r.AddStyleHint("participants_conflict");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When both sources are needed, each collector runs on its own thread and the call waits
        /// for both to finish. The two collectors write separate sets of fields, so they do not
        /// overwrite each other's dictionaries.
        /// </summary>
        private void CollectSubProviderData()
        {
            if (!_needExplicit || !_needBookings)
            { // we only need one, don't bother with using a thread, or if we needed any explicity at all
                if (_needExplicit)
                    CollectExplicitData();
                if (_needBookings)
                    CollectBookingData();

            }
            else
            {
                // request comes with two archives required, spawn threads and wait for their termination
                ThreadManager.WaitForOperationsToComplete(
                    ThreadManager.SpawnThread<ParticipantsProvider>(AsyncCollectExplicitData, this, "ExplicitParticipants", true, false),
                    ThreadManager.SpawnThread<ParticipantsProvider>(AsyncCollectBookingData, this, "CollectBookingParticipants", true, false)
                    );
            }
        }

        /// <summary>
        /// Buckets every booking row into a dictionary by entity type. Paging is set to
        /// int.MaxValue rows starting at 0, so the sub-provider returns everything in one page, and
        /// this provider's base class pages the merged result.
        /// </summary>
        private void CollectBookingData()
        {
            _bookingResources = new Dictionary<int, ArchiveRow>(InitialAllocation);
            _bookingAssociates = new Dictionary<int, ArchiveRow>(InitialAllocation);
            _bookingExternalPersons = new Dictionary<int, ArchiveRow>(InitialAllocation);

            _bookingParticipants.SetPagingInfo(int.MaxValue, 0);
            // The sub-provider receives this provider's requested columns and entities, since the
            // base class does not filter them here.
            _bookingParticipants.SetDesiredColumns(ColumnHelper.DesiredColumns);
            _bookingParticipants.SetDesiredEntities(EntityHelper.DesiredEntities);

            foreach (ArchiveRow row in _bookingParticipants.GetRows(string.Empty))
            {
                switch (row.RowType)
                {
                    case AssociateEntity:
                        _bookingAssociates.Add(row.RowKey, row);
                        break;
                    case ResourceEntity:
                        _bookingResources.Add(row.RowKey, row);
                        break;
                    case ExternalPersonEntity:
                        _bookingExternalPersons.Add(row.RowKey, row);
                        break;
                    // Any RowType other than associate, resource or external person stops
                    // collection with an exception.
                    default:
                        throw new SoIllegalOperationException("Unknown entity " + row.RowType + " returned from " + _bookingParticipants.GetType().Name);
                }
            }

            _bookingParticipants.Close();
        }

        /// <summary>
        /// Same bucketing as the booking collector, filling the explicit dictionaries from the
        /// explicit sub-provider.
        /// </summary>
        private void CollectExplicitData()
        {
            _explicitResources = new Dictionary<int, ArchiveRow>(InitialAllocation);
            _explicitAssociates = new Dictionary<int, ArchiveRow>(InitialAllocation);
            _explicitExternalPersons = new Dictionary<int, ArchiveRow>(InitialAllocation);

            _explicitParticipants.SetPagingInfo(int.MaxValue, 0);
            _explicitParticipants.SetDesiredColumns(ColumnHelper.DesiredColumns);
            _explicitParticipants.SetDesiredEntities(EntityHelper.DesiredEntities);

            foreach (ArchiveRow row in _explicitParticipants.GetRows(string.Empty))
            {
                switch (row.RowType)
                {
                    case AssociateEntity:
                        _explicitAssociates.Add(row.RowKey, row);
                        break;
                    case ResourceEntity:
                        _explicitResources.Add(row.RowKey, row);
                        break;
                    case ExternalPersonEntity:
                        _explicitExternalPersons.Add(row.RowKey, row);
                        break;
                    default:
                        throw new SoIllegalOperationException("Unknown entity " + row.RowType + " returned from " + _explicitParticipants.GetType().Name);
                }
            }

            _explicitParticipants.Close();
        }

        /// <summary>
        /// Thread entry point. The info argument is the provider instance passed to SpawnThread,
        /// which is this object.
        /// </summary>
        private void AsyncCollectExplicitData(AsyncContext context, object info)
        {
            ((ParticipantsProvider)info).CollectExplicitData();
        }

        private void AsyncCollectBookingData(AsyncContext context, object info)
        {
            ((ParticipantsProvider)info).CollectBookingData();
        }

        /// <summary>
        /// Rewrites the restrictions in three steps, sets the need flags and forwards the patched
        /// array to each needed sub-provider. The return value ORs the results of those
        /// sub-provider calls.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] rawRestrictions)
        {
            // Restrictions with no values are dropped first, so the null checks below treat them
            // as absent.
            var restrictions = ArchiveRestrictionInfo.EliminateEmptyValueRestrictions(rawRestrictions, true);

            _restrictionHelper.AddRestrictions(restrictions, ColumnHelper.AvailableRestrictionColumns);

            // these restrictions both have special meaning for the results
            _appointmentId = _restrictionHelper.GetUniqueIdRestriction(AppointmentRestrictionId, null);
            _ownerAssociateId = _restrictionHelper.GetUniqueIdRestriction(OwnerAssociateIdInformation, null);

            _associateRestriction = _restrictionHelper.GetRestriction(AssociateRestrictionId);
            _groupRestriction = _restrictionHelper.GetRestriction(GroupRestrictionId);
            _externalPersonRestriction = _restrictionHelper.GetRestriction(ExternalPersonRestrictionId);
            _resourceRestriction = _restrictionHelper.GetRestriction(ResourceRestrictionId);
            _personEmailsRestriction = _restrictionHelper.GetRestriction(PersonEmailsInformation);
            _associateEmailsRestriction = _restrictionHelper.GetRestriction(AssociateEmailsInformation);

            // these are *not* to be forwarded to any subproviders, they are used here only when creating nested archives for conflict detection
            _startTimeInformation = _restrictionHelper.GetRestriction(StartTimeInformation);
            _endTimeInformation = _restrictionHelper.GetRestriction(EndTimeInformation);
            _dateInformation = _restrictionHelper.GetRestriction(DateInformation);
            _inhibitConflictsInformation = _restrictionHelper.GetRestriction(InhibitConflictsInformation);


            // Associate and group restrictions cannot be combined; together they throw before any
            // rewriting.
            if (_associateRestriction != null && _groupRestriction != null)
            {
                throw new SoIllegalOperationException("You cannot use both associateRestrictionId and groupRestrictionId at the same time");
            }


            // Person emails without an external person restriction are removed from the array and
            // from the field, so they reach no sub-provider.
            if (_personEmailsRestriction != null && _personEmailsRestriction.GetIntValueArray().Length > 0 && _externalPersonRestriction == null)
            {
                ArchiveRestrictionInfo.ExtractAndDropRestriction(ParticipantsProvider.PersonEmailsInformation, ref restrictions);
                _personEmailsRestriction = null;
            }

            // Starts as the filtered array. Each step that changes a restriction patches its new
            // version into this array.
            ArchiveRestrictionInfo[] newRestrictions = restrictions;

            // first step: We want to convert external persons into their old *AssociateId parts, so move any externalPersonRestrictionIds that correspond
            // to diary owners into the associateRestrictionIds

            if (_externalPersonRestriction != null && _externalPersonRestriction.NumValues > 0)
            {
                // Step one example: external persons [3, 8], where 3 maps to associate 21 and 21
                // is a diary owner while 8 has no associate. This gives mapping {3→21}, associates
                // plus 21 and remaining external persons [8].
                int[] originalExternalPersons = _externalPersonRestriction.GetIntValueArray();

                Dictionary<int, int> externalPersonMapping = new Dictionary<int, int>(originalExternalPersons.Length);
                List<int> unMappedExternalPersons = new List<int>(originalExternalPersons.Length);
                List<int> newAssociates = new List<int>(_associateRestriction == null ? new int[0] : _associateRestriction.GetIntValueArray());

                AssociateCache cache = AssociateCache.GetCurrent();

                foreach (int externalPersonId in originalExternalPersons)
                {
                    int diaryOwnerAssociateId = cache.GetPersonAssociateId(externalPersonId);

                    if (diaryOwnerAssociateId != 0 && cache.IsAssociateTypeDiaryOwner(diaryOwnerAssociateId))
                    {
                        externalPersonMapping[externalPersonId] = diaryOwnerAssociateId;
                        newAssociates.Add(diaryOwnerAssociateId);
                    }
                    else
                    {
                        unMappedExternalPersons.Add(externalPersonId);
                    }
                }

                // The restrictions are rewritten only when at least one external person was
                // mapped; otherwise everything is left as it was.
                if (unMappedExternalPersons.Count != originalExternalPersons.Length)
                {
                    // some changes were done, we need to rewrite the restrictions arrays as a whole

                    // no remaining externalPersonRestrictions
                    if (_personEmailsRestriction != null && _personEmailsRestriction.GetIntValueArray().Length > 0)
                    {
                        // Person email values are looked up as external person ids in the mapping.
                        // Continuing the example, person emails [3] become associate emails [21]
                        // and leave person emails empty.
                        int[] originalPersonEmails = _personEmailsRestriction.GetIntValueArray();
                        List<int> unmatchedPersonEmails = new List<int>(originalPersonEmails.Length);
                        List<int> newAssociateEmails = new List<int>((_associateEmailsRestriction == null || _associateEmailsRestriction.GetIntValueArray().Length == 0) ? new int[0] : _associateEmailsRestriction.GetIntValueArray());

                        foreach (int emailId in originalPersonEmails)
                        {
                            int newAssociateId;

                            if (externalPersonMapping.TryGetValue(emailId, out newAssociateId))
                            {
                                newAssociateEmails.Add(newAssociateId);
                            }
                            else
                            {
                                unmatchedPersonEmails.Add(emailId);
                            }
                        }

                        if (unmatchedPersonEmails.Count != originalPersonEmails.Length)
                        {
                            // some changes were done, we need to rewrite this array

                            _personEmailsRestriction = new ArchiveRestrictionInfo(ParticipantsProvider.PersonEmailsInformation, "in", unmatchedPersonEmails.ToArray());
                            _associateEmailsRestriction = new ArchiveRestrictionInfo(ParticipantsProvider.AssociateEmailsInformation, "in", newAssociateEmails.ToArray());

                            newRestrictions = ArchiveRestrictionInfo.PatchRestrictionArray(true, newRestrictions, _personEmailsRestriction, _associateEmailsRestriction);

                            // The emptied restrictions are still patched into the array, but the
                            // fields are nulled so that later checks treat them as absent.
                            if (_personEmailsRestriction.NumValues == 0)
                                _personEmailsRestriction = null;
                            if (_associateEmailsRestriction.NumValues == 0)
                                _associateEmailsRestriction = null;
                        }
                    }

                    // Associate and external person restrictions are always rebuilt as "in" lists
                    // once any mapping happened, even if one of them ends up empty.
                    _externalPersonRestriction = new ArchiveRestrictionInfo(ExternalPersonRestrictionId, "in", unMappedExternalPersons.ToArray());
                    _associateRestriction = new ArchiveRestrictionInfo(AssociateRestrictionId, "in", newAssociates.ToArray());

                    newRestrictions = ArchiveRestrictionInfo.PatchRestrictionArray(true, newRestrictions, _externalPersonRestriction, _associateRestriction);

                    if (_associateRestriction.NumValues == 0)
                        _associateRestriction = null;
                    if (_externalPersonRestriction.NumValues == 0)
                        _externalPersonRestriction = null;
                }
            }

            // second step: We want to convert associates that are really resources into the correct restriction list
            // NB: this step must be performed *after* the first step (otherwise there's no point in doing it...)

            int numAssociateRestrictions = _associateRestriction == null ? 0 : _associateRestriction.NumValues;
            int numResourceRestrictions = _resourceRestriction == null ? 0 : _resourceRestriction.NumValues;

            if (numAssociateRestrictions + numResourceRestrictions != 0)
            {
                List<int> originalAssociates = new List<int>(numAssociateRestrictions + numResourceRestrictions);

                if (numAssociateRestrictions > 0)
                    originalAssociates.AddRange(_associateRestriction.GetIntValueArray());

                if (numResourceRestrictions > 0)
                    originalAssociates.AddRange(_resourceRestriction.GetIntValueArray());

                List<int> remainingAssociates = new List<int>(numAssociateRestrictions);
                List<int> newResources = new List<int>(numResourceRestrictions);
                AssociateCache cache = AssociateCache.GetCurrent();

                // Example: associates [21, 30] and resources [44], where 30 and 44 are resource
                // types. This gives associates [21] and resources [30, 44]. A non-resource id from
                // the resource list moves to associates.
                foreach (int personAssociateId in originalAssociates)
                {
                    if (cache.GetAssociateType(personAssociateId) == AssociateType.Resource)
                        newResources.Add(personAssociateId);
                    else
                        remainingAssociates.Add(personAssociateId);
                }

                _associateRestriction = new ArchiveRestrictionInfo(AssociateRestrictionId, "in", remainingAssociates.ToArray());
                _resourceRestriction = new ArchiveRestrictionInfo(ResourceRestrictionId, "in", newResources.ToArray());

                newRestrictions = ArchiveRestrictionInfo.PatchRestrictionArray(true, newRestrictions, _associateRestriction, _resourceRestriction);

                if (_associateRestriction.NumValues == 0)
                    _associateRestriction = null;
                if (_resourceRestriction.NumValues == 0)
                    _resourceRestriction = null;
            }


            // step three: finally some verification. Used to be in ArchiveListHandler, but the people troubleshooting 
            // this has no knowledge of springAPI, so it provides a more detailed and more localized error here..
            if (_associateEmailsRestriction != null && _associateEmailsRestriction.GetIntValueArray().Length > 0 && _associateRestriction == null && _groupRestriction == null)
            {
                throw new SoIllegalOperationException("You cannot use nonempty associateEmailsInformation without using either associateRestrictionId or groupRestrictionId");
            }

            // initial values passed on and printed in parent class
            _needBookings = _appointmentId != 0;
            // Any remaining associate, group, external person or resource restriction makes the
            // explicit source run. Mapping in step one can therefore enable the explicit source
            // when an associate list was not given directly.
            _needExplicit = _associateRestriction != null || _groupRestriction != null || _externalPersonRestriction != null || _resourceRestriction != null;

            bool permissionsChanged = false;
            if (_needBookings)
            {
                // Both sub-providers get the same patched array, including the information-only
                // restrictions.
                permissionsChanged |= _bookingParticipants.SetRestriction(newRestrictions);
            }

            if (_needExplicit)
            {
                permissionsChanged |= _explicitParticipants.SetRestriction(newRestrictions);
            }

            // Neither an appointment nor any participant restriction means there is nothing to
            // fetch, so this throws.
            if (!_needBookings && !_needExplicit)
            {
                throw new SoIllegalOperationException("You must specify either appointmentRestrictionId or at least one of associateRestrictionId, groupRestrictionId, externalPersonRestrictionId, resourceRestrictionId; or combinations of them, otherwise there is no data to fetch");
            }


            return permissionsChanged;
        }

        /// <summary>
        /// Let the subproviders from each part take care of filtering on their own
        /// </summary>
        protected override bool BaseClassShouldFilterColumns
        {
            get { return false; }
        }

        /// <summary>
        /// Let the subproviders from each part take care of filtering on their own
        /// </summary>
        protected override bool BaseClassShouldFilterEntities
        {
            get { return false; }
        }


        /// <summary>
        /// Let the base class do the paging.
        /// </summary>
        protected override bool BaseClassShouldPage
        {
            get { return true; }
        }

        /// <summary>
        /// We sort internally, so there's no point in doing any external sorting.
        /// </summary>
        protected override bool BaseClassShouldSort
        {
            get { return false; }
        }
    }
}
