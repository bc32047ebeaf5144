using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.CD.DSL.V1.Builder;

namespace ZenreTix.CD.DSL.V1.StepModel
{
	/// <summary>
	/// Names the dictionary a step belongs to, the step's number within it and its release state.
	/// Steps of one dictionary are applied in number order, each once.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DictionaryAttribute : Attribute
	{
		public DictionaryAttribute(string uniqueName, int priority, ReleaseState dependency)
		{
			DictionaryName = uniqueName;
			StepNumber = priority;
			State = dependency;
		}

		public string DictionaryName { get; private set; }
		public int StepNumber { get; private set; }
		public ReleaseState State { get; private set; }
	}

	/// <summary>
	/// One step of a dictionary: Structure declares the tables the step creates or drops, through
	/// CreateTable and DropTable.
	/// </summary>
	public abstract class DictionaryStep
	{
		private List<BuilderCommand> _commands;

		/// <summary>
		/// Declares the changes of this step.
		/// </summary>
		public abstract void Structure();

		/// <summary>
		/// The Dictionary attribute of the step's class.
		/// </summary>
		public DictionaryAttribute GetAttribute()
		{
			DictionaryAttribute attribute = GetType().GetCustomAttribute<DictionaryAttribute>(true);
			if (attribute == null)
				throw new InvalidOperationException("The dictionary step " + GetType().FullName + " has no Dictionary attribute");
			return attribute;
		}

		/// <summary>
		/// The commands of this step: the step itself, then the changes Structure declares.
		/// </summary>
		internal List<BuilderCommand> BuildCommands()
		{
			DictionaryAttribute attribute = GetAttribute();
			_commands = new List<BuilderCommand>
			{
				new BuilderDictionaryStepCommand
				{
					Name = attribute.DictionaryName,
					StepNumber = attribute.StepNumber,
					State = attribute.State,
					Description = GetType().FullName
				}
			};
			Structure();
			List<BuilderCommand> result = _commands;
			_commands = null;
			return result;
		}

		private List<BuilderCommand> Commands
		{
			get
			{
				if (_commands == null)
					throw new InvalidOperationException("Tables can only be declared while the step's commands are built");
				return _commands;
			}
		}

		/// <summary>
		/// Declares a new table. It gets a primary key field named after the table ("name_id").
		/// </summary>
		protected TableBuilder CreateTable(string name, string description, bool hasAutoIncrementPK)
		{
			BuilderAddTableCommand table = new BuilderAddTableCommand
			{
				Name = name,
				Description = description,
				CppName = name.ToCppName(),
				NsName = name.ToNsName(),
				Replication = ReplicationFlags.None,
				HasAutoIncrementPK = hasAutoIncrementPK,
			};
			table.FieldCommands.Add(new BuilderAddFieldCommand
			{
				Type = DictFieldType.Key,
				Name = name + "_id",
				Description = "Primary key",
				NotNull = true,
				CppName = (name + "_id").ToCppName(),
				NsName = (name + "_id").ToNsName(),
			});
			Commands.Add(table);
			return new TableBuilder(table);
		}

		/// <summary>
		/// Drops a table with all its rows.
		/// </summary>
		protected void DropTable(string name)
		{
			Commands.Add(new BuilderRemoveTableCommand { Name = name });
		}
	}

	/// <summary>
	/// Declares the fields and properties of a table created by a dictionary step.
	/// </summary>
	public class TableBuilder
	{
		private readonly BuilderAddTableCommand _table;

		internal TableBuilder(BuilderAddTableCommand table)
		{
			_table = table;
			Legacy = new LegacyTableBuilder(this, table);
			TableProperties = new TablePropertiesBuilder(this, table);
		}

		/// <summary>Names and fields as older dictionaries declared them.</summary>
		public LegacyTableBuilder Legacy { get; private set; }

		public TablePropertiesBuilder TableProperties { get; private set; }

		/// <summary>
		/// An integer field holding an id (not a foreign key the database knows of).
		/// </summary>
		public TableBuilder AddId(string name, string description = "")
		{
			AddField(DictFieldType.Int, name, description, 0);
			return this;
		}

