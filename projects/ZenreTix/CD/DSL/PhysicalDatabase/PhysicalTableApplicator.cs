using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// Applies builder commands to the database: creates and drops the tables and adds columns;
	/// PhysicalIndexApplicator creates the indexes. A new table is created as the model describes
	/// it when the model has the commands applied already (DatabaseModelApplicator), else as the
	/// command describes it (e.g. into an empty database, with an empty model).
	/// </summary>
	public class PhysicalTableApplicator
	{
		private readonly DatabaseManagement _database;
		private readonly List<DatabaseManagement.DatabaseIndex> _indexes;

		/// <param name="indexes">The indexes of the database, which PhysicalIndexApplicator fills.</param>
		public PhysicalTableApplicator(DatabaseManagement database, List<DatabaseManagement.DatabaseIndex> indexes)
		{
			_database = database;
			_indexes = indexes;
		}

		/// <summary>
		/// True when the text columns of the tables created or changed by Apply hold Unicode text.
		/// </summary>
		public bool IsUnicode { get; private set; }

		/// <summary>
		/// The tables (lower-case names) Apply has created, for a PhysicalIndexApplicator that
		/// indexes only those.
		/// </summary>
		public HashSet<string> CreatedTables { get; } = new HashSet<string>();

		public void Apply(IEnumerable<BuilderCommand> commands, DatabaseModel model)
		{
			IsUnicode = _database.TextColumnsAreUnicode();
			HashSet<string> existing = new HashSet<string>(_database.ReadCatalog().Keys);
			foreach (BuilderCommand command in commands)
			{
				if (command is BuilderAddTableCommand addTable)
				{
					if (existing.Contains(addTable.Name.ToLowerInvariant()))
						continue;
					TableModel table = model.FindTable(addTable.Name) ?? DatabaseModelApplicator.CreateTable(addTable, 0);
					_database.CreateTable(table);
					existing.Add(addTable.Name.ToLowerInvariant());
					CreatedTables.Add(addTable.Name.ToLowerInvariant());
				}
				else if (command is BuilderAddFieldCommand addField)
				{
					_database.AddColumn(addField.TableName, model.FindField(addField.TableName, addField.Name) ?? DatabaseModelApplicator.CreateField(addField));
				}
				else if (command is BuilderRemoveTableCommand removeTable)
				{
					_database.DropTable(removeTable.Name);
					existing.Remove(removeTable.Name.ToLowerInvariant());
					CreatedTables.Remove(removeTable.Name.ToLowerInvariant());
					_indexes.RemoveAll(i => string.Equals(i.TableName, removeTable.Name, System.StringComparison.OrdinalIgnoreCase));
				}
			}
		}
	}
}
