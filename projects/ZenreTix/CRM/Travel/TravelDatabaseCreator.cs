/*
 * Creates the tables of an empty destination database from the model read from the source
 * database. The model is read once in the constructor. CreateTargetDatabase builds a command list
 * from it and applies it to the destination. It then stores the model and the Unicode flag in the
 * destination.
 */
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System.Collections.Generic;

namespace ZenreTix.CRM.Travel
{
    /// <summary>
    /// Provides services for creating the database target for migrating from an existing database
    ///
    /// Assumptions:
    /// - There is an existing model that describes the source database
    /// - The target database has been supplied/opened
    /// </summary>
    public class TravelDatabaseCreator
    {
        private DatabaseManagement _source;
        private DatabaseManagement _destination;
        private DatabaseModel _model;

        public TravelDatabaseCreator(DatabaseManagement source, DatabaseManagement destination)
        {
            _source = source;
            _destination = destination;
            // The source model is read here once, so later changes to the source are not seen by
            // this instance.
            _model = source.ReadDatabaseModel();
        }

        #region Run methods

        public void CreateTargetDatabase()
        {
            CreateTargetTables();
        }

        #endregion

        #region Create target structure

        private void CreateTargetTables()
        {
            // A destination that InspectDatabase does not report as Empty is rejected with a
            // TravelException before anything is written.
            if (_destination.InspectDatabase() != DatabaseManagement.DatabaseContent.Empty)
                throw new TravelException(string.Format("Destination database {0} is not empty", _destination));

            using (var logIndent = _destination.Log.Indent("Travel", "Create destination database tables"))
            {
                CommandFromDatabaseModelBuilder mcb = new CommandFromDatabaseModelBuilder();
                var commands = mcb.BuildCommandList(_model);
                var indexes = new List<DatabaseManagement.DatabaseIndex>();
                var tableApplicator = new PhysicalTableApplicator(_destination, indexes);
                // The commands are applied with a new, empty DatabaseModel passed as the starting
                // model.
                tableApplicator.Apply(commands, new DatabaseModel());
                // The model and the Unicode flag are saved only after the tables exist, and the
                // flag is taken from the applicator.
                _destination.SaveDatabaseModel(_model);
                _destination.WriteIsDatabaseUnicode(tableApplicator.IsUnicode);
            }
        }

        #endregion

    }
}
