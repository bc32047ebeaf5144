/*
 * Replays builder commands, in order, onto an in-memory DatabaseModel. It handles step records,
 * added tables with their inline fields and indexes, later fields and indexes, and removed tables;
 * other command types are passed over. A field or index command needs its table to exist already.
 * Otherwise InvalidOperationException ends the run, with the earlier commands already applied.
 * Link runs once, after the whole list. CommandFromStepBuilder supplies such lists from a
 * dictionary step, and the internal CreateTable and CreateField let other code reuse the same
 * mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models
{
	/// <summary>
	/// Applies builder commands to a database model (not to the database; PhysicalTableApplicator
	/// does that).
	/// </summary>
	public class DatabaseModelApplicator
	{
		private readonly ILog _log;

		public DatabaseModelApplicator(ILog log)
		{
			// A null log becomes NullLog, so the Write calls need no null check.
			_log = log ?? new NullLog();
		}

		public void Apply(IEnumerable<BuilderCommand> commands, DatabaseModel model)
		{
			foreach (BuilderCommand command in commands)
			{
				if (command is BuilderDictionaryStepCommand step)
				{
					model.DictionarySteps.Add(new DictionaryStepInfo { Name = step.Name, StepNumber = step.StepNumber, State = step.State, Description = step.Description });
					_log.Write("Model", "Dictionary step " + step.Name + " " + step.StepNumber);
				}
				else if (command is BuilderAddTableCommand addTable)
				{
					// A table the model has already is kept as it is; the first definition wins.
					if (model.FindTable(addTable.Name) != null)
						continue;
					// The postfix increment gives the table the current number, e.g. 7, and moves
					// the counter to 8. A skipped duplicate uses no number, and removing a table
					// gives none back.
					model.Tables.Add(CreateTable(addTable, model.NextTableNumber++));
					_log.Write("Model", "Add table " + addTable.Name);
				}
				else if (command is BuilderAddFieldCommand addField)
				{
					TableModel table = FindTable(model, addField.TableName);
					// An existing field of the same name is kept, yet the log line is written
					// either way.
					if (table.FindField(addField.Name) == null)
						table.PhysicalFields.Add(CreateField(addField));
					_log.Write("Model", "Add field " + addField.TableName + "." + addField.Name);
				}
				else if (command is BuilderAddIndexCommand addIndex)
				{
					// Indexes are appended with no duplicate check and no log line.
					FindTable(model, addIndex.TableName).Indexes.Add(CreateIndex(addIndex));
				}
				else if (command is BuilderRemoveTableCommand removeTable)
				{
					// Every table matching the name, ignoring case, is removed; a name with no
					// match is not an error.
					model.Tables.RemoveAll(t => string.Equals(t.Name, removeTable.Name, StringComparison.OrdinalIgnoreCase));
					_log.Write("Model", "Remove table " + removeTable.Name);
				}
			}
			model.Link();
		}

		private static TableModel FindTable(DatabaseModel model, string name)
		{
			TableModel table = model.FindTable(name);
			if (table == null)
				throw new InvalidOperationException("The database model has no table " + name);
			return table;
		}

		internal static TableModel CreateTable(BuilderAddTableCommand command, int tableNumber)
		{
			// Additional values are copied into a new case-insensitive dictionary, which is empty
			// when the command has none. Empty privacy tags are stored as null. Of the inline
			// lists, only add-field and add-index commands become the table's fields and indexes.
			return new TableModel
			{
				Name = command.Name,
				Description = command.Description,
				TableNumber = tableNumber,
				CppName = command.CppName,
				NsName = command.NsName,
				Replication = command.Replication,
				HDB = command.HDB,
				MDO = command.MDO,
				Sentry = command.Sentry,
				Udef = command.Udef,
				HasAutoIncrementPK = command.HasAutoIncrementPK,
				OwnedByZenreTix = command.OwnedByZenreTix,
				Privacy = string.IsNullOrEmpty(command.AddPrivacyTags) ? null : command.AddPrivacyTags,
				AdditionalValues = new Dictionary<string, string>(command.AddAdditionalValues ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase),
				PhysicalFields = command.FieldCommands.OfType<BuilderAddFieldCommand>().Select(CreateField).ToList(),
				Indexes = command.IndexCommands.OfType<BuilderAddIndexCommand>().Select(CreateIndex).ToList(),
			};
		}

		internal static FieldModel CreateField(BuilderAddFieldCommand command)
		{
			// A relation exists only when a primary table is named, and it holds just that name.
			return new FieldModel
			{
				Name = command.Name,
				Description = command.Description,
				Type = command.Type,
				MaxLength = command.MaxLength,
				NotNull = command.NotNull,
				DefaultValue = command.DefaultValue,
				CppName = command.CppName,
				NsName = command.NsName,
				EnumName = command.EnumName,
				Search = command.Search,
				Hash = command.Hash,
				Sentry = command.Sentry,
				AdditionalValues = new Dictionary<string, string>(command.AddAdditionalValues ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase),
				Relation = string.IsNullOrEmpty(command.PrimaryTable) ? null : new RelationModel { PrimaryTable = command.PrimaryTable },
			};
		}

		private static IndexModel CreateIndex(BuilderAddIndexCommand command)
		{
			return new IndexModel { Name = command.Name, IsUnique = command.IsUnique, FieldNames = new List<string>(command.FieldNames) };
		}
	}

	/// <summary>
	/// Turns a dictionary step into its builder commands. The tables of the steps built into the
	/// product itself are marked as the product's own.
	/// </summary>
	public class CommandFromStepBuilder
	{
		public List<BuilderCommand> BuildCommandList(DictionaryStep step)
		{
			List<BuilderCommand> commands = step.BuildCommands();
			// Tables are marked only when the step's runtime type comes from the same assembly as
			// DictionaryStep. The list is changed in place and returned as it is.
			if (step.GetType().Assembly == typeof(DictionaryStep).Assembly)
			{
				foreach (BuilderAddTableCommand table in commands.OfType<BuilderAddTableCommand>())
					table.OwnedByZenreTix = true;
			}
			return commands;
		}
	}
}
