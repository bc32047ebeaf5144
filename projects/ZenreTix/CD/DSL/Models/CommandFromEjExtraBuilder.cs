using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models
{
	/// <summary>
	/// The type of a customer service extra field (extra_fields.type).
	/// </summary>
	public enum ExtraFieldType
	{
		Integer = 0,
		String = 1,
		ShortString = 2,
		Date = 3,
		DateTime = 4,
		Time = 5,
		TimeSpan = 6,
		Bool = 7,
		Float = 8,
		PersonLink = 9,
		ContactLink = 10,
		TicketLink = 11,
		AssociateLink = 12,
		Document = 13,
		EjCategoryLink_new = 14,
		TicketPriorityLink_new = 15,
		Knowledge = 16,
		LinkToSale_new = 17,
		LinkToProject_new = 18,
		LinkToAppointment_new = 19,
		CategoryLink = 20,
		SaleResponsibleLink = 21,
		ExtraTableLink = 22,
		Unsupported = 99,
	}

	/// <summary>
	/// The flags of a customer service extra field (extra_fields.flags).
	/// </summary>
	[Flags]
	public enum ExtraFieldFlag
	{
		None = 0,
		hidden = 0x1,
		listOn = 0x2,
		exended = 0x4,
	}

	/// <summary>
	/// Builds the commands that add customer service extra tables (y_ tables, listed in
	/// extra_tables) and extra fields (x_ fields, listed in extra_fields) to a database model.
	/// </summary>
	public class CommandFromEjExtraBuilder
	{
		/// <summary>
		/// The type of an extra field as extra_fields.type holds it.
		/// </summary>
		public enum ExtraFieldType
		{
			kInt = 0,
			kString = 1,
			kIndexedString = 2,
			kDate = 3,
			kDateTime = 4,
			kTime = 5,
			kTimeSpan = 6,
			kBool = 7,
			kDecimal = 8,
			kPersonAssociate = 9,
			kContactAssociate = 10,
			kTicketAssociate = 11,
			kEjUserAssociate = 12,
			kCrmDocumentAssociate = 13,
			kEjCategoryAssociate = 14,
			kTicketPriorityAssociate = 15,
			kKbEntryAssociate = 16,
			kSaleAssociate = 17,
			kProjectAssociate = 18,
			kAppointmentAssociate = 19,
			kCategoryAssociate = 20,
			kBusinessAssociate = 21,
			kIdenfitierAssociate = 22,
		}

		/// <summary>
		/// The flags of an extra field as extra_fields.flags holds them.
		/// </summary>
		[Flags]
		public enum ExtraFieldFlag
		{
			kNone = 0,
			kIsReadOnly = 0x8,
			kIsDocument = 0x10,
			kIsSynchronized = 0x20,
			kIsDropdown = 0x40,
		}

		/// <summary>
		/// The owner of an extra field as extra_fields.domain holds it.
		/// </summary>
		private enum ExtraFieldDomain
		{
			Ticket = 0,
			Person = 1,
			Contact = 2,
			ExtraTable = 3,
		}

		/// <summary>
		/// The table an extra field belongs to: an extra table by its id, or the table of its domain.
		/// </summary>
		public static string ParentTableFromDomain(int domain, int extraTable, Dictionary<int, string> extraTablesIdToName)
		{
			switch ((ExtraFieldDomain)domain)
			{
				case ExtraFieldDomain.Ticket:
					return "ticket";
				case ExtraFieldDomain.Person:
					return "person";
				case ExtraFieldDomain.Contact:
					return "contact";
				case ExtraFieldDomain.ExtraTable:
					string name;
					if (extraTablesIdToName.TryGetValue(extraTable, out name))
						return name;
					throw new ArgumentException("There is no extra table with id " + extraTable.ToString(CultureInfo.InvariantCulture));
				default:
					throw new ArgumentOutOfRangeException(nameof(domain), domain, "Unknown extra field domain");
			}
		}

		/// <summary>
		/// The commands for the extra tables and fields the database lists; none when it has no
		/// extra_tables and extra_fields tables.
		/// </summary>
		/// <param name="ownedByZenreTix">Marks the extra tables as the product's own.</param>
		public List<BuilderCommand> BuildCommandList(DatabaseManagement dbm, bool ownedByZenreTix)
		{
			List<BuilderCommand> commands = new List<BuilderCommand>();
			Dictionary<string, List<Tuple<string, string, int>>> catalog = dbm.ReadCatalog();
			if (!catalog.ContainsKey("extra_tables") || !catalog.ContainsKey("extra_fields"))
				return commands;

			Dictionary<int, string> extraTables = new Dictionary<int, string>();
			foreach (DataRow row in dbm.ExecuteSelectAndCache("SELECT {extra_tables.id}, {extra_tables.table_name}, {extra_tables.name} FROM {extra_tables}").Rows)
			{
				string tableName = Convert.ToString(row[1], CultureInfo.InvariantCulture);
				extraTables[Convert.ToInt32(row[0], CultureInfo.InvariantCulture)] = tableName;
				List<Tuple<string, string, int>> columns;
				if (!catalog.TryGetValue(tableName, out columns))
					continue;
				BuilderAddTableCommand table = CommandFromCrmDictionaryBuilder.TableFromCatalog(tableName, columns, ownedByZenreTix);
				table.AddAdditionalValues[DictionaryStepInfoExtensions.AdditionalKeyIsExtraTable] = "true";
				table.AddAdditionalValues[DictionaryStepInfoExtensions.AdditionalKeyNameProp] = Convert.ToString(row[2], CultureInfo.InvariantCulture);
				foreach (BuilderAddFieldCommand field in table.FieldCommands.OfType<BuilderAddFieldCommand>().Where(f => DatabaseManagement.IsCsExtraField(f.Name)))
					field.AddAdditionalValues[DictionaryStepInfoExtensions.AdditionalKeyIsExtraField] = "true";
				commands.Add(table);
			}

			foreach (DataRow row in dbm.ExecuteSelectAndCache("SELECT {extra_fields.domain}, {extra_fields.extra_table}, {extra_fields.field_name}, {extra_fields.name}, {extra_fields.type} FROM {extra_fields}").Rows)
			{
				int domain = Convert.ToInt32(row[0], CultureInfo.InvariantCulture);
				if (domain == (int)ExtraFieldDomain.ExtraTable)
					continue;
				string tableName = ParentTableFromDomain(domain, row[1] == DBNull.Value ? 0 : Convert.ToInt32(row[1], CultureInfo.InvariantCulture), extraTables);
				BuilderAddFieldCommand field = new BuilderAddFieldCommand
				{
					TableName = tableName,
					Name = Convert.ToString(row[2], CultureInfo.InvariantCulture),
					Type = FieldType((ExtraFieldType)Convert.ToInt32(row[4], CultureInfo.InvariantCulture)),
					MaxLength = 255,
				};
				field.AddAdditionalValues[DictionaryStepInfoExtensions.AdditionalKeyIsExtraField] = "true";
				field.AddAdditionalValues[DictionaryStepInfoExtensions.AdditionalKeyNameProp] = Convert.ToString(row[3], CultureInfo.InvariantCulture);
				commands.Add(field);
			}
			return commands;
		}

		private static DictFieldType FieldType(ExtraFieldType type)
		{
			switch (type)
			{
				case ExtraFieldType.kString:
				case ExtraFieldType.kIndexedString:
					return DictFieldType.String;
				case ExtraFieldType.kDate:
				case ExtraFieldType.kDateTime:
				case ExtraFieldType.kTime:
					return DictFieldType.DateTime;
				case ExtraFieldType.kBool:
					return DictFieldType.Bool;
				case ExtraFieldType.kDecimal:
					return DictFieldType.Double;
				case ExtraFieldType.kInt:
				case ExtraFieldType.kTimeSpan:
					return DictFieldType.Int;
				default:
					return DictFieldType.ForeignKey;
			}
		}
	}

	/// <summary>
	/// Builds the commands that describe tables found in the database but not in a model (partner
	/// tables of a database that has no model), from the database's catalog.
	/// </summary>
	public class CommandFromCrmDictionaryBuilder
	{
		/// <param name="stepName">The name the step describing these tables is recorded under.</param>
		/// <param name="ownedByZenreTix">Marks the tables as the product's own.</param>
		public List<BuilderCommand> BuildCommandList(DatabaseManagement dbm, string stepName, bool ownedByZenreTix)
		{
			List<BuilderCommand> commands = new List<BuilderCommand>
			{
				new BuilderDictionaryStepCommand { Name = stepName, StepNumber = 1, State = ReleaseState.Released, Description = "Tables read from the database" }
			};
			foreach (KeyValuePair<string, List<Tuple<string, string, int>>> table in dbm.ReadCatalog().Where(t => t.Key != DatabaseManagement.ModelTableName).OrderBy(t => t.Key))
				commands.Add(TableFromCatalog(table.Key, table.Value, ownedByZenreTix));
			return commands;
		}

		/// <summary>
		/// A table as the catalog describes it; its first column named tablename_id or id is the key.
		/// </summary>
		internal static BuilderAddTableCommand TableFromCatalog(string tableName, List<Tuple<string, string, int>> columns, bool ownedByZenreTix)
		{
			BuilderAddTableCommand table = new BuilderAddTableCommand { Name = tableName, CppName = tableName.ToCppName(), NsName = tableName.ToNsName(), OwnedByZenreTix = ownedByZenreTix };
			string keyName = columns.Select(c => c.Item1).FirstOrDefault(c => c == tableName + "_id" || c == "id");
			foreach (Tuple<string, string, int> column in columns)
			{
				table.FieldCommands.Add(new BuilderAddFieldCommand
				{
					Name = column.Item1,
					Type = column.Item1 == keyName ? DictFieldType.Key : FieldType(column.Item2),
					MaxLength = column.Item3,
					CppName = column.Item1.ToCppName(),
					NsName = column.Item1.ToNsName(),
				});
			}
			return table;
		}

		private static DictFieldType FieldType(string sqlType)
		{
			switch (sqlType)
			{
				case "int":
				case "integer":
				case "mediumint":
				case "number":
					return DictFieldType.Int;
				case "smallint":
				case "tinyint":
				case "bit":
					return DictFieldType.SmallInt;
				case "bigint":
					return DictFieldType.LongInt;
				case "datetime":
				case "datetime2":
				case "timestamp":
				case "date":
				case "time":
					return DictFieldType.DateTime;
				case "double":
				case "float":
				case "real":
				case "decimal":
				case "numeric":
				case "money":
					return DictFieldType.Double;
				case "blob":
				case "longblob":
				case "mediumblob":
				case "varbinary":
				case "binary":
				case "image":
					return DictFieldType.Blob;
				default:
					return DictFieldType.String;
			}
		}
	}
}
