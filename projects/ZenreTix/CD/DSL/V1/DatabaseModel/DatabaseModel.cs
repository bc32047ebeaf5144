using System;
using System.Collections.Generic;
using System.Linq;
using BraviVan.Shared.CRM.Services;
using Newtonsoft.Json;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
	/// <summary>
	/// The description of a database: its tables with their fields and indexes, and the
	/// dictionary steps that built it. It is kept in the database itself (see DatabaseManagement).
	/// </summary>
	public class DatabaseModel
	{
		private List<TableModel> _tables = new List<TableModel>();

		public List<TableModel> Tables
		{
			get { return _tables; }
			set { _tables = value ?? new List<TableModel>(); }
		}

		public List<DictionaryStepInfo> DictionarySteps { get; set; } = new List<DictionaryStepInfo>();

		/// <summary>
		/// The number the next table gets.
		/// </summary>
		public int NextTableNumber { get; set; } = 1;

		public TableModel FindTable(string name)
		{
			return _tables.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public FieldModel FindField(string tableName, string fieldName)
		{
			TableModel table = FindTable(tableName);
			return table == null ? null : table.FindField(fieldName);
		}

		/// <summary>
		/// Sets the tables of the fields and resolves the relations, after the model is read or changed.
		/// </summary>
		internal void Link()
		{
			foreach (TableModel table in _tables)
			{
				foreach (FieldModel field in table.PhysicalFields)
				{
					field.Table = table;
					if (field.Relation != null)
						field.Relation.Resolve(this, field);
				}
				foreach (IndexModel index in table.Indexes)
					index.Resolve(table);
			}
		}
	}

	/// <summary>
	/// A table of the model.
	/// </summary>
	public class TableModel
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public int TableNumber { get; set; }
		public string CppName { get; set; }
		public string NsName { get; set; }
		/// <summary>True for the tables the product itself defines.</summary>
		public bool OwnedByZenreTix { get; set; }
		public ReplicationFlags Replication { get; set; }
		public HDBFlags HDB { get; set; }
		public MDOFlags MDO { get; set; }
		public SentryFlags Sentry { get; set; }
		public UdefFlags Udef { get; set; }
		public bool HasAutoIncrementPK { get; set; }
		/// <summary>Comma-separated privacy tags.</summary>
		public string Privacy { get; set; }
		/// <summary>The CppName of the field that names a row.</summary>
		public string DisplayField { get; set; }
		public Dictionary<string, string> AdditionalValues { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		/// <summary>The fields, in column order.</summary>
		public List<FieldModel> PhysicalFields { get; set; } = new List<FieldModel>();
		public List<IndexModel> Indexes { get; set; } = new List<IndexModel>();

		public FieldModel FindField(string name)
		{
			return PhysicalFields.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The first field of type Key, if the table has one.</summary>
		[JsonIgnore]
		public FieldModel PrimaryKey
		{
			get { return PhysicalFields.FirstOrDefault(f => f.Type == DictFieldType.Key); }
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// A field of a table.
	/// </summary>
	public class FieldModel
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public DictFieldType Type { get; set; }
		public int MaxLength { get; set; }
		public bool NotNull { get; set; }
		public object DefaultValue { get; set; }
		public string CppName { get; set; }
		public string NsName { get; set; }
		public string EnumName { get; set; }
		public SearchFlags Search { get; set; }
		public HashFlags Hash { get; set; }
		public FieldSentryFlags Sentry { get; set; }
		public TimeZoneInterpretation TimeZoneInterpretation { get; set; }
		/// <summary>Comma-separated privacy tags.</summary>
		public string Privacy { get; set; }
		/// <summary>True for a field that exists in the model only, with no column.</summary>
		public bool IsCsVirtual { get; set; }
		/// <summary>The parts of a field that stands for several columns; null for a plain field.</summary>
		public List<FieldModel> CsMetaSubFields { get; set; }
		public Dictionary<string, string> AdditionalValues { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		/// <summary>The relation of a foreign key; null for other fields.</summary>
		public RelationModel Relation { get; set; }

		[JsonIgnore]
		public TableModel Table { get; internal set; }

		public override string ToString()
		{
			return (Table != null ? Table.Name + "." : string.Empty) + Name;
		}
	}

	/// <summary>
	/// The relation of a foreign key field to the primary key of another table, optionally only for
	/// rows where a type field has a given value.
	/// </summary>
	public class RelationModel
	{
		public string PrimaryTable { get; set; }
		public string RelationTypeFieldName { get; set; }
		public int RelationTypeFieldValue { get; set; }

		[JsonIgnore]
		public FieldModel FromForeignKey { get; private set; }
		[JsonIgnore]
		public FieldModel ToPrimaryKey { get; private set; }
		[JsonIgnore]
		public FieldModel RelationTypeField { get; private set; }

		internal void Resolve(DatabaseModel model, FieldModel foreignKey)
		{
			FromForeignKey = foreignKey;
			TableModel primaryTable = model.FindTable(PrimaryTable);
			ToPrimaryKey = primaryTable == null ? null : primaryTable.PrimaryKey;
			RelationTypeField = RelationTypeFieldName == null ? null : foreignKey.Table.FindField(RelationTypeFieldName);
		}

		/// <summary>
		/// The relations this one stands for; none while the primary table is unknown.
		/// </summary>
		public IEnumerable<RelationModel> ExpandRelation()
		{
			if (FromForeignKey != null && ToPrimaryKey != null)
				yield return this;
		}

		public override string ToString()
		{
			return FromForeignKey + " -> " + (ToPrimaryKey != null ? ToPrimaryKey.ToString() : PrimaryTable);
		}
	}

	/// <summary>
	/// An index on fields of a table.
	/// </summary>
	public class IndexModel
	{
		public string Name { get; set; }
		public bool IsUnique { get; set; }
		public bool IsFulltext { get; set; }
		public List<string> FieldNames { get; set; } = new List<string>();

		[JsonIgnore]
		public List<FieldModel> Fields { get; private set; } = new List<FieldModel>();

		internal void Resolve(TableModel table)
		{
			Fields = FieldNames.Select(table.FindField).Where(f => f != null).ToList();
		}
	}

	/// <summary>
	/// A dictionary step as the model records it.
	/// </summary>
	public class DictionaryStepInfo
	{
		public string Name { get; set; }
		public int StepNumber { get; set; }
		public ReleaseState State { get; set; }
		public string Description { get; set; }

		public override string ToString()
		{
			return Name + " " + StepNumber + " (" + State + ")";
		}
	}

	/// <summary>
	/// Writes a model as text and reads it back.
	/// </summary>
	public static class DatabaseModelExtensions
	{
		private static readonly JsonSerializerSettings _settings = new JsonSerializerSettings
		{
			NullValueHandling = NullValueHandling.Ignore,
			ObjectCreationHandling = ObjectCreationHandling.Replace,
		};

		public static string Serialize(this DatabaseModel model)
		{
			return JsonConvert.SerializeObject(model, _settings);
		}

		public static DatabaseModel DeserializeDatabaseModel(string text)
		{
			DatabaseModel model = JsonConvert.DeserializeObject<DatabaseModel>(text, _settings) ?? new DatabaseModel();
			model.Link();
			return model;
		}
	}

	/// <summary>
	/// The keys of the additional values of tables and fields.
	/// </summary>
	public static class DictionaryStepInfoExtensions
	{
		public const string AdditionalKeyTempTable = "TempTable";
		public const string AdditionalKeyIsExtraTable = "IsExtraTable";
		public const string AdditionalKeyIsExtraField = "IsExtraField";
		public const string AdditionalKeyBlock = "Block";
		public const string AdditionalKeyNameProp = "Name";
		public const string AdditionalKeyDescriptionProp = "Description";
		public const string AdditionalKeySoftDelete = "SoftDelete";
		public const string AdditionalKeyViewInSearch = "ViewInSearch";
		public const string AdditionalKeyDefaultNow = "DefaultNow";
		public const string AdditionalKeyDefaultActiveUser = "DefaultActiveUser";
		public const string AdditionalKeyDoNotTrimTrailingWhitespace = "DoNotTrimTrailingWhitespace";
		public const string AdditionalKeyTimeZoneConvert = "TimeZoneConvert";
		public const string AdditionalKeyAutogenGuid = "AutogenGuid";
	}

	/// <summary>
	/// Reads additional values of tables and fields.
	/// </summary>
	public static class AdditionalValuesExtensions
	{
		/// <summary>
		/// The value of a key, or null.
		/// </summary>
		public static string GetAdditionalValue(this IDictionary<string, string> values, string key)
		{
			string value;
			return values != null && values.TryGetValue(key, out value) ? value : null;
		}

		/// <summary>
		/// True when the key holds "true" or "1".
		/// </summary>
		public static bool GetBoolAdditionalValue(this IDictionary<string, string> values, string key)
		{
			string value = values.GetAdditionalValue(key);
			return value != null && (string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || value == "1");
		}
	}
}
