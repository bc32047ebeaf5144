/*
 * Creates physical temporary copies of a table and drops them again. Each copy holds a link column
 * to the base row, a status column and the chosen fields. Under a shared lock, a name is built
 * from a counter kept in a foreign key row. The database model is read, a dictionary step and
 * build commands are applied to it, and the model is saved. Names created here are recorded so
 * that Dispose removes them from both the database model and the current dictionary.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.Contracts;
using ZenreTix.Factory;

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace ZenreTix.Data.Dialect
{
    public partial class TempTableManager : IDisposable, ITempTableManager
    {
        /// <summary>
        /// Names of the tables this instance has created; Dispose passes this list to
        /// RemoveTempTables.
        /// </summary>
        private List<string> _tempTables = new List<string>();

        /// <summary>
        ///     Reserved for internal use
        /// </summary>
        private const string StepName = @"ZenreTixTempTables";

        /// <summary>
        ///     Reserved for internal use
        /// </summary>
        public const string PkSuffix = @"_id";

        /// <summary>
        /// These three values pick the foreign app, device and key subkey row whose Seqno serves as
        /// the counter for temp table names.
        /// </summary>
        private const string ForeignAppName = @"ZenreTix";
        private const string ForeignDeviceName = @"MassOperations";
        private const string ForeignKeySubKey = @"NextTableNumber";

        /// <summary>
        ///     Reserved for internal use
        /// </summary>
        public SoTable CreateTempCopyForTable(TableInfo baseTable, List<FieldInfo> fields)
        {
            // Lock TempTables from being created while working with massoperations
            lock (ClassFactory.Create<TempTableLock>())
            {
                // Construct temp name. Value from 1 to 99999 won't break string formatting below
                var tempTableName = $"T{GetUniqueNumber():D5}_{baseTable.DbName}";

                //Build new temp table
                var commands = new BuilderAddTableCommand
                {
                    Name = tempTableName,
                    Description = $"Temporary table for {baseTable.DbName}",
                    Sentry = SentryFlags.None,
                    NsName = tempTableName.ToNsName(),
                    CppName = tempTableName.ToCppName(),
                    HDB = HDBFlags.None,
                    MDO = MDOFlags.None,
                    Replication = ReplicationFlags.Independent,

                    Udef = UdefFlags.None,
                    CanHaveCsExtraFields = false,
                    CsDirectAccess = false,
                    HasVisibleFor = false,
                    NoPreviewPane = false,
                    AddPrivacyTags = string.Empty,

                    AddAdditionalValues = new Dictionary<string, string>
                    {
                        ["TempTable"] = CultureDataFormatter.EncodeDateTime(DateTime.UtcNow)
                    },

                    BulkImportFacade = false,
                    HasAutoIncrementPK = false,

                    FieldCommands = new List<BuilderCommand>(),

                    IndexCommands = new List<BuilderCommand>()
                };

                // The link column is named FK_ plus the base table name and is not null with a
                // default of 0.
                var linkField = AddFieldCommand($"FK_{baseTable.DbName}", "Link to base table row", DictFieldType.Natural);
                linkField.NotNull = true;
                linkField.DefaultValue = 0;
                commands.FieldCommands.Add(linkField);

                // The status column is named ST_ plus the base table name and is not null with a
                // default of 0.
                var statusField = AddFieldCommand($"ST_{baseTable.DbName}", "Row status: 0 = new, 1 = needs update, 2 = already correct", DictFieldType.Integer);
                statusField.NotNull = true;
                statusField.DefaultValue = 0;
                commands.FieldCommands.Add(statusField);

                // Copied fields keep their name, conceptual type and length, with an empty
                // description; AddFieldCommand then turns Id and ForeignKey types into plain
                // Integer.
                commands.FieldCommands.AddRange(fields.Select(field => AddFieldCommand(field.Name, "", field.Definition.ConceptualType, field.Definition.Length)));

                var db = QuadaDor.GetCurrent();

                using (var connection = ConnectionFactory.GetRawConnection())
                using (var dbm = DatabaseManagement.CreateInstance(db.DatabaseMajor, db.DatabaseMinor, db.TablePrefix, connection.InnerConnection))
                {
                    // The connection is opened after the management object is built but before the
                    // model is read.
                    connection.Open();

                    var model = dbm.ReadDatabaseModel();

                    // Temp tables are recognised by their TempTable additional value;
                    // tempTableStart is the lowest table number among them, or 0 when there are
                    // none.
                    var tempTables = model.Tables.Where(t => t.AdditionalValues.GetAdditionalValue("TempTable") != null);
                    var tempTableStart = tempTables.Count() == 0 ? 0 : tempTables.Min(t => t.TableNumber);

                    // The dictionary step command comes first in the list, ahead of the table
                    // command.
                    var commandList = CreateDictionaryStep(model);
                    commandList.Add(commands);

                    // NextTableNumber is kept here and written back after applying, so whatever
                    // value the applicators leave there is replaced.
                    var nextTableNumber = model.NextTableNumber;

                    ApplyCommands(model, dbm, commandList);

                    model.NextTableNumber = nextTableNumber;
                    // Temp tables are numbered downward below all earlier ones: with none present
                    // the new table gets -1; with existing temp tables numbered -1 and -2, the
                    // minimum is -2 and the new table gets -3.
                    model.FindTable(tempTableName).TableNumber = tempTableStart - 1;

                    // Saved again because the table number and NextTableNumber were changed after
                    // ApplyCommands had already saved the model.
                    dbm.SaveDatabaseModel(model);

                    // The new table is added to the current dictionary so that the lookup by name
                    // below can find it.
                    db.Dictionary.AddTables(model, dbm, new[] { tempTableName });

                    // The name is recorded only once every earlier step has succeeded, so Dispose
                    // only removes tables that were created.
                    _tempTables.Add(tempTableName);
                    return QuadaDor.GetCurrent().Dictionary.GetFromTableName(tempTableName);
                }
            }
        }

        /// <summary>
        /// Drops the named tables under the same lock used for creation. Names are matched to model
        /// tables ignoring case, and names with no matching table are skipped. An empty list still
        /// applies a dictionary step that has no removals.
        /// </summary>
        internal void RemoveTempTables(List<string> tableNames, bool updateNetserverSoDictionary = false)
        {
            // Lock TempTables from being created while working with massoperations
            lock (ClassFactory.Create<TempTableLock>())
            {
                var db = QuadaDor.GetCurrent();

                using (var connection = ConnectionFactory.GetRawConnection())
                using (var dbm = DatabaseManagement.CreateInstance(db.DatabaseMajor, db.DatabaseMinor, db.TablePrefix, connection.InnerConnection))
                {
                    connection.Open();

                    var model = dbm.ReadDatabaseModel();
                    // ToList fixes the matched tables before commands are built from them.
                    var tables = model.Tables.Where(t => tableNames.Any(n => n.Equals(t.Name, StringComparison.OrdinalIgnoreCase))).ToList();

                    var commandList = CreateDictionaryStep(model);
                    commandList.AddRange(tables.Select(t => new BuilderRemoveTableCommand { Name = t.Name }));

                    ApplyCommands(model, dbm, commandList);

                    dbm.SaveDatabaseModel(model);

                    // The dictionary is updated with the names as given, not only those that
                    // matched a model table.
                    if (updateNetserverSoDictionary)
                        db.Dictionary.RemoveTables(tableNames);
                }
            }
        }

        //Helper method to create field commands with appropriate default lengths
        private static BuilderAddFieldCommand AddFieldCommand(string name, string description, DictFieldType fieldType, int maxLength = 0)
        {
            // Every field starts nullable, with no default value, no flags and the given length.
            var command = new BuilderAddFieldCommand
            {
                Type = fieldType,
                Name = name,
                Description = description,
                NotNull = false,
                DefaultValue = null,
                Sentry = FieldSentryFlags.None,
                CppName = name.ToCppName(),
                NsName = name.ToNsName(),
                PrimaryTable = null,
                EnumName = null,
                MaxLength = maxLength,
                Hash = HashFlags.None,
                Search = SearchFlags.None,
                CsLangHide = false,
            };

            //Fix type and length
            switch (fieldType)
            {
                // Id and ForeignKey types are stored as Integer, so copied key columns become
                // plain numbers without key behaviour.
                case DictFieldType.Id:
                case DictFieldType.ForeignKey:
                    command.Type = DictFieldType.Integer;
                    break;
                // WideString becomes WideText with a length of 4000, and the passed length is
                // ignored.
                case DictFieldType.WideString:
                    command.Type = DictFieldType.WideText;
                    command.MaxLength = 4000;
                    break;
            }

            return command;
        }

        /// <summary>
        /// Runs the dictionary, physical table and physical index applicators in that order over
        /// the same command list. The index applicator gets the shared index list and the table
        /// applicator's CreatedTables, so tables must be applied before indexes. The model is saved
        /// at the end.
        /// </summary>
        private void ApplyCommands(DatabaseModel model, DatabaseManagement dbm, List<BuilderCommand> commandList)
        {
            var dictionary = new DatabaseModelApplicator(dbm.Log);
            var indexes = new List<DatabaseManagement.DatabaseIndex>();
            var tableApplicator = new PhysicalTableApplicator(dbm, indexes);
            var indexApplicator = new PhysicalIndexApplicator(dbm, indexes, tableApplicator.CreatedTables);

            dictionary.Apply(commandList, model);
            tableApplicator.Apply(commandList, model);
            indexApplicator.Apply(commandList, model);

            dbm.SaveDatabaseModel(model);
        }

        /// <summary>
        /// Builds a command list headed by a new step named StepName, numbered one past the last
        /// step with that name. For example, a last step numbered 4 gives 5, and no such step gives
        /// 1.
        /// </summary>
        private static List<BuilderCommand> CreateDictionaryStep(DatabaseModel model)
        {
            var latestStep = model.DictionarySteps.Where(s => s.Name == StepName).LastOrDefault();
            var commands = new List<BuilderCommand>();

            commands.Add(new BuilderDictionaryStepCommand
            {
                Name = StepName,
                StepNumber = latestStep == null ? 1 : latestStep.StepNumber + 1,
                State = ReleaseState.InDevelopment,
                Description = $"Temp tables created {DateTime.UtcNow} UTC by {SoContext.CurrentPrincipal.Associate} ({SoContext.CurrentPrincipal.AssociateId})"
            });

            return commands;
        }

        /// <summary>
        /// Removes every table this instance created and also updates the current dictionary.
        /// </summary>
        public void Dispose()
        {
            RemoveTempTables(_tempTables, true);
        }

        /// <summary>
        /// Returns the next number for temp table names. The counter row is found by subkey joined
        /// to the device and app names, and an id of 0 means it is missing, so the hierarchy is
        /// created first. Seqno is then incremented and read back in one transaction.
        /// </summary>
        private int GetUniqueNumber()
        {
            var foreignKeySelect = S.NewSelect<ForeignKeyTableInfo>(t => t.Subkey.Equal(ForeignKeySubKey));
            var foreignDevice    = foreignKeySelect.JoinRestriction.AddJoin(foreignKeySelect.Table.ForeigndeviceId_InnerJoin_ForeignDevice);
            var foreignApp       = foreignKeySelect.JoinRestriction.AddJoin(foreignDevice.ForeignappId_InnerJoin_ForeignApp);

            foreignKeySelect.RestrictionAnd(foreignDevice.Name.Equal(ForeignDeviceName).And(foreignApp.Name.Equal(ForeignAppName)));
            // FirstOrDefault yields 0 when no row matches, and that is the missing-row case tested
            // below.
            var fkPk = foreignKeySelect.Records(t => t.ForeignkeyId).Select(r => r.Table.ForeignkeyId[r]).FirstOrDefault();

            if (fkPk == 0)
                fkPk = CreateForeignKeyHierarchy();

            using (var connection = ConnectionFactory.GetConnection())
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                var transaction = connection.BeginTransaction();
                command.Transaction = transaction;

                var update = S.NewUpdate();
                update.SetPrimaryKey(foreignKeySelect.Table.ForeignkeyId);
                update.SetPrimaryKeyValue(S.Parameter(fkPk));
                // The update sets Seqno to Seqno + 1 on the counter row.
                update.FieldValuePairs.Add(foreignKeySelect.Table.Seqno, S.Math.NewAdd(foreignKeySelect.Table.Seqno, S.Parameter(1)));

                var currentSeqNo = S.NewSelect();
                currentSeqNo.ReturnFields.Add(foreignKeySelect.Table.Seqno);
                currentSeqNo.Restriction = foreignKeySelect.Table.ForeignkeyId.Equal(fkPk);

                command.SqlCommand = update;
                command.ExecuteNonQuery();

                command.SqlCommand = currentSeqNo;
                // The value read back is after the increment, so subtracting 1 returns the number
                // before it. For example, Seqno 7 becomes 8 and the method returns 7.
                var result = Convert.ToInt32(command.ExecuteScalar()) - 1;

                transaction.Commit();
                return result;
            }
        }

        /// <summary>
        /// Finds or creates the foreign app, its device and the key row in turn, and returns the
        /// key row id. Each level is first looked up; if missing, a new row is saved. When a save
        /// throws, the row is looked up again, so a row existing by then is used; if it is still
        /// absent, 0 is passed on to the next level.
        /// </summary>
        private int CreateForeignKeyHierarchy()
        {
            var foreignAppSelect = S.NewSelect<ForeignAppTableInfo>(fa => fa.Name.Equal(ForeignAppName));
            var foreignApp       = foreignAppSelect.Records(fa => fa.ForeignappId).Select(r => r.Table.ForeignappId[r]).FirstOrDefault();

            if (foreignApp == 0)
            {
                var foreignAppRow = ForeignAppRow.CreateNew();
                foreignAppRow.SetDefaults();
                foreignAppRow.Name = ForeignAppName;

                try
                {
                    foreignAppRow.Save();
                    foreignApp = foreignAppRow.ForeignappId;
                }
                catch
                {
                    foreignApp = foreignAppSelect.Records(fa => fa.ForeignappId).Select(r => r.Table.ForeignappId[r]).FirstOrDefault();
                }
            }

            var foreignDeviceSelect = S.NewSelect<ForeignDeviceTableInfo>(fd => fd.ForeignappId.Equal(foreignApp).And(fd.Name.Equal(ForeignDeviceName)));
            var foreignDevice       = foreignDeviceSelect.Records(fd => fd.ForeigndeviceId).Select(r => r.Table.ForeigndeviceId[r]).FirstOrDefault();
            if (foreignDevice == 0)
            {
                var foreignDeviceRow = ForeignDeviceRow.CreateNew();
                foreignDeviceRow.SetDefaults();
                // The device is tied to the app id found or created above.
                foreignDeviceRow.ForeignappId = foreignApp;
                foreignDeviceRow.Name = ForeignDeviceName;

                try
                {
                    foreignDeviceRow.Save();
                    foreignDevice = foreignDeviceRow.ForeigndeviceId;
                }
                catch
                {
                    foreignDevice = foreignDeviceSelect.Records(fd => fd.ForeigndeviceId).Select(r => r.Table.ForeigndeviceId[r]).FirstOrDefault();
                }
            }

            var foreignKeySelect  = S.NewSelect<ForeignKeyTableInfo>(fk => fk.ForeigndeviceId.Equal(foreignDevice).And(fk.Subkey.Equal(ForeignKeySubKey)));
            var result            = foreignKeySelect.Records(fk => fk.ForeignkeyId).Select(r => r.Table.ForeignkeyId[r]).FirstOrDefault();
            if (result == 0)
            {
                var keyRow = ForeignKeyRow.CreateNew();
                keyRow.SetDefaults();
                // The key row is tied to the device id found or created above and carries the
                // counter subkey.
                keyRow.ForeigndeviceId = foreignDevice;
                keyRow.Subkey = ForeignKeySubKey;

                try
                {
                    keyRow.Save();
                    result = keyRow.ForeignkeyId;
                }
                catch
                {
                    result = foreignKeySelect.Records(fk => fk.ForeignkeyId).Select(r => r.Table.ForeignkeyId[r]).FirstOrDefault();
                }
            }

            return result;
        }
    }
}
