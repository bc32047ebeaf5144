using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Models
{
	/// <summary>
	/// Turns a database model back into the builder commands that make it: a step command for each
	/// dictionary step it records, then an add-table command for each table with its fields (in
	/// column order) and its indexes. Applying them to an empty database builds the model's tables
	/// there.
	/// </summary>
	public class CommandFromDatabaseModelBuilder
	{
		public List<BuilderCommand> BuildCommandList(DatabaseModel model)
		{
			List<BuilderCommand> commands = new List<BuilderCommand>();
			foreach (DictionaryStepInfo step in model.DictionarySteps)
				commands.Add(new BuilderDictionaryStepCommand { Name = step.Name, StepNumber = step.StepNumber, State = step.State, Description = step.Description });
			foreach (TableModel table in model.Tables)
				commands.Add(TableCommand(table));
			return commands;
		}

		private static BuilderAddTableCommand TableCommand(TableModel table)
		{
			BuilderAddTableCommand command = new BuilderAddTableCommand
			{
				Name = table.Name,
				Description = table.Description,
				Sentry = table.Sentry,
				NsName = table.NsName,
				CppName = table.CppName,
				HDB = table.HDB,
				MDO = table.MDO,
				Replication = table.Replication,
				Udef = table.Udef,
				AddPrivacyTags = table.Privacy,
				AddAdditionalValues = new Dictionary<string, string>(table.AdditionalValues ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase),
				HasAutoIncrementPK = table.HasAutoIncrementPK,
				OwnedByZenreTix = table.OwnedByZenreTix,
			};
			// Fields that exist in the model only get no column (as DatabaseManagement.CreateTable).
			foreach (FieldModel field in table.PhysicalFields.Where(f => !f.IsCsVirtual))
				command.FieldCommands.Add(FieldCommand(table.Name, field));
			foreach (IndexModel index in table.Indexes)
				command.IndexCommands.Add(new BuilderAddIndexCommand { TableName = table.Name, Name = index.Name, FieldNames = new List<string>(index.FieldNames), IsUnique = index.IsUnique });
			return command;
		}

		private static BuilderAddFieldCommand FieldCommand(string tableName, FieldModel field)
		{
			return new BuilderAddFieldCommand
			{
				TableName = tableName,
				Type = field.Type,
				Name = field.Name,
				Description = field.Description,
				NotNull = field.NotNull,
				DefaultValue = field.DefaultValue,
				Sentry = field.Sentry,
				CppName = field.CppName,
				NsName = field.NsName,
				PrimaryTable = field.Relation != null ? field.Relation.PrimaryTable : null,
				EnumName = field.EnumName,
				MaxLength = field.MaxLength,
				Hash = field.Hash,
				Search = field.Search,
				AddAdditionalValues = new Dictionary<string, string>(field.AdditionalValues ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase),
			};
		}
	}
}
