/*
 * Turns deletes into updates and adds filters to selects so that soft-deleted rows stay in the
 * database but drop out of query results. Only InitialTransform does any work, and it does nothing
 * while a DisableSoftDelete scope is active in the current async flow. A Delete, alone or inside a
 * BatchSave, on a table with soft delete becomes an Update that stamps the soft-delete date. Every
 * other command has each of its selects passed to InterceptSelect, which shares per-select state
 * with the Visit methods to find restrictions that already name a soft-delete field. The file also
 * holds a system-info class that builds one carrier under a lock and caches it until Flush, plus
 * the factory that creates that class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.Data.Private
{
    // WE3-7595
    public sealed class SoftDeleteInterceptor : IQueryProcessorPlugin
    {

        /// <summary>
        /// Created on the first select that returns a soft-delete table and reused by every later
        /// select on this instance.
        /// </summary>
        private VisitorPatternHelper<bool> _visitorHelper;

        /// <summary>
        /// Tables whose soft-delete date field appears somewhere in the current select's join or
        /// main restrictions; filled by CollectFieldInfo.
        /// </summary>
        private HashSet<TableInfo> _deleteDatesInRestrictions;
        /// <summary>
        /// Maps each soft-delete table in the current select's return fields to its soft-delete
        /// date field; replaced at the start of each InterceptSelect.
        /// </summary>
        private Dictionary<TableInfo, FieldInfo> _softDeleteTablesInSelect;

        // WE3-8774
        public sealed class DisableUpdate : IDisposable
        {
            /// <summary>
            /// Dispose sets the flag to false instead of its earlier value, so disposing an inner
            /// nested scope also ends an outer one.
            /// </summary>
            internal DisableUpdate()
                => DisableSoftDeleteOnCurrentThread = true;

            public void Dispose()
                => DisableSoftDeleteOnCurrentThread = false;
        }

        /// <summary>
        /// The value flows with the async execution context, so awaited continuations in the same
        /// flow see it; tasks started inside a scope inherit it.
        /// </summary>
        private static readonly AsyncLocal<bool> _disableSoftDelete = new AsyncLocal<bool>();

        private static bool DisableSoftDeleteOnCurrentThread
        {
            get => _disableSoftDelete.Value;
            set => _disableSoftDelete.Value = value;
        }

        /// <summary>
        /// Meant for a using block; inside it deletes run as real deletes and selects get no
        /// soft-delete filter.
        /// </summary>
        public static DisableUpdate DisableSoftDelete()
        {
            return new DisableUpdate();
        }


        public void AfterCommit()
        {
        }

        public void AfterCommitOrAutoCommit()
        {
        }

        public void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected)
        {
        }

        public void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow)
        {
        }

        public void AfterRollback()
        {
        }

        public void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void InitialTransform(SqlCommand original, ref SqlCommand clone)
        {
            // When disabled, the command passes through untouched.
            if (DisableSoftDeleteOnCurrentThread)
            {
                return;
            }

            // Each batch entry goes through InterceptDelete, which returns non-deletes unchanged.
            // The batch object is refilled in the same order, so clone itself is not reassigned.
            if (clone is BatchSave)
            {
                var batchSave = clone as BatchSave;
                var batchList = batchSave.ToArray();
                for (int i = 0; i < batchList.Length; i++)
                {
                    batchList[i] = InterceptDelete(batchList[i]);
                }
                batchSave.Clear();
                batchSave.AddRange(batchList);
                return;
            }

            if (clone is Delete)
            {
                // The Update replaces the clone through the ref parameter; the original command is
                // left as it was.
                clone = InterceptDelete(clone as PrivateSave);
                return;
            }

            // Any other command, including one that holds subselects, gets each of its selects
            // filtered.
            foreach (Select s in clone.GetSelect())
            {
                InterceptSelect(s);
            }
        }

        private void InterceptSelect(Select s)
        {
            // Tables that own the main field of each Argument return field, with null parents
            // dropped and duplicates removed.
            List<TableInfo> returnFieldTables =
                s.ReturnFields.OfType<Argument>().Select(a => a.GetMainField()?.Parent)
                .Where(f => f != null)
                .Distinct()
                .ToList();

            // Single throws unless a soft-delete table has exactly one field whose definition is
            // its soft-delete date.
            _softDeleteTablesInSelect = returnFieldTables.Where(ti => ti.Definition.HasSoftDelete).ToDictionary(t => t, t => t.All.Single(f => f.Definition == t.Definition.SoftDeletedDate));

            // With no soft-delete tables, the select is unchanged and the restriction walk is
            // skipped.
            if (_softDeleteTablesInSelect.Count == 0)
                return;

            _visitorHelper = _visitorHelper ?? new VisitorPatternHelper<bool>("Visit", this);

            _deleteDatesInRestrictions = new HashSet<TableInfo>();

            // Join restrictions are walked first, then the main restriction; both feed
            // _deleteDatesInRestrictions.
            foreach (var joinCompare in s.InternalJoinRestriction)
            {
                _visitorHelper.InvokeTolerantVisitor(joinCompare.Restriction);
            }

            _visitorHelper.InvokeTolerantVisitor(s.Restriction);

            // If any restriction names a soft-delete field, no filter is added for any table.
            // Example: a select returning tables A and B, both with soft delete, whose restriction
            // tests only A's date gets no filter for B either.
            if (_deleteDatesInRestrictions.Count == 0)
            {
                // Working list of tables still needing a filter; a table leaves it once a join has
                // taken the filter.
                var addSoftDelete = new List<TableInfo>(_softDeleteTablesInSelect.Keys);

                foreach (var item in _softDeleteTablesInSelect)
                {
                    // Left outer join: Add soft delete restriction in the join, since adding to the end of the recordset filter will remove all rows not joined to a soft deleted row, thus totally breaking the datamodel.
                    // The soft delete table must be on the right side of a join. If varchar comparison, eg. "A.USERID_T = 'a2'", then the table is also on right side of compare since FieldInfo.Parent is equal.
                    foreach (var joinCompare in s.InternalJoinRestriction)
                    {
                        // A filter is placed in the join's own restriction only for a relation
                        // compare inside a left outer join whose right field belongs to this
                        // table. If a table is on the right of two such joins, both get the
                        // filter.
                        if (joinCompare.Compare.IsRelationDescription && joinCompare is LeftOuterJoin && ((FieldInfo)joinCompare.Compare.Right).Parent == item.Key)
                        {
                            joinCompare.RestrictionAnd(CreateSoftDeleteRestriction(item.Key));
                            addSoftDelete.Remove(item.Key);
                        }
                    }
                }

                // Remaining tables are filtered by ANDing onto the select's main restriction.
                foreach (var item in addSoftDelete.Except(_deleteDatesInRestrictions))
                {
                    s.RestrictionAnd(CreateSoftDeleteRestriction(item));
                }
            }
        }

        /// <summary>
        /// Builds "date IS NULL OR date = DateTime.MinValue", so a row counts as live when its date
        /// was never set or holds the minimum value. Single throws unless exactly one such field
        /// exists.
        /// </summary>
        private Restriction CreateSoftDeleteRestriction(TableInfo sdTi)
        {
            var sdFi = sdTi.All.Where(f => f.Definition == sdTi.Definition.SoftDeletedDate).Single();
            return sdFi.IsNull().Or(sdFi.Equal(S.Parameter(DateTime.MinValue)));
        }

        private PrivateSave InterceptDelete(PrivateSave privateSave)
        {
            // Anything other than a Delete is returned unchanged.
            if (!(privateSave is Delete psd))
            {
                return privateSave;
            }

            if (psd.InternalPrimaryKey.Parent.Definition.HasSoftDelete)
            {
                // The Update reuses the delete's primary key field and value, so it hits the same
                // row, and it sets only the soft-delete date field, to the local DateTime.Now.
                var su = S.NewUpdate("SoftDelete for " + psd.InternalPrimaryKey.Parent?.ToString());
                su.SetPrimaryKey(psd.InternalPrimaryKey);
                su.SetPrimaryKeyValue(psd.InternalPrimaryKeyValue);
                var sfi = psd.InternalPrimaryKey.Parent.All.Where(f => f.Definition == psd.InternalPrimaryKey.Parent.Definition.SoftDeletedDate).Single();
                su.InternalFieldValuePairs.Add(sfi, S.Parameter(DateTime.Now));
                return su;
            }
            return privateSave;
        }

        /// <summary>
        /// An argument that is not a FieldInfo becomes null and is ignored.
        /// </summary>
        private void CollectFieldInfo(Argument left, Argument right)
        {
            var leftField = left as FieldInfo;
            var rightField = right as FieldInfo;

            CollectFieldInfo(leftField);
            CollectFieldInfo(rightField);
        }

        /// <summary>
        /// Only a field equal to its table's soft-delete date field counts; other fields of that
        /// table do not mark it.
        /// </summary>
        private void CollectFieldInfo(Argument arg)
        {
            var fieldInfo = arg as FieldInfo;
            if (fieldInfo != null && fieldInfo != null)
            {
                if (_softDeleteTablesInSelect.TryGetValue(fieldInfo.Parent, out FieldInfo sfi))
                {
                    if (sfi == fieldInfo)
                    {
                        _deleteDatesInRestrictions.Add(fieldInfo.Parent);
                    }
                }
            }
        }

        /// <summary>
        /// Used for list operands such as In: the left argument is checked once per right element,
        /// so with an empty array it is never looked at.
        /// </summary>
        private void CollectFieldInfo(Argument left, Argument[] right)
        {
            foreach (var arg in right)
            {
                CollectFieldInfo(left, arg);
            }
        }

        /// <summary>
        /// || evaluates Right only when Left gives false. The comparison visitors below all return
        /// false, so both branches of a comparison are walked.
        /// </summary>
        private bool VisitAnd(And and)
        {
            return _visitorHelper.InvokeTolerantVisitor(and.Left) || _visitorHelper.InvokeTolerantVisitor(and.Right);
        }

        private bool VisitOr(Or or)
        {
            return _visitorHelper.InvokeTolerantVisitor(or.Left) || _visitorHelper.InvokeTolerantVisitor(or.Right);
        }

        /// <summary>
        /// Comparisons record the fields on both sides and return false so the walk carries on.
        /// </summary>
        private bool VisitEqual(Equal node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitGreaterThan(GreaterThan node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitGreaterThanOrEqual(GreaterThanOrEqual node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitLessThan(LessThan node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitLessThanOrEqual(LessThanOrEqual node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitUnEqual(UnEqual node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitBetween(Between node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitNotBetween(NotBetween node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitIn(In node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitNotIn(NotIn node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitInAll(InAll node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        private bool VisitNotInAll(NotInAll node)
        {
            CollectFieldInfo(node.Left, node.Right);
            return false;
        }

        /// <summary>
        /// Null tests have a single operand, so only the left field is recorded.
        /// </summary>
        private bool VisitIsNull(IsNull node)
        {
            CollectFieldInfo(node.Left);
            return false;
        }

        private bool VisitIsNotNull(IsNotNull node)
        {
            CollectFieldInfo(node.Left);
            return false;
        }
    }

    /// <summary>
    /// Local implementation of the SoSystemInfo class that supplies members with values in a thread safe way
    /// </summary>
    public sealed class SoSystemInfoLocal : SoSystemInfo
    {
        private readonly object _carrierLock = new object();
        private CRM.Services.SoSystemInfoCarrier _carrier;

        /// <summary>
        /// Initializes a new instance of the <see cref="SoSystemInfoLocal" /> class.
        /// This class cannot be instantiated by user code
        /// but must instead be retrieved using <see cref="SoSystemInfo"/>
        /// </summary>
        internal SoSystemInfoLocal()
        {
        }

        protected override CRM.Services.SoSystemInfoCarrier Carrier
        {
            get
            {
                // The lock makes concurrent first callers wait, so the carrier is built once and
                // every caller gets the same instance.
                lock (_carrierLock)
                {
                    CRM.Services.SoSystemInfoCarrier result = _carrier;
                    if (_carrier == null)
                    {
                        // Attach database context if one can be resolved
                        IDatabaseContext context = null;
                        // A database context is entered only if one resolves; it is disposed in
                        // the finally block whether or not the build succeeds.
                        if (QuadaDorContext.TryResolveContext(out string contextIdentifier, Array.Empty<System.Security.Claims.ClaimsIdentity>()))
                            context = QuadaDorContext.EnterDatabaseContext(contextIdentifier);

                        try
                        {
                            QuadaDor db = QuadaDor.GetCurrent();
                            TablesInfo.GetContactTableInfo();

                            // sodashboard needs accumulated next date
                            var licenseManager = Factory.ClassFactory.CreateRequired<License.ILicenseManager>();
                            // License initialization finishes before the current license and its
                            // next check date are read.
                            Threading.SafeBlockingTasks.SafeBlock(licenseManager.InitializeAsync);
                            var (license, accumulatedNextOn) = Threading.SafeBlockingTasks.SafeBlock(() => licenseManager.GetCurrentLicenseAsync("zenretix"));

                            result = new CRM.Services.SoSystemInfoCarrier
                            {
                                AssemblyVersion = NetServerVersion.BuildInfo.AssemblyVersion,
                                BranchName = NetServerVersion.BuildInfo.BranchName,
                                BuildLabel = NetServerVersion.BuildInfo.BuildLabel,
                                BuildType = NetServerVersion.BuildType,
                                CompanyName = db.CompanyName,
                                CompanyId = db.OwnerContactId,
                                DatabaseName = db.Database,
                                DatabaseMinor = db.DatabaseMinor,
                                DatabaseType = db.DatabaseMajor,
                                DatabaseVersion = (int)db.DatabaseVersion,
                                Description = NetServerVersion.FullName,
                                FileVersion = NetServerVersion.BuildInfo.FileVersion,
                                IsOnTravel = db.IsOnTravel,
                                IsSatellite = db.IsSatellite,
                                IsUnicode = db.IsUnicode,
                                License = license,
                                AccumulatedNextCheckDate = accumulatedNextOn,
                                WarningEnglish = string.Empty,
                                WarningResource = string.Empty
                            };

                            // The carrier is cached only after it is fully built; if an exception
                            // is thrown, _carrier stays null and the next call tries again.
                            _carrier = result;
                        }
                        finally
                        {
                            context?.Dispose();
                        }
                    }

                    return result;
                }
            }
        }

        public override void Flush()
        {
            // Clearing the cache makes the next Carrier read rebuild it from the database and
            // license.
            _carrier = null;
        }
    }

    /// <summary>
    /// Factory for creating SoSystemInfoLocal objects.
    /// </summary>
    [Factory.ClassFactory(typeof(SoSystemInfo), FactoryPriority = default(Factory.FactoryPriority))]
    public class PrivateLocalPrincipalFactory : Factory.IPrivateFactory
    {
        /// <summary>
        /// Ignores the requested type and constructor arguments and always returns a new
        /// SoSystemInfoLocal.
        /// </summary>
        object Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            return new SoSystemInfoLocal();
        }
    }
}
