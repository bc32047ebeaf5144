/*
 * Computes table and field rights for one record of a main table and for the related tables its
 * SentryQueryInfo covers. SuperComputeTableRights picks a main right and a reason from the
 * ghost-row, other-company and ownership checks. It then builds the _interestingFields map and
 * gives each of its tables a right, and narrows these through the derived-class hook, preference
 * rights, the license check and the derived-table rules before the plugin sees them.
 * SuperComputeFieldRights needs those table rights, computing them first when they are null. It
 * spreads them onto fields and narrows each field through the preference, ref-count and udef
 * caches. CanCoverTable follows relations to decide whether a queried table's row belongs to the
 * current record, and clears the rights when it does.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.Tracing;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;


namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Generic base whose derived classes supply ComputeTableRights and ComputeFieldRights; the
    /// rights maps _tableRights and _fieldRights are filled by the Super* methods here.
    /// </summary>
    public abstract class Sentry<TMainTable> : Sentry
        where TMainTable : TableInfo
    {
        /// <summary>
        /// Set once in the constructor and returned by SentryQueryInfo; its MainTable is the table
        /// whose row the rights describe.
        /// </summary>
        private readonly SentryQueryInfo<TMainTable> _coveredTables;
        /// <summary>
        /// May be null when PluginFactory finds no plugin, so every use is null-checked.
        /// </summary>
        private readonly ISentryPlugin               _sentryPlugin;
        /// <summary>
        /// Null until SuperComputeTableRights runs; the helpers below read it and throw a
        /// NullReferenceException if called earlier.
        /// </summary>
        private Dictionary<TableInfo, HashSet<FieldInfo>> _interestingFields;
        /// <summary>
        /// Called after every interesting table has its base right and before the preference mask
        /// is applied; it is not called for ghost rows.
        /// </summary>
        protected abstract void ComputeTableRights();

        /// <summary>
        /// Called after table rights have been mapped onto field rights and before the cache-based
        /// narrowing, so those caches can only restrict what it sets.
        /// </summary>
        protected abstract void ComputeFieldRights();

        protected Dictionary<TableInfo, HashSet<FieldInfo>> InterestingFields
        {
            get { return _interestingFields; }
        }

        /// <summary>
        /// Returns the live set for the table, or the shared empty _noFields set when the table has
        /// no entry; adding to the returned empty set would change it for every later miss.
        /// </summary>
        protected HashSet<FieldInfo> GetInterestingFieldsInTable(TableInfo tableInfo)
        {
            HashSet<FieldInfo> items;
            if (_interestingFields.TryGetValue(tableInfo, out items) == true)
            {
                return items;
            }

            return _noFields;
        }

        /// <summary>
        /// Type test over the keys, so a subclass instance also counts; returns false when the map
        /// is empty.
        /// </summary>
        protected bool InterestedInAnyInstanceOf<T>()
            where T : TableInfo
        {
            foreach (var table in _interestingFields.Keys)
            {
                if (table is T)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shared empty result for GetInterestingFieldsInTable.
        /// </summary>
        private readonly HashSet<FieldInfo> _noFields = new HashSet<FieldInfo>();

        /// <summary>
        /// Resource symbols that derived classes use as reasons for mandatory fields.
        /// </summary>
        protected internal static class ResourceSymbol
        {
            public const string ThisFieldIsMandatory = "[SR_ACCESS_MANDATORY]";

            public const string MandatoryContactName             = "[SR_MANDATORY_FIELD_1281]";
            public const string MandatoryContactNumber2          = "[SR_MANDATORY_FIELD_1285]";
            public const string MandatoryContactBusinessIdx      = "[SR_MANDATORY_FIELD_1288]";
            public const string MandatoryContactCategoryIdx      = "[SR_MANDATORY_FIELD_1289]";
            public const string MandatoryPersonFirstname         = "[SR_MANDATORY_FIELD_1539]";
            public const string MandatoryPersonPersonNumber      = "[SR_MANDATORY_FIELD_1554]";
            public const string MandatoryProjectName             = "[SR_MANDATORY_FIELD_2817]";
            public const string MandatoryProjectProjectNumber    = "[SR_MANDATORY_FIELD_2818]";
            public const string MandatoryProjectTypeIdx          = "[SR_MANDATORY_FIELD_2819]";
            public const string MandatoryProjectAssociateId      = "[SR_MANDATORY_FIELD_2821]";
            public const string MandatorySaleContactId           = "[SR_MANDATORY_FIELD_3331]";
            public const string MandatorySaleAmount              = "[SR_MANDATORY_FIELD_3335]";
            public const string MandatorySaleNumber1             = "[SR_MANDATORY_FIELD_3353]";
        }


        /// <summary>
        /// The plugin is looked up by the lower-cased name of the main table and receives
        /// Init(this) before any rights have been computed.
        /// </summary>
        protected Sentry(SentryQueryInfo<TMainTable> coveredTables)
            : base(coveredTables)
        {
            _coveredTables = coveredTables;

            _sentryPlugin = (ISentryPlugin)PluginFactory.Create(ClassFactory.ServiceProvider, typeof(ISentryPlugin), _coveredTables.MainTable.Definition.Name.ToLowerInvariant());
            if (_sentryPlugin != null)
            {
                _sentryPlugin.Init(this);
            }
        }

        /// <summary>
        /// This is just a placeholder method that derived classes can override to do "derived" tables
        /// right computations.
        /// </summary>
        protected virtual void ComputeDerivedTableRights()
        {
        }

        /// <summary>
        /// Spreads the main table's right to the other covered tables, then runs the
        /// ComputeDerivedTableRights hook last so overrides win. Example: for a new row (RowId 0)
        /// whose main right has Insert, every other table gets FULL; a read-only main right is
        /// copied as is.
        /// </summary>
        protected override void SuperComputeDerivedTableRights()
        {
            var mainRight = GetTableRight(MainTable);
            // Without read on the main table, every table in the query, the main table included,
            // drops to None with the main right's reason.
            if (!mainRight.HasRead)
            {
                foreach (var table in SentryQueryInfo)
                {
                    _tableRights[table] = RightsFactory.Get(ETableRight.None, mainRight.Reason);
                }
            }
            else if ((RowId == 0 && mainRight.HasInsert) || (RowId != 0 && mainRight.HasUpdate) || mainRight.HasDelete)
            {
                // SetAllTableRights skips the main table, so only related tables get FULL here.
                SetAllTableRights(ETableRight.FULL, mainRight.Reason);
            }
            else
            {
                SetAllTableRights(mainRight.Mask, mainRight.Reason);
            }
            ComputeDerivedTableRights();
        }

        /// <summary>
        /// Applies the same three-way rule as SuperComputeDerivedTableRights but returns one right
        /// instead of writing the map, so derived classes can use it for a single table.
        /// </summary>
        protected TableRight ComputeDerivedTableRight(TableRight mainRight)
        {
            if (!mainRight.HasRead)
            {
                return RightsFactory.Get(ETableRight.None, mainRight.Reason);
            }
            if ((RowId == 0 && mainRight.HasInsert) || (RowId != 0 && mainRight.HasUpdate) || mainRight.HasDelete)
            {
                return RightsFactory.Get(ETableRight.FULL, mainRight.Reason);
            }
            return RightsFactory.Get(mainRight.Mask, mainRight.Reason);
        }

        protected override void SuperComputeTableRights()
        {
            try
            {
                // mainRight ends up on the main table and oldRight on every other interesting
                // table.
                var         mainRight = ETableRight.None;
                var         reason    = String.Empty;
                var         oldRight  = mainRight;
                // A fresh map on each call so rights from an earlier computation don't linger.
                _tableRights = new TableRights();
                var isGhostRow = IsGhostRow;
                var rowId      = RowId;
                var assocId    = AssociateId;
                var            assocCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();

                Dictionary<FieldInfo, FieldInfo> lookup;

                // Ghost rows get read-only on both the main and the related tables.
                if (isGhostRow)
                {
                    const int ghostRight = (int)ETableRight.Read;

                    mainRight = (ETableRight)ghostRight;
                    oldRight  = (ETableRight)ghostRight;

                    reason = "[SR_SENTRY_GHOST]";
                }
                else if (SoContext.CurrentPrincipal.GetUserType() == License.UserType.LoginUser &&
                         assocId > 0 &&
                         !ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<FunctionRightCache>().HasFunctionRight("see-other-companies-associates") &&
                         !assocCache.IsUserInSameContact(assocId) && 
                         !assocCache.IsAssociateTypeResource(assocId) &&
                         assocCache.GetAssociate(assocId) != null 
                        ) //Make sure associate actually exists, 10.3 tests write into and deletes contacts->persons->associates inside Isolation & in this picture Persons and Contacts are indeed visible
                {
                    // Reached for a login user looking at an associate of another company who
                    // lacks the see-other-companies-associates function right, when that associate
                    // exists and is not a resource type; everything is denied.
                    const int noRight = (int)ETableRight.None;

                    mainRight = (ETableRight)noRight;
                    oldRight  = (ETableRight)noRight;
                    reason    = "[SR_SENTRY_MYCOMPANY]";
                }
                else
                {
                    // Ownership only chooses the reason text; the right itself comes from
                    // GetMainRight.
                    var ownership = GetRecordOwnershipIndex();
                    mainRight = GetMainRight();
                    
                    // Related tables start from the main right, with Update added when the main
                    // right allows update; this copy is taken before ModifySameDayRights, so
                    // same-day changes reach only the main table.
                    oldRight  = mainRight;
                    if (TableRight.CanUpdate(mainRight))
                    {
                        oldRight = TableRight.Add(oldRight, ETableRight.Update);
                    }
                    // An ownership value not listed below leaves the reason empty.
                    switch (ownership)
                    {
                        case EOwnershipIndex.Owner:
                            reason = $"[SR_SENTRY_ROLE] '{SoContext.CurrentPrincipal.GetRoleName()}'";
                            break;
                        case EOwnershipIndex.Group:
                            reason = "[SR_SENTRY_GROUP]";
                            break;
                        case EOwnershipIndex.OtherGroup:
                            reason = "[SR_SENTRY_OTHERGROUP]";
                            break;
                        case EOwnershipIndex.Other:
                            reason = "[SR_SENTRY_OTHER]";
                            break;
                        case EOwnershipIndex.External:
                            reason = "[SR_SENTRY_EXTERNAL]";
                            break;
                        case EOwnershipIndex.Anonymous:
                            reason = "[SR_SENTRY_ANONYMOUS]";
                            break;
                        case EOwnershipIndex.MyCompany:
                            reason = "[SR_SENTRY_MYCOMPANY]";
                            break;
                        case EOwnershipIndex.CustomObjects:
                            reason ="[SR_SENTRY_CUSTOM_OBJECTS]";
                            break;
                    }
                    // New rows (RowId 0) skip the same-day rule.
                    if (rowId != 0)
                    {
                        ModifySameDayRights(ref mainRight , ref reason );    
                    }
                }

                _interestingFields = new Dictionary<TableInfo, HashSet<FieldInfo>>();

                // Used only as a membership test: fields outside this lookup are not tracked.
                lookup = Lookups.GetKnownFields().ToDictionaryPermissive(x=>x);

                // Groups the known fields of every covered table by each field's Parent table,
                // which becomes the key.
                foreach (var table in SentryQueryInfo)
                {
                    foreach (var f in table.All)
                    {
                        if (lookup.ContainsKey(f) == false)
                        {
                            continue;
                        }

                        HashSet<FieldInfo> fieldInfos;
                        if (_interestingFields.TryGetValue(f.Parent, out fieldInfos) == false)
                        {
                            fieldInfos = new HashSet<FieldInfo>();
                            _interestingFields.Add(f.Parent, fieldInfos);
                        }
                        if (fieldInfos.Contains(f) == false)
                        {
                            fieldInfos.Add(f);
                        }
                    }
                }

                HashSet<FieldInfo> mainTableFields;
                // Guarantees the main table is a key and that its primary key is tracked even when
                // no known field of it is in the query, so later _tableRights[MainTable] reads
                // find an entry.
                if (_interestingFields.TryGetValue(MainTable, out mainTableFields) == false)
                {
                    mainTableFields = new HashSet<FieldInfo>();
                    _interestingFields.Add(MainTable, mainTableFields);
                }
                mainTableFields.Add(MainTable.PrimaryKeyField);

                foreach (var table in _interestingFields.Keys)
                {
                    TableRight right = null;

                    // Compared by table number, so any TableInfo with the main table's number gets
                    // mainRight and all others get oldRight.
                    if (table.Definition.TableNumber == MainTable.Definition.TableNumber)
                    {
                        right = RightsFactory.Get(mainRight, reason);
                    }
                    else
                    {
                        right = RightsFactory.Get(oldRight, reason);
                    }

                    _tableRights[table] = right;
                }

                // Ghost rows use their own hook and skip the preference mask.
                if (isGhostRow)
                {
                    ComputeGhostTableRights();
                }
                else
                {
                    ComputeTableRights();
                    
                    // Preference rights for this table and row are ANDed in, so they can only take
                    // rights away.
                    var mainRights = _tableRights[MainTable];
                    
                    var sentryPreferenceCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<SentryPreferenceCache>();
                    var preferenceRight = sentryPreferenceCache.GetTableRights(MainTable.Definition.TableNumber, rowId);
                    mainRights &= preferenceRight;
                    _tableRights[MainTable] = mainRights;
                }

                // License expiry runs before the derived-table rules, so a read-only main right
                // caused by expiry also limits the related tables.
                ComputeLicenseExpiration();
                SuperComputeDerivedTableRights();

                // The plugin runs last and sees the final rights.
                if (_sentryPlugin != null)
                {
                    _sentryPlugin.ModifyTableRights(_tableRights);
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and rethrown wrapped in SoSentryException with the
                // sentry's type name.
                SoLogger.LogError<QuadaDor>(e, "");
                throw new SoSentryException(GetType().Name + " failed to compute table rights",e);
            }
        }

        /// <summary>
        /// For a user who registered the row and has insert but lacks update or delete, Create is
        /// added when the row was registered today; otherwise only the reason changes. Example:
        /// Registered on the local current date gives Create, a day earlier gives the same-day
        /// reason and no new rights.
        /// </summary>
        protected void ModifySameDayRights(ref ETableRight mainRight , ref String reason )
        {
            if (TableRight.CanInsert(mainRight) && RegisteredAssociateId == SoContext.CurrentPrincipal.GetAssociateId())
            {
                if (!TableRight.CanUpdate(mainRight) || !TableRight.CanDelete(mainRight))
                {
                    bool samedayright = Registered.Date == DateTime.Today;
                    if (samedayright)
                    {
                        mainRight = TableRight.Add(mainRight, ETableRight.Create);
                    }
                    else
                    {
                        reason = "[SR_ACCESS_SAMEDAY_DELETE]";
                    }
                }
            }
        }

        /// <summary>
        /// Hook for ghost rows, called instead of ComputeTableRights.
        /// </summary>
        protected virtual void ComputeGhostTableRights()
        {
        }

        /// <summary>
        /// Query analysis is delegated to the covered-tables info.
        /// </summary>
        public override void AnalyzeQuery(PrivateSelect sql)
        {
            _coveredTables.AnalyzeQuery(sql);
        }

        /// <summary>
        /// Unlike the known-fields filter in SuperComputeTableRights, every field of each table is
        /// added. The map must already exist, so this belongs inside ComputeTableRights.
        /// SuperComputeFieldRights reads _tableRights[table] for every key, so callers should give
        /// added tables a right.
        /// </summary>
        protected void AddInterestingTables(params TableInfo[] tables)
        {
            foreach (var table in tables)
            {
                foreach (var f in table.All)
                {
                    HashSet<FieldInfo> fieldInfos;
                    if (_interestingFields.TryGetValue(f.Parent, out fieldInfos) == false)
                    {
                        fieldInfos = new HashSet<FieldInfo>();
                        _interestingFields.Add(f.Parent, fieldInfos);
                    }
                    if (fieldInfos.Contains(f) == false)
                    {
                        fieldInfos.Add(f);
                    }
                }
            }
        }

        /// <summary>
        /// When the license has expired beyond its grace period, the main right is ANDed with a
        /// read right whose reason names the serial, company and expiration date.
        /// </summary>
        protected virtual
            void ComputeLicenseExpiration()
        {
            var license = QuadaDor.GetCurrent();
            if (license.HasExpiredBeyondGracePeriod)
            {
                var right = _tableRights[MainTable];
                right &= RightsFactory.Get(ETableRight.Read, "Database with serial: '{0}' and  Company name: '{1}' expired on '{2}'!".FormatWith(license.SerialNumber, license.CompanyName, license.ExpirationDate.ToShortDateString()));
                _tableRights[MainTable] = right;
            }
        }

        /// <summary>
        /// Builds field rights from the table rights, then narrows each field through the caches
        /// and lets the plugin adjust the result.
        /// </summary>
        protected override void SuperComputeFieldRights()
        {
            try
            {
                // Table rights are computed on demand, which also creates _interestingFields.
                if (_tableRights == null)
                {
                    SuperComputeTableRights();
                }

                // Read once; it decides whether udef read-only flags are applied below.
                var       allowReadOnlyOverride = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<FunctionRightCache>().HasFunctionRight("allow-readonly-override");
                
                _fieldRights = new FieldRights();

                // Extra consistency checks run only during tests: null keys and tables lacking a
                // right throw with diagnostic text.
                if (GlobalTestFlag.RunningTest) 
                { 
                    if (_interestingFields.Keys.Any(k => k == null))
                    {
                        throw new NullReferenceException("Illegal null key in Sentry,_interestingFields dictionary. Full content:\n" + string.Join("\n", _interestingFields.Select(kvp => (( kvp.Key == null ? "(null)" : kvp.Key.ToString())) + " -> " + string.Join(", ",kvp.Value)))); 
                    }
                }
                foreach (var table in _interestingFields.Keys)
                {
                    if (GlobalTestFlag.RunningTest)
                    {
                        if (!_tableRights.ContainsKey(table))
                        {
                            throw new Exception(string.Format("_tableRights has no rights for table {0} during computation in {1}", table, GetType().Name));
                        }
                        if (_tableRights[table] == null)
                        {
                            throw new Exception(string.Format("_tableRights has a null right for table {0} during computation in {1}", table, GetType().Name));
                        }
                    }
                    // Each table's right is spread onto the fields tracked for it.
                    MapTableToFieldRights(table, _tableRights[table], _interestingFields[table].ToArray());
                }
               
                ComputeFieldRights();
                var refCountsPermissionCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<RefCountsPermissionCache>();
                var rowId                    = RowId;
                var fieldPermissionCache     = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<SentryPreferenceCache>();
                // Second pass: each field's right is only ever ANDed, so these caches can remove
                // rights but never grant them.
                foreach (var table in _interestingFields.Keys)
                {
                    bool reftablehasdelsupport = false;
                    // Set when the ref-count cache's field right for the table reports CanDo for
                    // the combined mandatory and read-only hint mask; only then are per-field
                    // ref-count rights applied.
                    if (refCountsPermissionCache.GetFieldRight(table.Definition).CanDo(EFieldRight.UIHintMandatory | EFieldRight.UIHintReadOnly))
                    {
                        reftablehasdelsupport = true;
                    }
                    // True when GetUdefType returns anything other than UDefType.Invalid; only
                    // then is the udef field cache consulted.
                    bool tableIsNotUdefTable  = ClassFactory.CreateRequired<IUdefHelper>().GetUdefType(table) != UDefType.Invalid;

                    var user = SoContext.CurrentPrincipal;
                    
                    foreach (var ourfield in _interestingFields[table])
                    {
                        var newright = _fieldRights[ourfield];
                        // Preference rights are keyed on the main table's number even for fields
                        // of related tables; a field without a definition uses field number 0.
                        newright &= fieldPermissionCache.GetFieldRights(MainTable.Definition.TableNumber, ourfield.Definition?.FieldNumber??0, rowId, user);
                        // Primary keys are exempt from the ref-count restriction.
                        if (reftablehasdelsupport && !ourfield.IsPrimaryKey)
                        {
                            newright &= refCountsPermissionCache.GetFieldRight(ourfield.Definition, 0);
                        }

                        if (tableIsNotUdefTable)
                        {
                            var rows = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<global::ZenreTix.Data.Cache.UDefFieldCache>().GetFromField(ourfield);
                            if (rows != null)
                            {
                                // A udef field marked mandatory keeps read with a mandatory hint.
                                if (rows.Mandatory > 0) { newright &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Read | EFieldRight.UIHintMandatory, "[SR_UDEF_TOOLTIP_MANDATORY]" ); }
                                // The udef read-only flag is ignored for users holding
                                // allow-readonly-override.
                                if (!allowReadOnlyOverride && rows.ReadOnly > 0) { newright &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Read | EFieldRight.UIHintReadOnly, "[SR_UDEF_TOOLTIP_READONLY]"); }
                            }
                        }

                        _fieldRights[ourfield] = newright;
                    }
                }

                // The plugin sees the finished field rights last.
                if (_sentryPlugin != null)
                {
                    _sentryPlugin.ModifyFieldRights(_fieldRights);
                }
            }
            catch (Exception e)
            {
                SoLogger.LogError<Sentry<TMainTable>>(e, "");
                throw new SoSentryException("Failed to compute field rights",e);
            }
        }

        /// <summary>
        /// Returns true only when some relation between the main table and the queried table links
        /// their current values and all its details match, and the query info can cover the table;
        /// on success the rights are cleared so they will be recomputed.
        /// </summary>
        public override bool CanCoverTable(TableInfo table)
        {
            try
            {
                if (MainTable.Definition.IsTableRelated(table.Definition) == false)
                {
                    return false;
                }

                SoRelation relation = null;

                foreach (var aRelation in MainTable.Definition.GetRelationsWithTable(table.Definition))
                {
                    // Find the field we can use to link the current datarow to the query thing
                    SoField fk;
                    SoField pk;
                    // Orients the relation so pk is the side on the main table, whichever way the
                    // relation is declared.
                    if (aRelation.PrimaryKey.Table == MainTable.Definition)
                    {
                        pk = aRelation.PrimaryKey;
                        fk = aRelation.ForeignKey;
                    }
                    else
                    {
                        pk = aRelation.ForeignKey;
                        fk = aRelation.PrimaryKey;
                    }

                    var thisField = MainTable.FindField(pk.Name);
                    var otherField = table.FindField(fk.Name);

                    // A relation whose fields can't be read throws and is skipped, and the next
                    // relation is tried.
                    try
                    {
                        var rowVal = GetIntField(thisField);
                        var otherVal = GetIntField(otherField);

                        // Example: main row field value 42 and other table field value 42 link the
                        // rows; the details must then also match.
                        if (rowVal == otherVal)
                        {
                            // Take details into account

                            bool allDetailsMatch = true;
                            if (aRelation.HasDetails)
                            {
                                foreach (var detail in aRelation.GetDetails())
                                {
                                    FieldInfo row = null;
                                    if (detail.Field.Table == pk.Table)
                                    {
                                        row = MainTable.FindField(detail.Field.Name);
                                    }
                                    else
                                    {
                                        row = table.FindField(detail.Field.Name);
                                    }

                                    // Each detail compares a field value with a fixed value; the
                                    // first mismatch stops the check for this relation.
                                    allDetailsMatch = GetIntField(row) == detail.Value;

                                    if (!allDetailsMatch)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (allDetailsMatch)
                            {
                                relation = aRelation;
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // No relation linked the rows, so the table is not covered.
                if (relation == null)
                {
                    return false;
                }

                // ClearRights drops the cached rights so the next request recomputes them for the
                // new table.
                if (SentryQueryInfo.CanCoverTable(table))
                {
                    ClearRights();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw new SoSentryException("Failed to figure out if " + GetType().Name + " can calculate permissions for table " + table.TableName,ex);
            }
        }

        /// <summary>
        /// Matches by table number, so another TableInfo for the same table counts as covered.
        /// </summary>
        public override bool IsTableCovered(TableInfo table)
        {
            foreach (var current in SentryQueryInfo)
            {
                if (current.Definition.TableNumber == table.Definition.TableNumber)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the right to every covered table except the main table, compared by reference.
        /// </summary>
        protected override void SetAllTableRights(ETableRight right, String reason)
        {
            foreach(var info in (IEnumerable<TableInfo>)SentryQueryInfo)
            {
                if(info != MainTable)
                {
                    _tableRights[info] = RightsFactory.Get(right, reason);
                }
            }
        }

        /// <summary>
        /// Starts from read and ANDs in the parent's right for each parent field; with no parent
        /// fields the result is read.
        /// </summary>
        public virtual EFieldRight GetOwnerFieldRight()
        {
            EFieldRight fieldRight = EFieldRight.Read | EFieldRight.Read;

            foreach (var field in _coveredTables.ParentFields)
            {
                fieldRight &= Parent.FieldRight(field).Mask;
            }

            return fieldRight;
        }

        /// <summary>
        /// Only two results: None when the parent fields deny read, otherwise FULL.
        /// </summary>
        public override ETableRight GetMainRight()
        {
            var quadaDor = QuadaDor.GetCurrent();

            if ((GetOwnerFieldRight() & EFieldRight.Read) == 0)
            {
                return ETableRight.None;
            }

            return ETableRight.FULL;
        }

        public SentryQueryInfo<TMainTable> SentryQueryInfo
        {
            get { return _coveredTables; }
        }

        public TMainTable MainTable
        {
            get { return _coveredTables.MainTable; }
        }

        /// <summary>
        /// Produces text such as table-right plus a ghost or new label; a RowId of 0 replaces the
        /// ghost label, and any exception yields an empty string.
        /// </summary>
        public override string ToString()
        {
            try
            {
                var main = MainTable as TableInfo;
                if (main != null && _tableRights != null)
                {
                    String ghost = string.Empty;
                    try
                    {
                        if (IsGhostRow)
                        {
                            ghost = " (ghost)";
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (RowId == 0)
                        {
                            ghost = " (new)";
                        }
                    }
                    catch
                    {
                    }
                    TableRight right;
                    if (_tableRights.TryGetValue(main, out right))
                    {
                        return main + "-" + right + ghost;
                    }
                    return main + "-?" + ghost;
                }
                return string.Empty;
                
            }
            catch
            {

            }

            return string.Empty;
        }


    }
}
