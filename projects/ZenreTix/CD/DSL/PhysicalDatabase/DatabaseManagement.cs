using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// The physical side of a database: runs SQL on a connection, reads and saves the database
	/// model, creates and drops tables, and applies dictionary steps.
	/// </summary>
	/// <remarks>
	/// SQL given to the Execute methods is a template: {table} stands for the table in the
	/// database (prefix and quoted name), {table.field} for the quoted column name, and {@name}
	/// for a parameter whose value comes from the args object (its properties, or the entries of a
	/// dictionary). The database model itself is kept as text in the table cdd_model.
	/// </remarks>
	public abstract class DatabaseManagement : IDisposable
	{
		/// <summary>
		/// What a database holds.
		/// </summary>
		public enum DatabaseContent
		{
			/// <summary>No tables.</summary>
			Empty = 0,
			/// <summary>Tables described by a database model.</summary>
			PartnerDatabase = 1,
			/// <summary>Tables, but no database model.</summary>
			ExtraJournalDatabase = 2,

			Nada = Empty,
		}

		/// <summary>
		/// An index created on a table.
		/// </summary>
		public class DatabaseIndex
		{
			public string TableName { get; set; }
			public string Name { get; set; }
			public List<string> FieldNames { get; set; } = new List<string>();
			public bool IsUnique { get; set; }
		}

		/// <summary>The table the database model is kept in.</summary>
		internal const string ModelTableName = "cdd_model";

		private readonly IDbConnection _connection;

		protected DatabaseManagement(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
		{
			Major = major;
			Minor = minor;
			TablePrefix = tablePrefix;
			_connection = connection;
			Log = log ?? new NullLog();
			Progress = progress ?? new ProgressHelper(null, true);
		}

		#region Creation

		/// <summary>
		/// A management object for the database behind <paramref name="connection"/>; the kind of
		/// database is told by the connection.
		/// </summary>
		public static DatabaseManagement CreateInstance(string tablePrefix, IDbConnection connection)
		{
			return CreateInstance(tablePrefix, connection, null, null);
		}

		public static DatabaseManagement CreateInstance(string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
		{
			return CreateInstance(DatabaseMajorOf(connection), null, tablePrefix, connection, log, progress);
		}

		public static DatabaseManagement CreateInstance(string major, string minor, string tablePrefix, IDbConnection connection)
		{
			return CreateInstance(major, minor, tablePrefix, connection, null, null);
		}

		public static DatabaseManagement CreateInstance(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
		{
			if (IsMySql(major))
				return new MySqlDatabaseManagement(major, minor, tablePrefix, connection, log, progress);
			if (IsMsSql(major))
				return new MsSqlDatabaseManagement(major, minor, tablePrefix, connection, log, progress);
			if (IsOracle(major))
				return new OracleDatabaseManagement(major, minor, tablePrefix, connection, log, progress);
			if (IsDb2(major))
				return new Db2DatabaseManagement(major, minor, tablePrefix, connection, log, progress);
			if (IsSybase(major))
				return new SybaseDatabaseManagement(major, minor, tablePrefix, connection, log, progress);
			throw new NotSupportedException("There is no database management for database major '" + major + "'");
		}

		/// <summary>
		/// The kind of database a driver connection talks to; the OLE DB providers tell DB2 from Sybase.
		/// </summary>
		private static string DatabaseMajorOf(IDbConnection connection)
		{
			if (connection is MySqlConnector.MySqlConnection)
				return "MySql";
			if (connection is Microsoft.Data.SqlClient.SqlConnection)
				return "MSSQL";
			if (connection is System.Data.OracleClient.OracleConnection)
				return "Oracle";
			System.Data.OleDb.OleDbConnection oleDb = connection as System.Data.OleDb.OleDbConnection;
			if (oleDb != null && oleDb.Provider.IndexOf("DB2", StringComparison.OrdinalIgnoreCase) >= 0)
				return "DB2";
			if (oleDb != null)
				return "Sybase";
			throw new NotSupportedException("The kind of database behind a " + connection.GetType().FullName + " is not known");
		}

		public static bool IsMySql(string major)
		{
			return string.Equals(major, "MySql", StringComparison.OrdinalIgnoreCase);
		}

		public static bool IsMsSql(string major)
		{
			return string.Equals(major, "MSSQL", StringComparison.OrdinalIgnoreCase);
		}

		public static bool IsOracle(string major)
		{
			return string.Equals(major, "Oracle", StringComparison.OrdinalIgnoreCase);
		}

		public static bool IsDb2(string major)
		{
			return string.Equals(major, "DB2", StringComparison.OrdinalIgnoreCase);
		}

		public static bool IsSybase(string major)
		{
			return string.Equals(major, "Sybase", StringComparison.OrdinalIgnoreCase);
		}

		public static bool IsPostgreSql(string major)
		{
			return string.Equals(major, "PostgreSql", StringComparison.OrdinalIgnoreCase) || string.Equals(major, "Postgres", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Customer service extra tables are named y_something.
		/// </summary>
		public static bool IsCsExtraTable(string tableName)
		{
			return tableName != null && tableName.StartsWith("y_", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Customer service extra fields are named x_something.
		/// </summary>
		public static bool IsCsExtraField(string fieldName)
		{
			return fieldName != null && fieldName.StartsWith("x_", StringComparison.OrdinalIgnoreCase);
		}

		#endregion

		#region Properties

		public string Major { get; private set; }
		public string Minor { get; private set; }
		public string TablePrefix { get; private set; }
		public ILog Log { get; private set; }
		public IProgressNotification Progress { get; private set; }

		/// <summary>
		/// The connection, opened on first use if the caller has not opened it.
		/// </summary>
		protected IDbConnection Connection
		{
			get
			{
				if (_connection.State == ConnectionState.Closed)
					_connection.Open();
				return _connection;
			}
		}

		public override string ToString()
		{
			return Major + " " + TablePrefix;
		}

		#endregion

		#region SQL syntax of the database

		/// <summary>A quoted identifier.</summary>
		protected internal virtual string QuoteName(string name)
		{
			return "\"" + name.ToUpperInvariant() + "\"";
		}

		/// <summary>A table as statements name it: prefix and quoted name.</summary>
		protected internal virtual string QualifiedTableName(string tableName)
		{
			return TablePrefix + "." + QuoteName(tableName);
		}

		/// <summary>How a parameter is named in SQL text, or "?" where parameters go by position.</summary>
		protected virtual string ParameterMarker(string name)
		{
			return "@" + name;
		}

		/// <summary>The column type of a field in CREATE TABLE.</summary>
		protected abstract string ColumnType(FieldModel field, bool autoIncrement);

		/// <summary>The type of the column that holds the database model's text.</summary>
		protected abstract string LongTextType { get; }

		/// <summary>
		/// Lists the tables of the schema: name, then the columns as (name, SQL type, length).
		/// </summary>
		protected virtual string CatalogSql
		{
			get
			{
				return "SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = {@schema} ORDER BY TABLE_NAME, ORDINAL_POSITION";
			}
		}

		/// <summary>
		/// The kind of column a field type is stored in.
		/// </summary>
		protected internal static ColumnKind KindOf(DictFieldType type)
		{
			switch (type)
			{
				case DictFieldType.Key:
					return ColumnKind.Key;
				case DictFieldType.ForeignKey:
				case DictFieldType.RecordNo:
				case DictFieldType.HashIndex:
				case DictFieldType.Int:
				case DictFieldType.Enum:
				case DictFieldType.IntDate:
				case DictFieldType.IntDateTime:
				case DictFieldType.Flags32:
				case DictFieldType.HandledReference:
				case DictFieldType.TableReference:
				case DictFieldType.ListItem:
				case DictFieldType.LINK:
				case DictFieldType.Sequence:
				case DictFieldType.tblsmallserial:
				case DictFieldType.tblvolatiledictref:
				case DictFieldType.tblguidjoin:
				case DictFieldType.tblweekday:
				case DictFieldType.tblmonth:
				case DictFieldType.tbldiversion:
				case DictFieldType.Tunit:
				case DictFieldType.UnlimitedTime:
					return ColumnKind.Integer;
				case DictFieldType.SmallInt:
				case DictFieldType.FileNo:
				case DictFieldType.Country:
				case DictFieldType.Language:
				case DictFieldType.Bool:
				case DictFieldType.UShort:
				case DictFieldType.Flags16:
				case DictFieldType.SByte:
				case DictFieldType.TinyInt:
					return ColumnKind.SmallInteger;
				case DictFieldType.LongInt:
				case DictFieldType.Long:
				case DictFieldType.tblbigserial:
					return ColumnKind.BigInteger;
				case DictFieldType.Date:
				case DictFieldType.DateZone:
				case DictFieldType.TimeStamp:
				case DictFieldType.DateTime:
				case DictFieldType.DateTimeLocal:
				case DictFieldType.DateTimeOffset:
				case DictFieldType.LargeDateTime:
				case DictFieldType.LocalDate:
				case DictFieldType.LocalDateTime:
				case DictFieldType.UTCDateTime:
				case DictFieldType.tblstatefuldatetime:
				case DictFieldType.tbltime:
					return ColumnKind.DateTime;
				case DictFieldType.Double:
				case DictFieldType.Decimal:
					return ColumnKind.Double;
				case DictFieldType.Money:
					return ColumnKind.Money;
				case DictFieldType.Blob:
					return ColumnKind.Binary;
				case DictFieldType.Guid:
					return ColumnKind.Guid;
				case DictFieldType.IntArray:
				case DictFieldType.TextMultiline:
				case DictFieldType.TextAreaField:
				case DictFieldType.RichTextField:
					return ColumnKind.LongText;
				default:
					return ColumnKind.Text;
			}
		}

		protected internal enum ColumnKind
		{
			Key,
			Integer,
			SmallInteger,
			BigInteger,
			DateTime,
			Double,
			Money,
			Binary,
			Guid,
			Text,
			LongText
		}

		/// <summary>
		/// The length of a text column: the field's maximum length, or 255 when it has none.
		/// </summary>
		protected static int TextLength(FieldModel field)
		{
			return field.MaxLength > 0 ? field.MaxLength : 255;
		}

		#endregion

		#region Executing SQL

		/// <summary>
		/// Runs a statement and returns the number of rows it changed.
		/// </summary>
		public int ExecuteNonQueryWithCount(string sql, object args = null)
		{
			using (IDbCommand command = CreateCommand(sql, args))
			{
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs a statement and returns the number of rows it changed.
		/// </summary>
		public int ExecuteNonQuery(string sql, object args = null)
		{
			return ExecuteNonQueryWithCount(sql, args);
		}

		/// <summary>
		/// Runs a query and returns all its rows, read into memory.
		/// </summary>
		public DataTable ExecuteSelectAndCache(string sql, object args = null)
		{
			using (IDbCommand command = CreateCommand(sql, args))
			using (IDataReader reader = command.ExecuteReader())
			{
				DataTable table = new DataTable();
				table.Load(reader);
				return table;
			}
		}

		private object ExecuteScalar(string sql, object args = null)
		{
			using (IDbCommand command = CreateCommand(sql, args))
			{
				return command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Builds a command from an SQL template (see the class remarks).
		/// </summary>
		internal IDbCommand CreateCommand(string sql, object args)
		{
			IDbCommand command = CreateDbCommand();
			ConvertSql(command, sql, args);
			return command;
		}

		/// <summary>
		/// A new command on the connection (opened if need be), with no text yet.
		/// </summary>
		public IDbCommand CreateDbCommand()
		{
			IDbCommand command = Connection.CreateCommand();
			command.CommandTimeout = 3600;
			return command;
		}

		/// <summary>
		/// Sets the text of <paramref name="command"/> from an SQL template (see the class remarks),
		/// adding a parameter for each {@name} with its value from <paramref name="args"/>.
		/// </summary>
		public void ConvertSql(IDbCommand command, string sql, object args = null)
		{
			IDictionary<string, object> values = ArgumentValues(args);
			command.CommandText = Regex.Replace(sql, @"\{([^{}]+)\}", match =>
			{
				string name = match.Groups[1].Value.Trim();
				if (name.StartsWith("@"))
				{
					string parameterName = name.Substring(1);
					object value;
					if (!values.TryGetValue(parameterName, out value))
						throw new ArgumentException("The SQL names the parameter " + name + " but no value is given for it");
					IDbDataParameter parameter = command.CreateParameter();
					parameter.ParameterName = ParameterMarker(parameterName) == "?" ? "P" + command.Parameters.Count.ToString(CultureInfo.InvariantCulture) : ParameterMarker(parameterName);
					parameter.Value = ParameterValue(value);
					command.Parameters.Add(parameter);
					return ParameterMarker(parameterName);
				}
				int dot = name.IndexOf('.');
				if (dot >= 0)
					return QuoteName(name.Substring(dot + 1));
				return QualifiedTableName(name);
			});
		}

		private static IDictionary<string, object> ArgumentValues(object args)
		{
			Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			if (args == null)
				return values;
			IDictionary dictionary = args as IDictionary;
			if (dictionary != null)
			{
				foreach (DictionaryEntry entry in dictionary)
					values[Convert.ToString(entry.Key, CultureInfo.InvariantCulture)] = entry.Value;
				return values;
			}
			foreach (var property in args.GetType().GetProperties())
				values[property.Name] = property.GetValue(args, null);
			return values;
		}

		private static object ParameterValue(object value)
		{
			if (value == null)
				return DBNull.Value;
			if (value.GetType().IsEnum)
				return Convert.ToInt32(value, CultureInfo.InvariantCulture);
			if (value is bool)
				return (short)((bool)value ? 1 : 0);
			return value;
		}

		#endregion

		#region Copying rows

		/// <summary>
		/// The number of rows in a table.
		/// </summary>
		public long GetRowCount(string tableName)
		{
			return Convert.ToInt64(ExecuteScalar("SELECT COUNT(*) FROM {" + tableName + "}"), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Inserts every row of <paramref name="reader"/> into the table; the reader's field names
		/// are the column names. Values are parameters of one insert statement, committed every
		/// <see cref="BulkImportBatchSize"/> rows. Key values are inserted as they come, also into
		/// auto-increment keys. Returns the number of rows inserted.
		/// </summary>
		public long BulkImport(string tableName, IDataReader reader)
		{
			int fieldCount = reader.FieldCount;
			string[] columns = new string[fieldCount];
			string[] markers = new string[fieldCount];
			for (int i = 0; i < fieldCount; i++)
			{
				columns[i] = QuoteName(reader.GetName(i));
				markers[i] = ParameterMarker("p" + i.ToString(CultureInfo.InvariantCulture));
			}
			string sql = "INSERT INTO " + QualifiedTableName(tableName) + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", markers) + ")";

			long rows = 0;
			BeginExplicitKeyInsert(tableName);
			try
			{
				IDbTransaction transaction = null;
				try
				{
					using (IDbCommand command = CreateDbCommand())
					{
						command.CommandText = sql;
						for (int i = 0; i < fieldCount; i++)
						{
							IDbDataParameter parameter = command.CreateParameter();
							parameter.ParameterName = markers[i] == "?" ? "P" + i.ToString(CultureInfo.InvariantCulture) : markers[i];
							command.Parameters.Add(parameter);
						}
						while (reader.Read())
						{
							if (transaction == null)
							{
								transaction = Connection.BeginTransaction();
								command.Transaction = transaction;
							}
							for (int i = 0; i < fieldCount; i++)
							{
								object value = reader.GetValue(i);
								((IDbDataParameter)command.Parameters[i]).Value = value is DBNull ? value : ParameterValue(value);
							}
							command.ExecuteNonQuery();
							rows++;
							if (rows % BulkImportBatchSize == 0)
							{
								transaction.Commit();
								transaction.Dispose();
								transaction = null;
							}
						}
					}
					if (transaction != null)
						transaction.Commit();
				}
				finally
				{
					if (transaction != null)
						transaction.Dispose();
				}
			}
			finally
			{
				EndExplicitKeyInsert(tableName);
			}
			Log.Write("Database", "Imported " + rows.ToString(CultureInfo.InvariantCulture) + " rows into " + tableName);
			return rows;
		}

		/// <summary>The number of rows BulkImport commits at a time.</summary>
		protected virtual int BulkImportBatchSize
		{
			get { return 1000; }
		}

		/// <summary>
		/// Lets BulkImport write the values of an auto-increment key, on databases that refuse them
		/// otherwise.
		/// </summary>
		protected virtual void BeginExplicitKeyInsert(string tableName)
		{
		}

		/// <summary>Ends what BeginExplicitKeyInsert began.</summary>
		protected virtual void EndExplicitKeyInsert(string tableName)
		{
		}

		#endregion

		#region Unicode and fulltext

		/// <summary>
		/// True when the text columns this database creates hold Unicode text.
		/// </summary>
		protected internal virtual bool TextColumnsAreUnicode()
		{
			return false;
		}

		/// <summary>
		/// Records in the model table whether the text of the database is Unicode (column isunicode
		/// of the model's row, added when the table lacks it). The model must have been saved.
		/// </summary>
		public void WriteIsDatabaseUnicode(bool isUnicode)
		{
			List<Tuple<string, string, int>> columns;
			if (!ReadCatalog().TryGetValue(ModelTableName, out columns))
				throw new InvalidOperationException("The database " + this + " has no " + ModelTableName + " table; save the database model first");
			if (!columns.Any(c => c.Item1 == "isunicode"))
				ExecuteNonQuery("ALTER TABLE " + QualifiedTableName(ModelTableName) + " ADD " + QuoteName("isunicode") + " SMALLINT NULL");
			ExecuteNonQuery("UPDATE {" + ModelTableName + "} SET {" + ModelTableName + ".isunicode} = {@isUnicode} WHERE {" + ModelTableName + ".id} = {@id}", new { isUnicode, id = 1 });
			Log.Write("Model", "Database text is " + (isUnicode ? "Unicode" : "not Unicode"));
		}

		/// <summary>
		/// Creates the fulltext indexes of the model's tables that are not in
		/// <paramref name="indexes"/> yet, and adds them to it. Databases with no fulltext index of
		/// their own log the indexes they leave out.
		/// </summary>
		public void ApplyFulltextIndexes(DatabaseModel model, List<DatabaseIndex> indexes)
		{
			foreach (TableModel table in model.Tables)
			{
				foreach (IndexModel index in table.Indexes.Where(i => i.IsFulltext))
				{
					if (indexes.Any(i => string.Equals(i.TableName, table.Name, StringComparison.OrdinalIgnoreCase) && string.Equals(i.Name, index.Name, StringComparison.OrdinalIgnoreCase)))
						continue;
					DatabaseIndex databaseIndex = new DatabaseIndex { TableName = table.Name, Name = index.Name, FieldNames = new List<string>(index.FieldNames), IsUnique = false };
					if (CreateFulltextIndex(databaseIndex))
						indexes.Add(databaseIndex);
				}
			}
		}

		/// <summary>
		/// Creates a fulltext index; false when the database has none.
		/// </summary>
		protected virtual bool CreateFulltextIndex(DatabaseIndex index)
		{
			Log.Write("Database", "No fulltext index " + index.Name + " on " + index.TableName + ": " + Major + " has no fulltext index here");
			return false;
		}

		#endregion

		#region The database model

		/// <summary>
		/// Tells whether the database is empty, described by a model, or has tables but no model.
		/// </summary>
		public DatabaseContent InspectDatabase()
		{
			HashSet<string> tables = new HashSet<string>(ReadCatalog().Keys, StringComparer.OrdinalIgnoreCase);
			if (tables.Contains(ModelTableName))
				return DatabaseContent.PartnerDatabase;
			return tables.Count > 0 ? DatabaseContent.ExtraJournalDatabase : DatabaseContent.Empty;
		}

		/// <summary>
		/// Reads the model kept in the database; an empty model when there is none yet.
		/// </summary>
		public DatabaseModel ReadDatabaseModel()
		{
			if (!ReadCatalog().Keys.Contains(ModelTableName, StringComparer.OrdinalIgnoreCase))
				return new DatabaseModel();
			object text = ExecuteScalar("SELECT {" + ModelTableName + ".model} FROM {" + ModelTableName + "} WHERE {" + ModelTableName + ".id} = {@id}", new { id = 1 });
			if (text == null || text == DBNull.Value)
				return new DatabaseModel();
			return DatabaseModelExtensions.DeserializeDatabaseModel(Convert.ToString(text, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Keeps the model in the database, replacing the one kept before.
		/// </summary>
		public void SaveDatabaseModel(DatabaseModel model)
		{
			if (!ReadCatalog().Keys.Contains(ModelTableName, StringComparer.OrdinalIgnoreCase))
			{
				ExecuteNonQuery("CREATE TABLE " + QualifiedTableName(ModelTableName) + " (" + QuoteName("id") + " INTEGER NOT NULL PRIMARY KEY, " + QuoteName("model") + " " + LongTextType + ")");
				Log.Write("Model", "Created " + ModelTableName);
			}
			string text = model.Serialize();
			int updated = ExecuteNonQuery("UPDATE {" + ModelTableName + "} SET {" + ModelTableName + ".model} = {@model} WHERE {" + ModelTableName + ".id} = {@id}", new { model = text, id = 1 });
			if (updated == 0)
				ExecuteNonQuery("INSERT INTO {" + ModelTableName + "} ({" + ModelTableName + ".id}, {" + ModelTableName + ".model}) VALUES ({@id}, {@model})", new { id = 1, model = text });
		}

		/// <summary>
		/// Applies each step that the model does not have yet, in the given order: to the model,
		/// then to the database, saving the model after each. Returns the steps the database now has.
		/// </summary>
		public DictionaryStepInfo[] ApplyDictionarySteps(LinkedList<DictionaryStep> steps, DatabaseModel model, IProgressNotification progress)
		{
			CommandFromStepBuilder builder = new CommandFromStepBuilder();
			DatabaseModelApplicator modelApplicator = new DatabaseModelApplicator(Log);
			List<DatabaseIndex> indexes = new List<DatabaseIndex>();
			PhysicalTableApplicator tableApplicator = new PhysicalTableApplicator(this, indexes);
			PhysicalIndexApplicator indexApplicator = new PhysicalIndexApplicator(this, indexes, tableApplicator.CreatedTables);
			foreach (DictionaryStep step in steps)
			{
				DictionaryAttribute attribute = step.GetAttribute();
				if (model.DictionarySteps.Any(s => s.Name == attribute.DictionaryName && s.StepNumber == attribute.StepNumber))
				{
					Log.Write("Steps", "Step " + attribute.DictionaryName + " " + attribute.StepNumber + " is applied already");
					continue;
				}

				Log.Write("Steps", "Apply step " + attribute.DictionaryName + " " + attribute.StepNumber);
				List<BuilderCommand> commands = builder.BuildCommandList(step);
				modelApplicator.Apply(commands, model);
				tableApplicator.Apply(commands, model);
				indexApplicator.Apply(commands, model);
				SaveDatabaseModel(model);
				if (progress != null)
					progress.Step(1);
			}
			return model.DictionarySteps.ToArray();
		}

		/// <summary>
		/// The sequence row of each table: table name (lower case) to (sequence id, next id).
		/// </summary>
		public Dictionary<string, Tuple<int, int>> GetSequenceIds()
		{
			string table = StepMetadataHolder.SequenceTableName;
			DataTable rows = ExecuteSelectAndCache("SELECT {" + table + "." + SequenceTableConsts.IdField + "}, {" + table + "." + SequenceTableConsts.NextIdField + "}, {" + table + "." + SequenceTableConsts.TableNameField + "} FROM {" + table + "}");
			Dictionary<string, Tuple<int, int>> result = new Dictionary<string, Tuple<int, int>>();
			foreach (DataRow row in rows.Rows)
			{
				if (row[2] == DBNull.Value)
					continue;
				result[Convert.ToString(row[2], CultureInfo.InvariantCulture).ToLowerInvariant()] = Tuple.Create(Convert.ToInt32(row[0], CultureInfo.InvariantCulture), Convert.ToInt32(row[1], CultureInfo.InvariantCulture));
			}
			return result;
		}

		/// <summary>
		/// The tables of the schema (lower-case names), each with its columns: name, SQL type and length.
		/// </summary>
		internal Dictionary<string, List<Tuple<string, string, int>>> ReadCatalog()
		{
			Dictionary<string, List<Tuple<string, string, int>>> tables = new Dictionary<string, List<Tuple<string, string, int>>>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow row in ExecuteSelectAndCache(CatalogSql, new { schema = CatalogSchema }).Rows)
			{
				string table = Convert.ToString(row[0], CultureInfo.InvariantCulture).ToLowerInvariant();
				List<Tuple<string, string, int>> columns;
				if (!tables.TryGetValue(table, out columns))
					tables.Add(table, columns = new List<Tuple<string, string, int>>());
				int length = row[3] == DBNull.Value ? 0 : (int)Math.Min(int.MaxValue, Convert.ToInt64(row[3], CultureInfo.InvariantCulture));
				columns.Add(Tuple.Create(Convert.ToString(row[1], CultureInfo.InvariantCulture).ToLowerInvariant(), Convert.ToString(row[2], CultureInfo.InvariantCulture).ToLowerInvariant(), length));
			}
			return tables;
		}

		/// <summary>The schema name the catalog knows the table prefix by.</summary>
		protected virtual string CatalogSchema
		{
			get { return TablePrefix; }
		}

		#endregion

		#region Tables

		/// <summary>
		/// Creates the table of a table model, with its primary key.
		/// </summary>
		internal void CreateTable(TableModel table)
		{
			StringBuilder sql = new StringBuilder("CREATE TABLE " + QualifiedTableName(table.Name) + " (");
			List<string> columns = new List<string>();
			foreach (FieldModel field in table.PhysicalFields.Where(f => !f.IsCsVirtual))
			{
				bool isKey = field.Type == DictFieldType.Key;
				StringBuilder column = new StringBuilder(QuoteName(field.Name) + " " + ColumnType(field, isKey && table.HasAutoIncrementPK));
				string defaultValue = DefaultLiteral(field.DefaultValue);
				if (defaultValue != null)
					column.Append(" DEFAULT " + defaultValue);
				column.Append(isKey || field.NotNull ? " NOT NULL" : " NULL");
				columns.Add(column.ToString());
			}
			FieldModel key = table.PrimaryKey;
			if (key != null)
				columns.Add("PRIMARY KEY (" + QuoteName(key.Name) + ")");
			sql.Append(string.Join(", ", columns));
			sql.Append(")");
			ExecuteNonQuery(sql.ToString());
			Log.Write("Database", "Created table " + table.Name);
		}

		internal void AddColumn(string tableName, FieldModel field)
		{
			ExecuteNonQuery("ALTER TABLE " + QualifiedTableName(tableName) + " ADD " + QuoteName(field.Name) + " " + ColumnType(field, false) + (field.NotNull ? " NOT NULL" : " NULL"));
			Log.Write("Database", "Added column " + tableName + "." + field.Name);
		}

		internal void DropTable(string tableName)
		{
			if (!ReadCatalog().ContainsKey(tableName))
				return;
			ExecuteNonQuery("DROP TABLE " + QualifiedTableName(tableName));
			Log.Write("Database", "Dropped table " + tableName);
		}

		internal virtual void CreateIndex(DatabaseIndex index)
		{
			string name = index.Name.Length > 30 ? index.Name.Substring(0, 30) : index.Name;
			ExecuteNonQuery("CREATE " + (index.IsUnique ? "UNIQUE " : string.Empty) + "INDEX " + QuoteName(name) + " ON " + QualifiedTableName(index.TableName) +
				" (" + string.Join(", ", index.FieldNames.Select(QuoteName)) + ")");
			Log.Write("Database", "Created index " + index.Name);
		}

		/// <summary>
		/// A default value as a literal in a column definition (DDL takes no parameters).
		/// </summary>
		private static string DefaultLiteral(object value)
		{
			if (value == null || value == DBNull.Value)
				return null;
			if (value is string)
				return "'" + ((string)value).Replace("'", "''") + "'";
			if (value is bool)
				return (bool)value ? "1" : "0";
			if (value.GetType().IsEnum)
				return Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			IFormattable number = value as IFormattable;
			if (number != null && !(value is DateTime))
				return number.ToString(null, CultureInfo.InvariantCulture);
			return null;
		}

		#endregion

		public void Dispose()
		{
		}
	}
}
