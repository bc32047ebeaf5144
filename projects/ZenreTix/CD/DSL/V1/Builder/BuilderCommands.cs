using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.Builder
{
	/// <summary>
	/// One change to a database model. Dictionary steps are turned into lists of commands, which
	/// are applied first to the model (DatabaseModelApplicator) and then to the database itself
	/// (PhysicalTableApplicator).
	/// </summary>
	public abstract class BuilderCommand
	{
	}

	/// <summary>
	/// Records a dictionary step in the model; it comes first in the commands of a step.
	/// </summary>
	public class BuilderDictionaryStepCommand : BuilderCommand
	{
		public string Name { get; set; }
		public int StepNumber { get; set; }
		public ReleaseState State { get; set; }
		public string Description { get; set; }
	}

	/// <summary>
	/// Adds a table with its fields and indexes.
	/// </summary>
	public class BuilderAddTableCommand : BuilderCommand
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public SentryFlags Sentry { get; set; }
		public string NsName { get; set; }
		public string CppName { get; set; }
		public HDBFlags HDB { get; set; }
		public MDOFlags MDO { get; set; }
		public ReplicationFlags Replication { get; set; }
		public UdefFlags Udef { get; set; }
		public bool CanHaveCsExtraFields { get; set; }
		public bool CsDirectAccess { get; set; }
		public bool HasVisibleFor { get; set; }
		public bool NoPreviewPane { get; set; }
		public string AddPrivacyTags { get; set; }
		public Dictionary<string, string> AddAdditionalValues { get; set; } = new Dictionary<string, string>();
		public bool BulkImportFacade { get; set; }
		public bool HasAutoIncrementPK { get; set; }
		/// <summary>True for the tables the product itself defines.</summary>
		public bool OwnedByZenreTix { get; set; }
		/// <summary>The BuilderAddFieldCommands of the table's fields, in column order.</summary>
		public List<BuilderCommand> FieldCommands { get; set; } = new List<BuilderCommand>();
		/// <summary>The BuilderAddIndexCommands of the table's indexes.</summary>
		public List<BuilderCommand> IndexCommands { get; set; } = new List<BuilderCommand>();
	}

	/// <summary>
	/// Adds a field. Inside a BuilderAddTableCommand it is a field of that table; on its own it
	/// adds the field to the existing table TableName.
	/// </summary>
	public class BuilderAddFieldCommand : BuilderCommand
	{
		public string TableName { get; set; }
		public DictFieldType Type { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public bool NotNull { get; set; }
		public object DefaultValue { get; set; }
		public FieldSentryFlags Sentry { get; set; }
		public string CppName { get; set; }
		public string NsName { get; set; }
		/// <summary>The table a foreign key points to.</summary>
		public string PrimaryTable { get; set; }
		public string EnumName { get; set; }
		public int MaxLength { get; set; }
		public HashFlags Hash { get; set; }
		public SearchFlags Search { get; set; }
		public bool CsLangHide { get; set; }
		public Dictionary<string, string> AddAdditionalValues { get; set; } = new Dictionary<string, string>();
	}

	/// <summary>
	/// Adds an index on fields of a table.
	/// </summary>
	public class BuilderAddIndexCommand : BuilderCommand
	{
		public string TableName { get; set; }
		public string Name { get; set; }
		public List<string> FieldNames { get; set; } = new List<string>();
		public bool IsUnique { get; set; }
	}

	/// <summary>
	/// Removes a table and its rows.
	/// </summary>
	public class BuilderRemoveTableCommand : BuilderCommand
	{
		public string Name { get; set; }
	}
}
