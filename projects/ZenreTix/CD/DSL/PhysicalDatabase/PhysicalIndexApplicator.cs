using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// Applies the index part of builder commands to the database: the indexes of added tables and
	/// added indexes. Fulltext indexes are left to DatabaseManagement.ApplyFulltextIndexes. Run it
	/// after PhysicalTableApplicator, or after the rows are loaded, so that the load does not
	/// update the indexes row by row.
	/// </summary>
	public class PhysicalIndexApplicator
	{
		private readonly DatabaseManagement _database;
		private readonly List<DatabaseManagement.DatabaseIndex> _indexes;
		private readonly ICollection<string> _onlyTables;

		/// <param name="indexes">The indexes the database has; receives the indexes that are created,
		/// and an index in it is not created again.</param>
		public PhysicalIndexApplicator(DatabaseManagement database, List<DatabaseManagement.DatabaseIndex> indexes)
			: this(database, indexes, null)
		{
		}

		/// <param name="onlyTables">The tables (lower-case names) whose added-table commands get their
		/// indexes, e.g. PhysicalTableApplicator.CreatedTables; null for every table.</param>
		public PhysicalIndexApplicator(DatabaseManagement database, List<DatabaseManagement.DatabaseIndex> indexes, ICollection<string> onlyTables)
		{
			_database = database;
			_indexes = indexes;
			_onlyTables = onlyTables;
		}

		public void Apply(IEnumerable<BuilderCommand> commands, DatabaseModel model)
		{
			foreach (BuilderCommand command in commands)
			{
				if (command is BuilderAddTableCommand addTable)
				{
					if (_onlyTables != null && !_onlyTables.Contains(addTable.Name.ToLowerInvariant()))
						continue;
					TableModel table = model.FindTable(addTable.Name);
					if (table != null)
					{
						foreach (IndexModel index in table.Indexes.Where(i => !i.IsFulltext))
							CreateIndex(table.Name, index.Name, index.FieldNames, index.IsUnique);
					}
					else
					{
						foreach (BuilderAddIndexCommand index in addTable.IndexCommands.OfType<BuilderAddIndexCommand>())
							CreateIndex(addTable.Name, index.Name, index.FieldNames, index.IsUnique);
					}
				}
				else if (command is BuilderAddIndexCommand addIndex)
				{
					CreateIndex(addIndex.TableName, addIndex.Name, addIndex.FieldNames, addIndex.IsUnique);
				}
			}
		}

		private void CreateIndex(string tableName, string name, IEnumerable<string> fieldNames, bool isUnique)
		{
			if (_indexes.Any(i => string.Equals(i.TableName, tableName, StringComparison.OrdinalIgnoreCase) && string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)))
				return;
			DatabaseManagement.DatabaseIndex index = new DatabaseManagement.DatabaseIndex { TableName = tableName, Name = name, FieldNames = fieldNames.ToList(), IsUnique = isUnique };
			_database.CreateIndex(index);
			_indexes.Add(index);
		}
	}
}
