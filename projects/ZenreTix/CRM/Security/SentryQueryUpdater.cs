/*
 * Applies automatic row security to commands run through an SoCommand. Before an auto-sentry
 * select is generated, ModifySelect lets per-table updater plugins add the return fields that
 * sentries need, recording those additions in _addedFields. AddAutoSentries then creates sentries,
 * lets every sentry analyse the select and passes each one the fields added for its table, so
 * ModifySelect must run first. Before insert, update or delete saves run, the table right, and on
 * update each column's write right, is checked against the command's sentries, and a failure
 * throws SoSentryException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Security.Claims;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    public sealed class SentryQueryUpdater : IQueryProcessorPlugin
    {
        readonly SoCommand _socommand;
        /// <summary>
        /// Fields that plugins added per table. It is created lazily on the first addition and is
        /// shared between ModifySelect and AddAutoSentries.
        /// </summary>
        Dictionary<TableInfo, List<FieldInfo>> _addedFields;

        public SentryQueryUpdater(SoCommand socommand) => _socommand = socommand;

        public void InitialTransform(SqlCommand orgCommand, ref SqlCommand command)
        {
            // Does nothing unless there is a command, an SoCommand flagged for auto-sentry, and
            // sentry checking is not switched off.
            if (command == null || _socommand == null || !_socommand.IsAutoSentry || Sentry.IgnoreSentry())
                return;

            // Note: We ignore autosentry if we don't know the current user
            if (SoContext.CurrentPrincipal?.GetClaimsIdentity() == null)
                return;

            if (command is PrivateSelect)
            {
                // Throws if the PrivateSelect is not also a Select.
                var select = command as Select ?? throw new SoInvalidArgumentException("There was a illegal copy of the query.", typeof(Select), command, true);
                ModifySelect(select);
                AddAutoSentries(select);
            }
        }

        public void AfterGenerate(SqlCommand orgCommand, SqlCommand command) { }

        /// <summary>
        /// Unlike InitialTransform, this does not test IsAutoSentry. It checks only when the
        /// SoCommand already holds sentries.
        /// </summary>
        public void BeforeExecute(SqlCommand orgCommand, SqlCommand command)
        {
            if (command == null)
                return;

            if (SoContext.CurrentPrincipal?.GetClaimsIdentity() == null)
                return;

            if (command is BatchSave)
            {
                // Each save in a batch is checked on its own by recursion, so one refused row
                // throws for the whole batch.
                foreach (PrivateSave primitive in (BatchSave) command)
                {
                    BeforeExecute(orgCommand, primitive);
                }
            }
            else if (_socommand.Sentries.Count > 0 && command is PrivateSave)
            {
                if (command.SqlType == SqlType.IsInsert || command.SqlType == SqlType.IsUpdate || command.SqlType == SqlType.IsDelete)
                    CheckSentryAllowsUpdate((PrivateSave) command);
            }
        }

        public void BeforeGenerate(SqlCommand orgCommand, SqlCommand command) { }

        public void AfterExecute(SqlCommand orgCommand, SqlCommand command, int rowsAffected) { }

        public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow) { }

        public void AfterExecuteFailed(SqlCommand orgCommand, SqlCommand command) { }
        public void AfterCommit() { }
        public void AfterRollback() { }
        public void AfterCommitOrAutoCommit() { }

        private void AddAutoSentries(Select command)
        {
            if (SoContext.CurrentPrincipal?.Identity?.IsAuthenticated != true)
                return;

            // The new sentries are added before the loop, so both they and any sentries already
            // present analyse this select.
            _socommand.Sentries.Add(Sentry.CreateSentries(command, _socommand));

            foreach (Sentry s in _socommand.Sentries)
                s.AnalyzeQuery(command);

            // Each sentry learns which fields were added for its table, so it can tell them apart
            // from the fields the caller asked for.
            if (_addedFields != null)
            {
                foreach (var t in command.GetTableInfos())
                {
                    if (_addedFields.TryGetValue(t, out var afl))
                        _socommand.Sentries.GetSentryForTable(t)?.AddAddedFields(afl);
                }
            }
        }

        private void ModifySelect(Select select)
        {
            if (SoContext.CurrentPrincipal?.Identity?.IsAuthenticated != true)
                return;

            foreach (TableInfo ti in select.GetTableInfos())
            {
                if (select.IsAutoSentryIgnoredOnTableInfo(ti))
                    continue;

                var tableName = ti.Definition.Name.ToLowerInvariant();
                // Tables named with a "y_" prefix share the single "customobject" updater.
                if (tableName.StartsWith("y_"))
                    tableName = "customobject";

                if (PluginFactory.Create(ClassFactory.ServiceProvider, typeof(ISentryQueryTableUpdater), tableName) is ISentryQueryTableUpdater updater)
                {
                    // A snapshot taken before the plugin runs. Except is evaluated lazily after
                    // ModifySelect, so diff holds only the return fields the plugin added, without
                    // duplicates. Entries that are not FieldInfo are dropped.
                    var realArgs = select.ReturnFields.ToImmutableArray();

                    updater.ModifySelect(select, ti);

                    var diff = select.ReturnFields.Except(realArgs);
                    if (diff.Any())
                    {
                        _addedFields ??= new Dictionary<TableInfo, List<FieldInfo>>();
                        if (!_addedFields.TryGetValue(ti, out var afl))
                            afl = new List<FieldInfo>();

                        afl.AddRange(diff.Select(a => a as FieldInfo).Where(f => f != null));
                        _addedFields[ti] = afl;
                    }
                }
            }

            // A second pass for ISentryPluginQueryTableUpdater, run only after every table has had
            // its first-pass updater. Added fields are appended to the same per-table lists.
            foreach (TableInfo ti in select.GetTableInfos())
            {
                if (select.IsAutoSentryIgnoredOnTableInfo(ti))
                    continue;

                var tableName = ti.Definition.Name.ToLowerInvariant();
                if (tableName.StartsWith("y_"))
                    tableName = "customobject";

                if (PluginFactory.Create(ClassFactory.ServiceProvider, typeof(ISentryPluginQueryTableUpdater), tableName) is ISentryPluginQueryTableUpdater updater)
                {
                    var realArgs = select.ReturnFields.ToImmutableArray();

                    updater.ModifySelect(select, ti);

                    var diff = select.ReturnFields.Except(realArgs);
                    if (diff.Any())
                    {
                        _addedFields ??= new Dictionary<TableInfo, List<FieldInfo>>();
                        if (!_addedFields.TryGetValue(ti, out var afl))
                            afl = new List<FieldInfo>();

                        afl.AddRange(diff.Select(a => a as FieldInfo).Where(f => f != null));
                        _addedFields[ti] = afl;
                    }
                }
            }

            // A grouped select (a count per message, say) groups by the added fields as well, so each row the sentries judge
            // is a row of the result and the select stays valid (every plain return field grouped).
            if (select.GroupBy?.GetNumberOfItems() > 0 && _addedFields != null)
                select.GroupBy.Grouping.AddRange(_addedFields.Values.SelectMany(f => f).Distinct().Where(f => !select.GroupBy.Contains(f)).ToArray());
        }

        private void DemandSameTableAlias(TableInfo current, TableInfo newFieldTable)
        {
            if (current != null && current != newFieldTable)
                if (current.IsSameTable(newFieldTable))
                    throw new SoSentryException("AutoSentry cannot handle two entities from the same table in the same select: There is more than one " + current.TableName + " table in the return fields.");
        }

        /// <summary>
        /// Builds the required right from the save type. For example, an update needs Update|Read,
        /// and the message reads "update the table &lt;name&gt;".
        /// </summary>
        private void CheckSentryAllowsUpdate(PrivateSave save)
        {
            var bitmask = ETableRight.None;
            var rightsString = "";
            if (save.SqlType == SqlType.IsInsert)
            {
                bitmask |= ETableRight.Create;
                rightsString += "insert to";
            }
            if (save.SqlType == SqlType.IsUpdate)
            {
                bitmask |= ETableRight.Update | ETableRight.Read;
                rightsString += "update";
            }
            if (save.SqlType == SqlType.IsDelete)
            {
                bitmask |= ETableRight.Delete;
                rightsString += "delete from";
            }

            TableInfo t = null;
            // An insert carries no primary key to read the table from, so the table comes from the
            // first value field that has a parent.
            if (save.SqlType == SqlType.IsInsert)
            {
                foreach (FieldInfo f in save.InternalFieldValuePairs.FieldInfos)
                {
                    t = t ?? f.Parent;

                    if (t != null)
                        break;
                }
            }
            else
                t = save.InternalPrimaryKey.Parent;

            var tableRight = _socommand.Sentries.TableRight(t);
            if (!tableRight.CanDo(bitmask))
                throw new SoSentryException("Sentry does not allow user to " + rightsString + " the table " + t.DbName + ": " + tableRight.Reason);

            // Only updates check columns, and every written field must allow Write.
            if (save.SqlType == SqlType.IsUpdate)
            {
                foreach (FieldInfo fi in save.InternalFieldValuePairs.FieldInfos)
                    CheckSentryAllowsUpdateOfColumn(fi, rightsString);
            }
        }

        private void CheckSentryAllowsUpdateOfColumn(FieldInfo f, string rightsString)
        {
            var fieldRight = _socommand.Sentries.FieldRight(f);
            if (!fieldRight.CanDo(EFieldRight.Write))
                throw new SoSentryException("Sentry does not allow user to write to the field '" + f.Name + "' while doing an '" + rightsString + "': " + fieldRight.Reason);
        }
    }
}