		public TableBuilder AddString(string name, string description, int maxLength)
		{
			AddField(DictFieldType.String, name, description, maxLength);
			return this;
		}

		public TableBuilder AddDateTime(string name, string description, bool indexed)
		{
			AddField(DictFieldType.DateTime, name, description, 0);
			if (indexed)
				AddIndex(name);
			return this;
		}

		/// <summary>
		/// A foreign key to the primary key of <paramref name="primaryTable"/>.
		/// </summary>
		public TableBuilder AddForeignKey(string name, string description, string primaryTable, bool indexed)
		{
			AddField(DictFieldType.ForeignKey, name, description, 0).PrimaryTable = primaryTable;
			if (indexed)
				AddIndex(name);
			return this;
		}

		internal BuilderAddFieldCommand AddField(DictFieldType type, string name, string description, int maxLength)
		{
			BuilderAddFieldCommand field = new BuilderAddFieldCommand
			{
				Type = type,
				Name = name,
				Description = description,
				MaxLength = maxLength,
				CppName = name.ToCppName(),
				NsName = name.ToNsName(),
			};
			_table.FieldCommands.Add(field);
			return field;
		}

		internal BuilderAddFieldCommand FindField(string name)
		{
			BuilderAddFieldCommand field = _table.FieldCommands.OfType<BuilderAddFieldCommand>().FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
			if (field == null)
				throw new InvalidOperationException("The table " + _table.Name + " has no field " + name);
			return field;
		}

		private void AddIndex(string fieldName)
		{
			_table.IndexCommands.Add(new BuilderAddIndexCommand
			{
				TableName = _table.Name,
				Name = "IDX_" + _table.Name + "_" + fieldName,
				FieldNames = new List<string> { fieldName }
			});
		}
	}

	/// <summary>
	/// Names and fields in the form of the older dictionaries.
	/// </summary>
	public class LegacyTableBuilder
	{
		private readonly TableBuilder _owner;
		private readonly BuilderAddTableCommand _table;

		internal LegacyTableBuilder(TableBuilder owner, BuilderAddTableCommand table)
		{
			_owner = owner;
			_table = table;
		}

		/// <summary>
		/// Sets the table's name and the name of its generated class.
		/// </summary>
		public TableBuilder SetTableNames(string name, string cppName)
		{
			_table.Name = name;
			_table.CppName = cppName;
			_table.NsName = cppName;
			return _owner;
		}

		/// <summary>
		/// Names the table's primary key field.
		/// </summary>
		public TableBuilder PrimaryKey(string name)
		{
			BuilderAddFieldCommand key = _table.FieldCommands.OfType<BuilderAddFieldCommand>().First(f => f.Type == DictFieldType.Key);
			key.Name = name;
			key.CppName = name.ToCppName();
			key.NsName = name.ToNsName();
			return _owner;
		}

		/// <summary>
		/// Sets the name of a field's generated property.
		/// </summary>
		public TableBuilder SetFieldNames(string name, string cppName)
		{
			BuilderAddFieldCommand field = _owner.FindField(name);
			field.CppName = cppName;
			field.NsName = cppName;
			return _owner;
		}

		public TableBuilder AddField(DictFieldType type, string name)
		{
			_owner.AddField(type, name, string.Empty, 0);
			return _owner;
		}
	}

	/// <summary>
	/// The code generation and replication properties of a table.
	/// </summary>
	public class TablePropertiesBuilder
	{
		private readonly TableBuilder _owner;
		private readonly BuilderAddTableCommand _table;

		internal TablePropertiesBuilder(TableBuilder owner, BuilderAddTableCommand table)
		{
			_owner = owner;
			_table = table;
		}

		public TableBuilder CodeGeneration(MDOFlags mdo, HDBFlags hdb)
		{
			_table.MDO = mdo;
			_table.HDB = hdb;
			return _owner;
		}

		public TableBuilder Replication(ReplicationFlags replication)
		{
			_table.Replication = replication;
			return _owner;
		}
	}
}
