using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// Applies builder commands to the database: creates and drops the tables, adds columns and
	/// indexes. The model must have had the commands applied already (DatabaseModelApplicator),
	/// since a new table is created as the model describes it.
	/// </summary>
	public class PhysicalTableApplicator
	{
		private readonly DatabaseManagement _database;
		private readonly List<DatabaseManagement.DatabaseIndex> _indexes;

		/// <param name="indexes">Receives the indexes that are created.</param>
		public PhysicalTableApplicator(DatabaseManagement database, List<DatabaseManagement.DatabaseIndex> indexes)
		{
			_database = database;
			_indexes = indexes;
		}

		public void Apply(IEnumerable<BuilderCommand> commands, DatabaseModel model)
		{
			HashSet<string> existing = new HashSet<string>(_database.ReadCatalog().Keys);
			foreach (BuilderCommand command in commands)
			{
				if (command is BuilderAddTableCommand addTable)
				{
					if (existing.Contains(addTable.Name.ToLowerInvariant()))
						continue;
					TableModel table = model.FindTable(addTable.Name);
					_database.CreateTable(table);
					existing.Add(addTable.Name.ToLowerInvariant());
					foreach (IndexModel index in table.Indexes)
						CreateIndex(table.Name, index.Name, index.FieldNames, index.IsUnique);
				}
				else if (command is BuilderAddFieldCommand addField)
				{
					_database.AddColumn(addField.TableName, model.FindField(addField.TableName, addField.Name));
				}
				else if (command is BuilderAddIndexCommand addIndex)
				{
					CreateIndex(addIndex.TableName, addIndex.Name, addIndex.FieldNames, addIndex.IsUnique);
				}
				else if (command is BuilderRemoveTableCommand removeTable)
				{
					_database.DropTable(removeTable.Name);
					existing.Remove(removeTable.Name.ToLowerInvariant());
				}
			}
		}

		private void CreateIndex(string tableName, string name, IEnumerable<string> fieldNames, bool isUnique)
		{
			DatabaseManagement.DatabaseIndex index = new DatabaseManagement.DatabaseIndex { TableName = tableName, Name = name, FieldNames = fieldNames.ToList(), IsUnique = isUnique };
			_database.CreateIndex(index);
			_indexes.Add(index);
		}
	}
}
