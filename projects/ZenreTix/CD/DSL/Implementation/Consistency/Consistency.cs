using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
	/// <summary>
	/// Runs statements for the consistency helpers: the database's ExecuteNonQuery and
	/// ExecuteSelectAndCache (SQL templates with {table}, {table.field} and {@parameter}).
	/// </summary>
	public abstract class ConsistencyHelper
	{
		/// <summary>At most this many ids go into one statement.</summary>
		protected const int BatchSize = 500;

		protected ConsistencyHelper(Func<string, object, int> executeNonQuery, Func<string, object, DataTable> executeSelect)
		{
			ExecuteNonQuery = executeNonQuery;
			ExecuteSelect = executeSelect;
		}

		protected Func<string, object, int> ExecuteNonQuery { get; private set; }
		protected Func<string, object, DataTable> ExecuteSelect { get; private set; }

		/// <summary>
		/// "{@p0}, {@p1}, ..." for the ids, with their values added to <paramref name="parameters"/>.
		/// </summary>
		protected static string IdList(IEnumerable<int> ids, Dictionary<string, object> parameters)
		{
			List<string> names = new List<string>();
			foreach (int id in ids)
			{
				string name = "p" + parameters.Count.ToString(CultureInfo.InvariantCulture);
				parameters.Add(name, id);
				names.Add("{@" + name + "}");
			}
			return string.Join(", ", names);
		}

		protected static IEnumerable<int[]> Batches(IEnumerable<int> ids)
		{
			int[] all = ids.Distinct().ToArray();
			for (int i = 0; i < all.Length; i += BatchSize)
				yield return all.Skip(i).Take(BatchSize).ToArray();
		}
	}

	/// <summary>
	/// Keeps contact.supportPersonId pointing at the contact's main person: its first active person
	/// (not retired, no deleted date) by rank and then id, or 0 when it has none.
	/// </summary>
	public class MainPersonOnContact : ConsistencyHelper
	{
		public MainPersonOnContact(Func<string, object, int> executeNonQuery, Func<string, object, DataTable> executeSelect)
			: base(executeNonQuery, executeSelect)
		{
		}

		public void SetMainPersonOnContact(int[] contactIds)
		{
			foreach (int[] batch in Batches(contactIds))
			{
				Dictionary<string, object> parameters = new Dictionary<string, object> { { "retired", 0 }, { "noDate", DateTime.MinValue } };
				DataTable persons = ExecuteSelect(
					"SELECT {person.contact_id}, {person.person_id} FROM {person} WHERE {person.contact_id} IN (" + IdList(batch, parameters) + ")" +
					" AND {person.retired} = {@retired} AND ({person.DeletedDate} IS NULL OR {person.DeletedDate} = {@noDate})" +
					" ORDER BY {person.contact_id}, {person.rank}, {person.person_id}", parameters);

				Dictionary<int, int> mainPersons = batch.ToDictionary(id => id, id => 0);
				foreach (DataRow row in persons.Rows)
				{
					int contactId = Convert.ToInt32(row[0], CultureInfo.InvariantCulture);
					if (mainPersons[contactId] == 0)
						mainPersons[contactId] = Convert.ToInt32(row[1], CultureInfo.InvariantCulture);
				}

				foreach (KeyValuePair<int, int> main in mainPersons)
					ExecuteNonQuery("UPDATE {contact} SET {contact.supportPersonId} = {@personId} WHERE {contact.contact_id} = {@contactId}", new { personId = main.Value, contactId = main.Key });
			}
		}
	}

	/// <summary>
	/// Deletes rows for good together with every row that refers to them, following the foreign
	/// keys of the database model: rows of other tables that point at a deleted row are deleted
	/// first, and so on down.
	/// </summary>
	public abstract class DeepDeleter : ConsistencyHelper
	{
		private readonly DatabaseModel _model;
		private readonly ILog _log;
		private readonly IProgressNotification _progress;

		protected DeepDeleter(Func<string, object, int> executeNonQuery, Func<string, object, DataTable> executeSelect, DatabaseModel model, ILog log, IProgressNotification progress)
			: base(executeNonQuery, executeSelect)
		{
			_model = model;
			_log = log ?? new NullLog();
			_progress = progress;
		}

		/// <summary>
		/// Deletes the rows of <paramref name="tableName"/> with the given keys, and what refers to them.
		/// </summary>
		protected int DeleteRows(string tableName, IEnumerable<int> ids)
		{
			return DeleteRows(_model.FindTable(tableName), ids.ToArray(), new HashSet<string>(StringComparer.OrdinalIgnoreCase));
		}

		private int DeleteRows(TableModel table, int[] ids, HashSet<string> tablesOnPath)
		{
			if (table == null || table.PrimaryKey == null || ids.Length == 0 || !tablesOnPath.Add(table.Name))
				return 0;

			int deleted = 0;
			try
			{
				foreach (FieldModel foreignKey in _model.Tables.SelectMany(t => t.PhysicalFields)
					.Where(f => f.Relation != null && f.Relation.ToPrimaryKey != null && f.Relation.ToPrimaryKey.Table == table))
				{
					TableModel referring = foreignKey.Table;
					foreach (int[] batch in Batches(ids))
					{
						Dictionary<string, object> parameters = new Dictionary<string, object>();
						string where = " WHERE {" + referring.Name + "." + foreignKey.Name + "} IN (" + IdList(batch, parameters) + ")";
						if (referring.PrimaryKey != null && !tablesOnPath.Contains(referring.Name))
						{
							int[] referringIds = ExecuteSelect("SELECT {" + referring.Name + "." + referring.PrimaryKey.Name + "} FROM {" + referring.Name + "}" + where, parameters)
								.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0], CultureInfo.InvariantCulture)).ToArray();
							deleted += DeleteRows(referring, referringIds, tablesOnPath);
						}
						else if (referring != table)
						{
							deleted += ExecuteNonQuery("DELETE FROM {" + referring.Name + "}" + where, parameters);
						}
					}
				}

				foreach (int[] batch in Batches(ids))
				{
					Dictionary<string, object> parameters = new Dictionary<string, object>();
					deleted += ExecuteNonQuery("DELETE FROM {" + table.Name + "} WHERE {" + table.Name + "." + table.PrimaryKey.Name + "} IN (" + IdList(batch, parameters) + ")", parameters);
				}
				_log.Write("DeepDelete", "Deleted " + ids.Length.ToString(CultureInfo.InvariantCulture) + " rows of " + table.Name + " and the rows referring to them");
			}
			finally
			{
				tablesOnPath.Remove(table.Name);
			}
			if (_progress != null)
				_progress.Step(ids.Length);
			return deleted;
		}
	}

	/// <summary>
	/// Deletes contacts for good, with their persons and everything else that refers to them.
	/// </summary>
	public class DeepContactDeleter : DeepDeleter
	{
		public DeepContactDeleter(Func<string, object, int> executeNonQuery, Func<string, object, DataTable> executeSelect, DatabaseModel model, ILog log, IProgressNotification progress)
			: base(executeNonQuery, executeSelect, model, log, progress)
		{
		}

		public int DeleteContacts(int[] contactIds)
		{
			return DeleteRows("contact", contactIds);
		}
	}

	/// <summary>
	/// Deletes persons for good, with everything that refers to them.
	/// </summary>
	public class DeepPersonDeleter : DeepDeleter
	{
		public DeepPersonDeleter(Func<string, object, int> executeNonQuery, Func<string, object, DataTable> executeSelect, DatabaseModel model)
			: base(executeNonQuery, executeSelect, model, null, null)
		{
		}

		public int DeletePersons(int[] personIds)
		{
			return DeleteRows("person", personIds);
		}
	}
}
