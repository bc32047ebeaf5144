/*
 * Holds the base row-security logic: a sentry holds the lookups for one row and answers whether
 * the current principal may read, update, insert or delete its tables and fields. Table and field
 * rights are computed lazily by the abstract SuperCompute methods into _tableRights and
 * _fieldRights, and any check on a missing entry falls back to full rights. Every check can be
 * bypassed through async-local counters opened by the BeginIgnore methods, or when there is no
 * principal or it is a system user. Ownership of a record is classified from the principal's role
 * and its relation to the record's associate and group, and cached per principal. The nested
 * DataRightCache loads the DataRight table into a role, table and relation map of CRUD rights.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Security;

public abstract partial class Sentry : ICloneable
{
    protected const string kTableRights = "Rights";
    protected const string kFieldRights = "Rights";

    /// <summary>
    /// Source of every field value the Get*Field helpers read; subclasses fill it so the sentry can
    /// judge a specific row.
    /// </summary>
    protected LookupCollection _lookups = new LookupCollection();
    private SentryCollection _parent;
    /// <summary>
    /// Describes which tables this sentry covers; replacing it through InternalCoveredTables
    /// discards the cached rights.
    /// </summary>
    private SentryQueryInfo _coveredTables;
    /// <summary>
    /// Lazily filled by SuperComputeTableRights; null means not computed yet, which is how
    /// GetTableRight and CanTableDo decide to compute.
    /// </summary>
    protected TableRights _tableRights;
    protected FieldRights _fieldRights;

    protected Sentry(SentryQueryInfo coveredTables)
    {
        _coveredTables = coveredTables;
    }

    /// <summary>
    /// A new sentry, usually used for another row in the
    /// same table.  The sentry should be cloned and
    /// the same lookups (an object, or a column from a datareader)
    /// should be set.
    /// </summary>
    public abstract Sentry GetRowSentry();

    /// <summary>
    /// Asks ClassFactory for a Sentry implementation, passing tableInfo as the only argument. The
    /// result may be null, which CreateSentries tolerates.
    /// </summary>
    public static Sentry CreateSentry(TableInfo tableInfo)
    {
        return (Sentry)ClassFactory.Create(typeof(Sentry), new object[] { tableInfo });
    }

    /// <summary>
    /// Only the newly created sentries are returned, not the ones the command already holds. For a
    /// select over three tables where one is marked auto-sentry-ignored and one already has a
    /// sentry on soCommand, the collection holds at most one sentry.
    /// </summary>
    public static SentryCollection CreateSentries(Select sql, SoCommand soCommand)
    {
        //Makes sure all tables have a sentry
        var coll = new SentryCollection();
        var tables = sql.GetTableInfos();
        foreach (var table in tables)
        {
            if (sql.IsAutoSentryIgnoredOnTableInfo(table)) continue;
            var sentry = soCommand.Sentries.GetSentryForTable(table);
            // A table that already has a sentry on the command is skipped, so no table gets two
            // sentries.
            if (sentry != null) continue;
            var newSentry = CreateSentry(table);
            if (newSentry != null) coll.Add(newSentry);
        }

        return coll;
    }


    public abstract void AnalyzeQuery(ZenreTix.Data.SQL.PrivateSelect sql);

    /// <summary>
    /// Each instance raises the shared async-local counter on creation and lowers it on Dispose.
    /// Nested using blocks therefore stack, and the bypass ends only when the outermost scope is
    /// disposed.
    /// </summary>
    private class IgnoreSentryModifier : IDisposable
    {
        internal IgnoreSentryModifier()
        {
            _ignoreSentry.Value++;
        }

        public void Dispose()
        {
            _ignoreSentry.Value--;
        }
    }
    private class IgnoreRowSentryModifier : IDisposable
    {
        internal IgnoreRowSentryModifier()
        {
            _ignoreRowSentry.Value++;
        }

        public void Dispose()
        {
            _ignoreRowSentry.Value--;
        }
    }

    /// <summary>
    /// Use in a using block. If the returned object is never disposed, the counter stays raised and
    /// every sentry check in that async flow keeps being skipped.
    /// </summary>
    public static IDisposable BeginIgnoreSentry()
    {
        return new IgnoreSentryModifier();
    }

    public static IDisposable BeginIgnoreRowSentry()
    {
        return new IgnoreRowSentryModifier();
    }

    /// <summary>
    /// AsyncLocal values flow into awaited continuations and child tasks, so a bypass opened before
    /// an await still holds after it. The counters are the same instances exposed by ThreadManager.
    /// </summary>
    private static readonly AsyncLocal<int> _ignoreSentry = ZenreTix.Threading.ThreadManager.IgnoreSentryCounter;
    private static readonly AsyncLocal<int> _ignoreRowSentry = ZenreTix.Threading.ThreadManager.IgnoreRowSentryCounter;

    /// <summary>
    /// A row-level bypass is weaker than a full one: it is true when only the row counter is
    /// raised, and also whenever IgnoreSentry is true.
    /// </summary>
    public static bool IgnoreRowSentry()
    {
        return _ignoreRowSentry.Value > 0 || IgnoreSentry();
    }

    /// <summary>
    /// Returns true when the ignore counter is raised, when there is no current principal, or when
    /// the principal is a system user; otherwise false.
    /// </summary>
    public static bool IgnoreSentry()
    {
        bool Ignore() => _ignoreSentry.Value > 0;

        if (Ignore()) return true;

        var principal = SoContext.CurrentPrincipal;
        if (principal == null)
            return true;

        var isMigrate = principal.GetUserType() == UserType.SystemUser;
        if (isMigrate) return true;
        if (Ignore()) return true;
        return false;
    }

    /// <summary>
    /// Returns without checking while sentry is ignored or when no addon names are configured.
    /// Otherwise it throws SoSentryException for the first configured plugin that is not loaded.
    /// </summary>
    public static void DemandPlugins()
    {
        if (IgnoreSentry())
            return;

        var behaviour = ClassFactory.Create<SentryBehaviourPreferenceCache>().SentryAddonNames;

        if (behaviour == null || behaviour.Count <= 0)
            return;

        //Get the progIds of loaded plugins
        PluginInfo[] infos = PluginFactory.GetPluginInfo(typeof(ISentryPlugin));
        // Gathers the lower-cased ProgIds of loaded plugins that carry a SentryPluginAttribute,
        // without duplicates, so the configured names below can be matched case-insensitively.
        var progIds = new List<string>(infos == null ? 0 : infos.Length);
        if (infos != null)
        {
            foreach (PluginInfo info in infos)
            {
                if (info.Attribute is SentryPluginAttribute)
                {
                    SentryPluginAttribute plugin = (SentryPluginAttribute)info.Attribute;
                    if (!string.IsNullOrEmpty(plugin.ProgId))
                    {
                        if (!progIds.Contains(plugin.ProgId.ToLowerInvariant()))
                        {
                            progIds.Add(plugin.ProgId.ToLowerInvariant());
                        }
                    }
                }
            }
        }
        foreach (KeyValuePair<string, string> pair in behaviour)
        {
            var progId = pair.Value;                            //the progId is the value in the config (behaviour)
            // Configured values that are empty or "0" require no plugin. For example, "MyPlugin"
            // is accepted when a loaded plugin reports "myplugin".
            if (!string.IsNullOrEmpty(progId) && progId != "0" && !progIds.Contains(progId.ToLowerInvariant()))
                throw new SoSentryException(string.Format(CultureInfo.CurrentCulture, "Required sentry plugin '{0}' with ProgId '{1}' has not been loaded!", pair.Key, progId));
        }
    }


    /// <summary>
    /// Cloning returns a fresh row sentry from GetRowSentry, not a member-wise copy.
    /// </summary>
    object ICloneable.Clone()
    {
        return this.GetRowSentry();
    }

    public LookupCollection Lookups
    {
        get { return _lookups; }
    }

    /// <summary>
    /// Walks nested lookup collections depth first and yields the members of a nested collection
    /// before the collection itself. For a collection holding A and a nested collection N with B,
    /// the order is A, B, N.
    /// </summary>
    protected IEnumerable<object> IterateLookups(LookupCollection lookup)
    {
        foreach (ISoDataLookup l in lookup)
        {
            if (l is LookupCollection)
                foreach (object child in IterateLookups(l as LookupCollection))
                    yield return child;

            yield return l;
        }
    }

    public SentryCollection Parent
    {
        get { return _parent; }
        internal set { _parent = value; }
    }

    public TableInfo MainTable
    {
        get { return _coveredTables.MainTable; }
    }

    public SentryQueryInfo SentryQueryInfo { 
        get { return _coveredTables; }
    }

    /// <summary>
    /// Setting new covered tables drops both cached rights maps, so the next check recomputes them
    /// against the new tables instead of reusing rights for the old ones.
    /// </summary>
    internal SentryQueryInfo InternalCoveredTables {
        get { return _coveredTables; }
        set { 
            _coveredTables = value; 
            _tableRights = null;
            _fieldRights = null;
        }
    }
    public abstract FieldInfo RegisteredField { get; }

    public abstract FieldInfo RegisteredAssociateIdField { get; }

    public abstract int RowId { get; }

    public abstract bool IsNew { get; }

    public abstract bool IsGhostRow { get; }

    public abstract int AssociateId { get; }

    public abstract bool IsTableCovered(TableInfo table);

    public abstract bool CanCoverTable(TableInfo table);

    /// <summary>
    /// Reads the fields in order and returns the first value that is non-null and converts to a
    /// non-zero int. For fields (a, b) where a is null and b holds 7, it returns 7; if every value
    /// is null or 0, it returns 0. Each read runs inside a lookup scope that suspends sentry
    /// checks, so reading a field to decide rights does not recurse into rights checks.
    /// </summary>
    public int GetIntField(params FieldInfo[] fields)
    {
        foreach (var field in fields)
        {
            using (_lookups.BeginIgnoreSentryCheck())
            {
                var val = _lookups.GetFieldValue(field);
                if (val != null)
                {
                    var intVal = Convert.ToInt32(val);
                    if (intVal != 0)
                        return intVal;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Same first-non-zero rule as GetIntField, but it only considers fields whose persisted value
    /// the lookups report as known, and it reads the persisted value rather than the current one.
    /// </summary>
    public int GetPersistedIntField(params FieldInfo[] fields)
    {
        foreach (var field in fields)
        {
            using (_lookups.BeginIgnoreSentryCheck())
            {
                if (_lookups.IsPersistedFieldValueKnown(field))
                {
                    var val = _lookups.GetPersistedFieldValue(field);
                    if (val != null)
                    {
                        var intVal = Convert.ToInt32(val);
                        if (intVal != 0)
                            return intVal;
                    }
                }
            }
        }
        return 0;
    }

    public bool GetIsGhostField(FieldInfo field)
    {
        using (_lookups.BeginIgnoreSentryCheck())
            return _lookups.IsGhostField(field);
    }

    /// <summary>
    /// A value that is not a DateTime, including null, gives DateTime.MinValue.
    /// </summary>
    public DateTime GetDateTimeField(FieldInfo field)
    {
        using (_lookups.BeginIgnoreSentryCheck())
        {
            var value = _lookups.GetFieldValue(field);
            return value is DateTime ? (DateTime)value : DateTime.MinValue;
        }
    }

    public int[] GetIntArrayField(FieldInfo field)
    {
        using (_lookups.BeginIgnoreSentryCheck())
        {
            var value = _lookups.GetFieldValue(field);
            // Anything other than an int array, including null, gives an empty array rather than
            // null.
            return value is int[] ? (int[])value : Array.Empty<int>();
        }
    }

    public string GetStringField(FieldInfo field)
    {
        using (_lookups.BeginIgnoreSentryCheck())
        {
            var value = _lookups.GetFieldValue(field);
            // A non-string or null value gives string.Empty, so callers never receive null.
            return value is string ? (string)value : string.Empty;
        }
    }

    public virtual DateTime Registered
    {
        get { return GetDateTimeField(RegisteredField); }
    }

    public virtual int RegisteredAssociateId
    {
        get
        {
            // A registered associate of 0 falls back to the current principal's associate, so a
            // new row with no registered associate counts as registered by the current user.
            var result = GetIntField(RegisteredAssociateIdField);
            //Fallback on current user id.
            if (result == 0)
                result = SoContext.CurrentPrincipal.GetAssociateId();
            return result;
        }
    }

    public virtual int GroupId
    {
        // An AssociateId of 0 gives group 0 without a cache lookup (see GetGroupFromAssociate).
        get { return GetGroupFromAssociate(AssociateId); }
    }

    /// <summary>
    /// Remove the computed table and field rights, so they are recomputed when next needed.
    /// </summary>
    public void ClearRights()
    {
        // The collections are cleared before the references are dropped, which also empties them
        // for anyone still holding them. Nulling the fields makes the next rights check call the
        // SuperCompute methods again.
        if(_fieldRights != null)
            _fieldRights.Clear();
        if(_tableRights != null)
            _tableRights.Clear();
        _fieldRights = null;
        _tableRights = null;
    }

    public abstract ZenreTix.CRM.Security.ETableRight GetMainRight();

    protected abstract void SuperComputeTableRights();

    protected abstract void SuperComputeFieldRights();

    /// <summary>
    /// Places restrictions on tables which relation is determined by an ALREADY FETCHED join.
    /// </summary>
    protected abstract void SuperComputeDerivedTableRights();

    protected abstract void SetAllTableRights(ZenreTix.CRM.Security.ETableRight right, string reason);

    public virtual EOwnershipIndex GetRecordOwnershipIndex()
    {
        return GetRecordOwnershipIndex(AssociateId, GroupId);
    }

    /// <summary>
    /// A record with neither associate nor group counts as owned by the current user. Otherwise the
    /// result is cached on the current principal under a key such as "GROI: 5.2" for associate 5
    /// and group 2, for 10 * 60 = 600 seconds.
    /// </summary>
    public static EOwnershipIndex GetRecordOwnershipIndex(int assocId, int groupId)
    {
        if (assocId == 0 && groupId == 0)
            return EOwnershipIndex.Owner;

        var cacheKey = $"GROI: {assocId}.{groupId}";
        var cachedItem = SoContext.CurrentPrincipal.TryGetCachedItem<EOwnershipIndex>(cacheKey, out var item);
        if (cachedItem)
        {
            return item;
        }

        item = InnerGetRecordOwnershipIndex(groupId, assocId);
        SoContext.CurrentPrincipal.SetCachedItem(cacheKey, item, 10 * 60);
        return item;
    }

    private static EOwnershipIndex InnerGetRecordOwnershipIndex(int groupId, int assocId)
    {
        UserGroupCache groupCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>();
        AssociateCache assocCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();

        // The relation of the record's associate to the current user's groups. For a group-only
        // record (assocId 0) it is recomputed below from the group id.
        var rel = groupCache.GetGroupRelationToUser(assocId);

        // With no associate, the group decides: the principal's primary group gives
        // InMyPrimaryGroup and a secondary group gives InMySecondaryGroup. If the relation still
        // reads NoGroupsInCommon, the record belongs to another group.
        if (assocId == 0)
        {
            if (SoContext.CurrentPrincipal.GetGroupId() == groupId)
            {
                rel = UserGroupCache.GroupRelation.InMyPrimaryGroup;
            }
            else if (SoContext.CurrentPrincipal.GetSecondaryGroups().Contains(groupId))
            {
                rel = UserGroupCache.GroupRelation.InMySecondaryGroup;
            }

            if (rel == UserGroupCache.GroupRelation.NoGroupsInCommon)
            {
                return EOwnershipIndex.OtherGroup;
            }
        }

        var cp = SoContext.CurrentPrincipal;
        var assocType = assocCache.GetAssociateType(assocId);

        // The checks inside each role run in a fixed order and the first match wins, so an
        // employee's own record is Owner even when it is also in the primary group. Cases that
        // match nothing break out to OtherGroup.
        switch ((RoleType)cp.GetRoleType())
        {
            case RoleType.Employee:
                if (cp.GetAssociateId() == assocId)
                {
                    return EOwnershipIndex.Owner;
                }

                if (rel == UserGroupCache.GroupRelation.InMyPrimaryGroup)
                {
                    return EOwnershipIndex.Group;
                }

                if (rel == UserGroupCache.GroupRelation.InMySecondaryGroup)
                {
                    return EOwnershipIndex.Other;
                }

                if (assocType == AssociateType.ExternalPerson)
                {
                    return EOwnershipIndex.External;
                }

                if (assocType == AssociateType.Anonymous)
                {
                    return EOwnershipIndex.Anonymous;
                }
                break;

            // For external users, a system associate is treated as another group. Sharing the
            // user's contact gives MyCompany, which is tested before the generic External case.
            case RoleType.ExternalUser:
                if (cp.GetAssociateId() == assocId)
                {
                    return EOwnershipIndex.Owner;
                }

                if (assocType == AssociateType.Anonymous)
                {
                    return EOwnershipIndex.Anonymous;
                }

                if (assocType == AssociateType.System)
                {
                    return EOwnershipIndex.OtherGroup;
                }

                if (assocCache.IsUserInSameContact(assocId))
                {
                    return EOwnershipIndex.MyCompany;
                }

                if (assocType == AssociateType.ExternalPerson)
                {
                    return EOwnershipIndex.External;
                }

                break;

            // An anonymous principal owns records of anonymous associates and sees external-person
            // records as External.
            case RoleType.Anonymous:
                if (assocType == AssociateType.ExternalPerson)
                {
                    return EOwnershipIndex.External;
                }

                if (assocType == AssociateType.Anonymous)
                {
                    return EOwnershipIndex.Owner;
                }

                break;

            // Reaching this case throws, because IgnoreSentry bypasses every check for system
            // users before ownership would be asked.
            case RoleType.System:
                throw new SoSentryException("There shell never be any reason for checking a System user's ownership, as sentry is by-passed.  Please contact sdk@vendor.example (AssociateId=" + assocId + ", GroupId=" + groupId + ").");

            default:
                throw new SoSentryException("Unexpected role type, please contact sdk@vendor.example (AssociateId=" + assocId + ", GroupId=" + groupId + ").");
        }

        return EOwnershipIndex.OtherGroup;
    }

    /// <summary>
    /// Gives every listed field, or all fields of the table when fieldInfos is null, one field
    /// right derived from the table right. It writes into _fieldRights, so that collection must
    /// already exist. It throws NullReferenceException when tableInfo or tableRight is null.
    /// </summary>
    protected void MapTableToFieldRights(TableInfo tableInfo, TableRight tableRight, FieldInfo[] fieldInfos = null)
    {
        Diagnostic.Diagnose((d) =>
        {
            d.AssertNotNull(tableRight, "Missing rights for table " + tableInfo.DbName + " in " + GetType().Name);
        });

        if (tableInfo == null)
            throw new NullReferenceException("TableInfo is null");
        if (tableRight == null)
            throw new NullReferenceException("TableRight is null");

        FieldRight fieldRight = MakeFieldFromTableRight(tableRight);

        foreach (var field in fieldInfos ?? tableInfo.All)
        {
            _fieldRights.Add(field, fieldRight);
        }
    }

    /// <summary>
    /// return a field right which has access for a certain table right
    /// </summary>
    protected FieldRight MakeFieldFromTableRight(TableRight tableRight)
    {
        return MakeFieldFromTableRight(tableRight, 0);
    }

    /// <summary>
    /// returns a field right which has access for a certain table right but limited to a certain rights
    /// </summary>
    protected FieldRight MakeFieldFromTableRight(TableRight tableRight, ZenreTix.CRM.Security.ETableRight allowOnly)
    {
        // A non-zero allowOnly narrows the table mask by bitwise AND; 0 means no narrowing and the
        // whole mask is kept. The table right's reason is carried over to the field right.
        ZenreTix.CRM.Security.ETableRight mask = tableRight.Mask;

        if (allowOnly != 0)
        {
            mask = (tableRight.Mask & allowOnly);
        }

        return RightsFactory.Get(MakeFieldFromTableRight(mask), tableRight.Reason);
    }

    /// <summary>
    /// The update bit depends on whether the row exists. A saved row (RowId not 0) needs some
    /// update right, and a new row (RowId 0) needs insert right. For example, a mask of ReadAll |
    /// Insert gives Read | Update on a new row but only Read on a saved one.
    /// </summary>
    protected EFieldRight MakeFieldFromTableRight(ZenreTix.CRM.Security.ETableRight tableRight)
    {
        int rowId = RowId;
        EFieldRight fieldRight = EFieldRight.None;
        ETableRight r = tableRight;

        if (TableRight.CanRead(r))
        {
            fieldRight = fieldRight | EFieldRight.Read;
        }
        if ((rowId != 0 && TableRight.CanUpdateSome(r)) || (rowId == 0 && TableRight.CanInsert(r)))
        {
            fieldRight = fieldRight | EFieldRight.Update;
        }
        return fieldRight;
    }

    /// <summary>
    /// Sets any lookups (logical sentry field, or entity ids for this struct id which are
    /// now included in this sentry)
    /// </summary>
    public virtual void SetParentSentryLookups(ISoDataLookup lookup)
    {
    }

    /// <summary>
    /// Relies on SuperComputeTableRights leaving _tableRights non-null. A table it did not record
    /// gets full rights with an empty reason.
    /// </summary>
    public TableRight GetTableRight(TableInfo table)
    {
        if (_tableRights == null)
        {
            SuperComputeTableRights();
        }
        if (_tableRights.TryGetValue(table, out var result))
        {
            return result;
        }
        return RightsFactory.Get(ETableRight.ReadAll | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");
    }

    /// <summary>
    /// Like GetTableRight: fields missing from the computed map get Read | Update with an empty
    /// reason.
    /// </summary>
    public FieldRight GetFieldRight(FieldInfo field)
    {
        if (_fieldRights == null)
        {
            SuperComputeFieldRights();
        }
        if (_fieldRights.TryGetValue(field, out var result))
        {
            return result;
        }
        return RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, "");
    }


    public virtual bool CanTableDo(TableInfo table, ETableRight rights, bool allOfRights)
    {
        //Completely skip the check if we want to ignore sentry, always return no authorization block.
        if (IgnoreSentry())
            return true;

        bool retval = true;
        if (_tableRights == null)
        {
            SuperComputeTableRights();
        }

        // Unlike CanFieldDo, this does not test _tableRights for null after computing. A null
        // entry leaves the answer true, meaning no restriction.
        TableRight r = _tableRights[table];
        if (r != null)
        {
            // allOfRights chooses between requiring every requested bit (CanDoAll) and accepting
            // any of them (CanDo).
            if (allOfRights)
                retval = r.CanDoAll(rights);
            else
                retval = r.CanDo(rights);
        }

        return retval;
    }

    public virtual bool CanFieldDo(FieldInfo field, EFieldRight rights, bool allOfRights)
    {
        //Completely skip the check if we want to ignore sentry, always return no authorization block.
        if (IgnoreSentry())
            return true;

        bool retval = true;
        if (_fieldRights == null)
        {
            SuperComputeFieldRights();
        }

        // When SuperComputeFieldRights leaves no map, or the field has no entry, the check passes.
        if (_fieldRights != null)
        {
            FieldRight r = _fieldRights[field];
            if (r != null)
            {
                if (allOfRights)
                {
                    retval = r.CanDoAll(rights);
                }
                else
                {
                    retval = r.CanDo(rights);
                }
            }
        }
        return retval;
    }

    public virtual bool IsFieldCovered(FieldInfo field)
    {
        if (_fieldRights == null)
            SuperComputeFieldRights();

        // Reports whether rights were computed for the field at all; a null map counts as not
        // covered.
        return _fieldRights?.ContainsKey(field) ?? false;
    }

    protected int GetGroupFromAssociate(int assocId)
    {
        if (assocId == 0)
        {
            return 0;
        }

        var groupCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>();
        return groupCache.GetDefaultUserGroup(assocId);
    }

    /// <summary>
    /// A contact id of 0 is never an owner and skips the cache lookup; the same guard is used by
    /// the other ownership checks below.
    /// </summary>
    protected bool IsContactDatabaseOwner(int contact_id)
    {
        if (contact_id == 0) {
            return false;
        }
        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<OwnerContactCache>();
        return cache.IsContactDatabaseOwner(contact_id);
    }

    protected bool IsContactEmployeeUserOwner(int contactId)
    {
        if (contactId == 0) { return false; }
        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<OwnerContactCache>();
        return cache.IsContactEmployeeUserOwner(contactId);
    }

    protected bool IsContactSatelliteOwner(int contact_id)
    {
        if (contact_id == 0)
        {
            return false;
        }

        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<OwnerContactCache>();
        return cache.IsContactSatelliteOwner(contact_id);
    }

    public static bool IsContactLicenseOwner(int contactId)
    {
        if (contactId == 0) {
            return false;
        }
        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<OwnerContactCache>();
        return cache.IsContactLicenseOwner(contactId);
    }

    protected bool IsContactCurrentDatabaseOwner( int contactId )
    {
        if (contactId == 0) {
            return false;
        }
        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<OwnerContactCache>();
        return cache.IsContactCurrentDatabaseOwner(contactId);
    }

    /// <summary>
    /// When includeExternalUsers is false, a person whose associate is an external person does not
    /// count as an associate. With true, the cache answer is returned unchanged.
    /// </summary>
    protected bool IsPersonAssociate(int personId, bool includeExternalUsers)
    {
        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
        var isAssociate = cache.IsPersonAssociate(personId, false);
        if (isAssociate && !includeExternalUsers)
        {
            var associateId = cache.GetPersonAssociateId(personId);
            if (associateId > 0 && (cache.GetAssociateType(associateId) == AssociateType.ExternalPerson))
            {
                isAssociate = false;
            }
        }
        return isAssociate;
    }

    /// <summary>
    /// True when the associate's contact id equals contactId.
    /// </summary>
    protected bool IsAssociatesOwnerContact(int assocId, int contactId)
    {
        var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
        return cache.GetAssociateContactId(assocId) == contactId;
    }

    /// <summary>
    /// Added fields are stored on the shared SentryQueryInfo, so every sentry holding the same
    /// query info sees them.
    /// </summary>
    internal void AddAddedFields(IEnumerable<Argument> newFields)
    {
        SentryQueryInfo.AddAddedFields(newFields);
    }

    internal IEnumerable<FieldInfo> GetAddedFields()
    {
        return SentryQueryInfo.GetAddedFields();
    }

    [CacheV2(0)]
    public partial class DataRightCache : CacheBaseV2
    {
        /// <summary>
        /// Role id, then table number, then ownership relation, mapping to CRUD rights. Assigned
        /// only once OnLoadAsync has finished building it.
        /// </summary>
        private IReadOnlyDictionary<int, Dictionary<int, Dictionary<EOwnershipIndex, ETableRight>>> _rolesRights;

        protected internal override IEnumerable<string> TableNames => new string[] { "DataRight" };

        // -------------------------------------------------------------------------------
        public ETableRight GetTableRight(int tableNumber, EOwnershipIndex relation)
        {
            return GetTableRight(SoContext.CurrentPrincipal.GetRoleId(), tableNumber, relation);
        }

        /// <summary>
        /// Throws for an unknown role. A table with no rows for the role gets full rights. A
        /// relation with no row falls back to the Anonymous row, and without that it gets None.
        /// </summary>
        public ETableRight GetTableRight(int roleId, int tableNumber, EOwnershipIndex relation)
        {
            if (!_rolesRights.TryGetValue(roleId, out var tableRights))
            {
                throw new SoSentryException("Role not defined.");
            }

            if (!tableRights.TryGetValue(tableNumber, out var rr))
            {
                return ETableRight.ReadAll | ETableRight.Update | ETableRight.Insert | ETableRight.Delete;
            }

            if (rr.TryGetValue(relation, out var r))
            {
                return r;
            }

            if (rr.TryGetValue(EOwnershipIndex.Anonymous, out r))
            {
                return r;
            }

            else
                return ETableRight.None;
        }

        public bool HasAtLeastRead(int tableNumber, params EOwnershipIndex[] relations)
        {
            return HasAtLeastRead(SoContext.CurrentPrincipal.GetRoleId(), tableNumber, relations);
        }

        /// <summary>
        /// A table with no rows for the role counts as readable. It returns false only when some
        /// listed relation has a stored right of exactly None; relations without a row count as
        /// full rights, as the inner comment says.
        /// </summary>
        public bool HasAtLeastRead(int roleId, int tableNumber, EOwnershipIndex[] relations)
        {
            if (!_rolesRights.TryGetValue(roleId, out var tableRights))
            {
                throw new SoSentryException("Role not defined.");
            }

            if (!tableRights.TryGetValue(tableNumber, out var rr))
            {
                return true;
            }

            foreach (var relation in relations)
            {
                // non-existing means all rights.
                if (rr.TryGetValue(relation, out var r) && r == 0)
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// The Zomp.SyncMethodGenerator attribute makes the build generate a synchronous
        /// counterpart of OnLoadAsync.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        // -------------------------------------------------------------------------------
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // Built locally and published with one assignment at the end, so lookups never see a
            // partly loaded map.
            var dataRights = new Dictionary<int, Dictionary<int, Dictionary<EOwnershipIndex, ETableRight>>>();
                                      
            var select = S.NewSelect<DataRightTableInfo>().FromSelectAsync(cancellationToken);
            await foreach (var dataRight in select)
            {
                // Only table-level rows are supported; any row with a field id makes the whole
                // load fail.
                if (dataRight.FieldId != 0)
                    throw new SoException("Field rights currently not supported", true);

                var tr = GetRights(dataRight);

                if (!dataRights.TryGetValue(dataRight.RoleId, out var tableRights))
                {
                    tableRights = new Dictionary<int, Dictionary<EOwnershipIndex, ETableRight>>();
                    dataRights.Add(dataRight.RoleId, tableRights);
                }

                if (!tableRights.TryGetValue((int)dataRight.TableId, out var relationRights))
                {
                    relationRights = new Dictionary<EOwnershipIndex, ETableRight>();
                    tableRights.Add((int)dataRight.TableId, relationRights);
                }

                // A later row for the same role, table and relation overwrites the earlier one
                // instead of failing.
                relationRights[(EOwnershipIndex)dataRight.RelationToOwner] = tr;
            }

            _rolesRights = dataRights;
        }

        // -------------------------------------------------------------------------------
        private ETableRight GetRights(DataRightRecordData dataRight)
        {
            // Reads the CRUD letters case-insensitively, in any order and with other characters
            // ignored. For example, "cr" gives Insert | ReadAll and "RUD" gives ReadAll | Update |
            // Delete; a string with none of the letters gives None.
            var s = dataRight.CRUD.ToUpper();

            ETableRight result = ETableRight.None;
            if (s.IndexOf("C") > -1) result = result | ETableRight.Insert;
            if (s.IndexOf("R") > -1) result = result | ETableRight.ReadAll;
            if (s.IndexOf("U") > -1) result = result | ETableRight.Update;
            if (s.IndexOf("D") > -1) result = result | ETableRight.Delete;

            return result;
        }

    }

}
