/*
 * Copies a list of tables from a source database to a destination database. The source's database
 * model is read once at construction, and index commands are built from it. Subclasses fill
 * TablesToCopy. Run then checks every name against the model, counts source rows per table, and
 * streams each table in list order through a DatabaseDataReader into the destination's bulk
 * import. It can then create normal and fulltext indexes. One progress run covers all tables, with
 * the running row total handed from one reader to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.Models;
using System.Data;
using System.Data.SqlClient;
using ZenreTix.Util;

namespace ZenreTix.CRM.Travel
{
    public class DatabaseCopyParent
    {
        private DatabaseManagement _source;
        private DatabaseManagement _destination;
        private DatabaseModel _model;
        /// <summary>
        /// Subclasses fill this list, and its order is the order CopyData copies tables in.
        /// </summary>
        private List<string> _tablesToCopy = new List<string>();
        private OnStartOfTable _onStart;
        private OnProcessRow _onProcess;
        private OnEndOfTable _onEnd;
        private List<DatabaseManagement.DatabaseIndex> _databaseIndexes;
        private List<BuilderCommand> _databaseModelCommands;
        private Dictionary<string, long> _rowCounts;

        public const string TravelLogCategory = "Travel";

        protected List<string> TablesToCopy
        {
            get { return _tablesToCopy; }
        }

        protected DatabaseManagement Source
        {
            get { return _source; }
        }

        protected DatabaseManagement Destination
        {
            get { return _destination; }
        }

        protected DatabaseModel Model
        {
            get { return _model; }
        }

        /// <summary>
        /// The model comes from the source, so the tables read and the indexes later applied to the
        /// destination follow the source's schema.
        /// </summary>
        public DatabaseCopyParent(DatabaseManagement source, DatabaseManagement destination, OnStartOfTable onStart, OnProcessRow onProcess, OnEndOfTable onEnd)
        {
            _source = source;
            _destination = destination;
            _onStart = onStart;
            _onProcess = onProcess;
            _onEnd = onEnd;

            _model = source.ReadDatabaseModel();

            CommandFromDatabaseModelBuilder builder = new CommandFromDatabaseModelBuilder();
            _databaseModelCommands = builder.BuildCommandList(_model);
            _databaseIndexes = new List<DatabaseManagement.DatabaseIndex>();
        }

        public void Run(bool createIndexes = true)
        {
            // Validation happens before any row counting or copying, so an unknown name stops Run
            // before the destination receives data.
            var invalid = _tablesToCopy.Where(t => _model.FindTable(t) == null).ToArray();
            if (invalid.Length > 0)
                throw new TravelException($"Unknown tables specified in TablesToCopy, cancelling. Tables: {string.Join(", ", invalid)}");

            CountRows();
            CopyData();
            if (createIndexes)
            {
                // Indexes are built only after every table has been copied; passing false skips
                // both normal and fulltext index creation.
                CreateTargetIndexes();
            }

        }
        
        private void CountRows()
        {
            // ToDictionary throws on a duplicate key, so a table named twice in TablesToCopy fails
            // here before any data is copied.
            _rowCounts = _tablesToCopy.Select(t => new { Name = t, Rows = _source.GetRowCount(t) }).ToDictionary(i => i.Name, i => i.Rows);
        }

        private void CopyData()
        {
            // The progress total is the sum of all source row counts; for example, tables of 1200
            // and 300 rows give 1500.
            _destination.Progress.Start("copydata", _rowCounts.Values.Sum());
            long totalRowsSoFar = 0;
            foreach (string tableName in _tablesToCopy)
            {
                using (_destination.Log.Indent(TravelLogCategory, $"Copy table {tableName}"))
                {
                    var table = _model.FindTable(tableName);

                    _destination.Progress.Text(tableName);
                    using (DatabaseDataReader reader = new DatabaseDataReader(_source, table, _onStart, _onProcess, _onEnd, _destination.Progress, _rowCounts[tableName], totalRowsSoFar))
                    {
                        _destination.BulkImport(table.Name, reader);
                        // Carries the reader's running count forward so the next table's progress
                        // continues where this one stopped.
                        totalRowsSoFar = reader.TotalRowsSoFar;
                    }
                }
            }
            _destination.Progress.Finish("copydata");
        }

        private void CreateTargetIndexes()
        {
            using (_destination.Log.Indent(TravelLogCategory, $"Create destination database Indexes"))
            {
                var builder = new PhysicalIndexApplicator(_destination, _databaseIndexes);
                // _databaseIndexes starts empty and is shared by both steps; the fulltext step
                // receives the same list after Apply has run.
                builder.Apply(_databaseModelCommands, _model);
            }
            using (_destination.Log.Indent(TravelLogCategory, $"Create destination database Fulltext Indexes"))
            {
                _destination.ApplyFulltextIndexes(_model, _databaseIndexes);
            }
        }
    }
}
