using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.SQL;

namespace ZenreTix.CD.Database
{
	/// <summary>
	/// The product's core tables as a dictionary step. The tables and fields are those of the
	/// generated table classes ([DatabaseTable] classes with [DatabaseField] fields) in the loaded
	/// assemblies; the first field of each table is its key, and the kind of a field's FieldInfo
	/// gives its type. As the product's dictionary has them, rank and deleted are integers (the
	/// list tables' check asks it) and an integer field named after a table's key is a foreign key
	/// to that table (registered_associate_id to associate; group_id is the user group's).
	/// </summary>
	[Dictionary("ZenreTix", 80, ReleaseState.Released)]
	public class ZenreTix80 : DictionaryStep
	{
		/// <summary>Strings of the generated classes have no length; they get this one.</summary>
		private const int StringLength = 255;

		/// <summary>
		/// The free-text index's sources (table.field): the names the free-text searches look for (the contact's name and
		/// department, the person's names, the project's and selection's name, the sale's heading).
		/// </summary>
		private static readonly string[] FreetextSources = { "contact.name", "contact.department", "person.firstname", "person.middleName", "person.lastname", "project.name", "selection.name", "sale.heading" };

		/// <summary>
		/// The first tables in the product's numbering (1 company ... 15 personinterest, the blocks of DefaultFieldId), which the
		/// code names by number (a contact selection targets table 5, a person's 6); the others follow by name.
		/// </summary>
		private static readonly string[] NumberedTables = { "company", "associate", "associategrouplink", "associateheadinglink", "contact", "person", "address", "phone", "appointment", "document", "project", "projectmember", "sale", "contactinterest", "personinterest" };

		public override void Structure()
		{
			SortedDictionary<string, List<KeyValuePair<string, Type>>> tables = GeneratedTables();
			// A list table's group link and heading link tables follow it, where the list tables' check looks for them.
			foreach (KeyValuePair<string, List<KeyValuePair<string, Type>>> generated in tables.OrderBy(t => Array.FindIndex(NumberedTables, n => string.Equals(n, t.Key, StringComparison.OrdinalIgnoreCase)) is int i && i >= 0 ? i : NumberedTables.Length).ThenBy(t => Regex.Replace(t.Key, "(group|heading)link$", string.Empty, RegexOptions.IgnoreCase), StringComparer.OrdinalIgnoreCase))
			{
				List<KeyValuePair<string, Type>> fields = generated.Value;
				if (fields.Count == 0)
					continue;

				TableBuilder table = CreateTable(generated.Key, string.Empty, false);
				table.Legacy.PrimaryKey(fields[0].Key);
				foreach (KeyValuePair<string, Type> field in fields.Skip(1))
				{
					DictFieldType type = FieldType(field.Value);
					string primaryTable = type == DictFieldType.Int ? PrimaryTable(field.Key, tables) : null;
					if (type == DictFieldType.String)
						table.AddString(field.Key, string.Empty, StringLength);
					else if (primaryTable != null)
						table.AddForeignKey(field.Key, string.Empty, primaryTable, false);
					else if (type == DictFieldType.UShort && (string.Equals(field.Key, "rank", StringComparison.OrdinalIgnoreCase) || string.Equals(field.Key, "deleted", StringComparison.OrdinalIgnoreCase)))
						table.Legacy.AddField(DictFieldType.Integer, field.Key);
					else
						table.Legacy.AddField(type, field.Key);
				}
				foreach (string source in FreetextSources.Where(f => f.StartsWith(generated.Key + ".", StringComparison.OrdinalIgnoreCase)))
					table.FindField(source.Substring(generated.Key.Length + 1)).Search = SearchFlags.FreeText;
			}
		}

		/// <summary>
		/// Table name to its fields (name, FieldInfo class) in declaration order. Several classes for
		/// one table add up to one field list.
		/// </summary>
		private static SortedDictionary<string, List<KeyValuePair<string, Type>>> GeneratedTables()
		{
			SortedDictionary<string, List<KeyValuePair<string, Type>>> tables = new SortedDictionary<string, List<KeyValuePair<string, Type>>>(StringComparer.OrdinalIgnoreCase);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types.Where(t => t != null).ToArray();
				}

				foreach (Type type in types.Where(t => !t.IsAbstract && typeof(TableInfo).IsAssignableFrom(t)))
				{
					DatabaseTableAttribute tableAttribute = type.GetCustomAttribute<DatabaseTableAttribute>(false);
					if (tableAttribute == null)
						continue;

					List<KeyValuePair<string, Type>> fields;
					if (!tables.TryGetValue(tableAttribute.TableName, out fields))
						tables.Add(tableAttribute.TableName, fields = new List<KeyValuePair<string, Type>>());

					foreach (System.Reflection.FieldInfo member in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
						.OrderBy(f => f.MetadataToken))
					{
						DatabaseFieldAttribute fieldAttribute = member.GetCustomAttribute<DatabaseFieldAttribute>(false);
						if (fieldAttribute != null && !fields.Any(f => string.Equals(f.Key, fieldAttribute.FieldName, StringComparison.OrdinalIgnoreCase)))
							fields.Add(new KeyValuePair<string, Type>(fieldAttribute.FieldName, member.FieldType));
					}
				}
			}
			return tables;
		}

		/// <summary>
		/// The table a field named ..._id refers to: the one named by the rest of its name or by its
		/// last parts; null when there is none.
		/// </summary>
		private static string PrimaryTable(string fieldName, SortedDictionary<string, List<KeyValuePair<string, Type>>> tables)
		{
			if (string.Equals(fieldName, "group_id", StringComparison.OrdinalIgnoreCase))
				return "UserGroup";
			string[] parts = fieldName.EndsWith("_id", StringComparison.OrdinalIgnoreCase) ? fieldName.Substring(0, fieldName.Length - 3).Split('_') : new string[0];
			for (int i = 0; i < parts.Length; i++)
			{
				string name = string.Join("_", parts, i, parts.Length - i);
				if (tables.ContainsKey(name))
					return name;
			}
			return null;
		}

		/// <summary>
		/// The field type of a FieldInfo class: Int32FieldInfo an integer, StringFieldInfo a string,
		/// and so on; the typed FieldInfos of enums hold enum values.
		/// </summary>
		private static DictFieldType FieldType(Type fieldInfoType)
		{
			for (Type type = fieldInfoType; type != null; type = type.BaseType)
			{
				if (type.IsGenericType)
					return DictFieldType.Enum;
				switch (type.Name)
				{
					case "Int32FieldInfo":
						return DictFieldType.Int;
					case "Int16FieldInfo":
						return DictFieldType.SmallInt;
					case "UInt16FieldInfo":
						return DictFieldType.UShort;
					case "Int64FieldInfo":
						return DictFieldType.LongInt;
					case "DoubleFieldInfo":
						return DictFieldType.Double;
					case "DateTimeFieldInfo":
						return DictFieldType.DateTime;
					case "StringFieldInfo":
						return DictFieldType.String;
				}
			}
			return DictFieldType.String;
		}
	}
}
