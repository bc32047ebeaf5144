/*
 * Supplies the vendor-specific pieces that DatabaseManagement asks its subclasses for: quoting,
 * parameter markers, the catalog query, whether text is Unicode, the long text type and, above
 * all, ColumnType. Every ColumnType switches on KindOf(field.Type). Any kind not named falls to
 * the default branch and is treated as text of TextLength characters, which becomes the vendor's
 * long text type above a limit. The constructors only forward their arguments. A class that leaves
 * a member alone takes the base class's version.
 */
using System.Data;
using System.Globalization;
using System.Linq;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// MySQL and MariaDB: the table prefix is the database (schema) name, names are quoted with
	/// backquotes and tables are named in upper case, as the MySqlCommon dialect writes them.
	/// </summary>
	internal class MySqlDatabaseManagement : DatabaseManagement
	{
		internal MySqlDatabaseManagement(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
			: base(major, minor, tablePrefix, connection, log, progress)
		{
		}

		protected internal override string QuoteName(string name)
		{
			// Every quoted name is upper-cased, column and index names included, e.g. Customer
			// becomes `CUSTOMER`.
			return "`" + name.ToUpperInvariant() + "`";
		}

		/// <summary>
		/// Text columns take the character set of the database: Unicode when it is one of the
		/// utf8, utf16, utf32 or ucs2 sets.
		/// </summary>
		protected internal override bool TextColumnsAreUnicode()
		{
			// The {@schema} marker is filled from the schema property of the anonymous object.
			DataTable rows = ExecuteSelectAndCache("SELECT DEFAULT_CHARACTER_SET_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = {@schema}", new { schema = CatalogSchema });
			// No row for the schema, or a NULL character set, counts as not Unicode.
			if (rows.Rows.Count == 0 || rows.Rows[0][0] == System.DBNull.Value)
				return false;
			string characterSet = System.Convert.ToString(rows.Rows[0][0], CultureInfo.InvariantCulture).ToLowerInvariant();
			// The set name is lower-cased first, so e.g. utf8mb4 and UCS2 give true and latin1
			// gives false.
			return characterSet.StartsWith("utf") || characterSet == "ucs2";
		}

		protected override bool CreateFulltextIndex(DatabaseIndex index)
		{
			// MySQL identifiers hold at most 64 characters, so a longer index name keeps only its
			// first 64.
			ExecuteNonQuery("CREATE FULLTEXT INDEX " + QuoteName(index.Name.Length > 64 ? index.Name.Substring(0, 64) : index.Name) + " ON " + QualifiedTableName(index.TableName) +
				" (" + string.Join(", ", index.FieldNames.Select(QuoteName)) + ")");
			Log.Write("Database", "Created fulltext index " + index.Name);
			return true;
		}

		protected override string LongTextType
		{
			get { return "LONGTEXT"; }
		}

		protected override string ColumnType(FieldModel field, bool autoIncrement)
		{
			switch (KindOf(field.Type))
			{
				case ColumnKind.Key:
					// Only a key column with autoIncrement gets AUTO_INCREMENT; otherwise a key is
					// a plain INT.
					return autoIncrement ? "INT AUTO_INCREMENT" : "INT";
				case ColumnKind.Integer:
					return "INT";
				case ColumnKind.SmallInteger:
					return "SMALLINT";
				case ColumnKind.BigInteger:
					return "BIGINT";
				case ColumnKind.DateTime:
					return "DATETIME";
				case ColumnKind.Double:
					return "DOUBLE";
				case ColumnKind.Money:
					return "DECIMAL(19,4)";
				case ColumnKind.Binary:
					return "LONGBLOB";
				case ColumnKind.Guid:
					// Guids are stored as 36-character text, the length of the hyphenated form.
					return "CHAR(36)";
				case ColumnKind.LongText:
					return "LONGTEXT";
				default:
					int length = TextLength(field);
					// E.g. length 255 gives VARCHAR(255), 4000 gives VARCHAR(4000) and 4001 gives
					// LONGTEXT. The number is formatted invariantly so the SQL does not follow the
					// thread culture.
					return length > 4000 ? "LONGTEXT" : "VARCHAR(" + length.ToString(CultureInfo.InvariantCulture) + ")";
			}
		}
	}

	/// <summary>
	/// SQL Server: the table prefix is the schema.
	/// </summary>
	internal class MsSqlDatabaseManagement : DatabaseManagement
	{
		internal MsSqlDatabaseManagement(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
			: base(major, minor, tablePrefix, connection, log, progress)
		{
		}

		/// <summary>Text columns are NVARCHAR.</summary>
		protected internal override bool TextColumnsAreUnicode()
		{
			return true;
		}

		/// <summary>
		/// An IDENTITY key takes given values only while IDENTITY_INSERT is on for its table.
		/// </summary>
		protected override void BeginExplicitKeyInsert(string tableName)
		{
			// SQL Server lets only one table per session have IDENTITY_INSERT on, so each Begin
			// must be followed by its End before another table's Begin.
			SetIdentityInsert(tableName, "ON");
		}

		protected override void EndExplicitKeyInsert(string tableName)
		{
			SetIdentityInsert(tableName, "OFF");
		}

		private void SetIdentityInsert(string tableName, string onOff)
		{
			string table = QualifiedTableName(tableName);
			// The check skips tables without an identity column, where SET IDENTITY_INSERT raises
			// an error. OBJECT_ID takes the name as a parameter, while SET needs it written into
			// the text. The two callers only ever pass ON or OFF as onOff.
			ExecuteNonQuery("IF OBJECTPROPERTY(OBJECT_ID({@table}), 'TableHasIdentity') = 1 SET IDENTITY_INSERT " + table + " " + onOff, new { table });
		}

		protected override string LongTextType
		{
			get { return "NVARCHAR(MAX)"; }
		}

		protected override string ColumnType(FieldModel field, bool autoIncrement)
		{
			switch (KindOf(field.Type))
			{
				case ColumnKind.Key:
					return autoIncrement ? "INT IDENTITY(1,1)" : "INT";
				case ColumnKind.Integer:
					return "INT";
				case ColumnKind.SmallInteger:
					return "SMALLINT";
				case ColumnKind.BigInteger:
					return "BIGINT";
				case ColumnKind.DateTime:
					return "DATETIME";
				case ColumnKind.Double:
					// FLOAT without a precision is SQL Server's 8-byte double.
					return "FLOAT";
				case ColumnKind.Money:
					// MONEY keeps four decimal places.
					return "MONEY";
				case ColumnKind.Binary:
					return "VARBINARY(MAX)";
				case ColumnKind.Guid:
					return "UNIQUEIDENTIFIER";
				case ColumnKind.LongText:
					return "NVARCHAR(MAX)";
				default:
					int length = TextLength(field);
					// 4000 is the largest NVARCHAR(n); longer text goes to NVARCHAR(MAX).
					return length > 4000 ? "NVARCHAR(MAX)" : "NVARCHAR(" + length.ToString(CultureInfo.InvariantCulture) + ")";
			}
		}
	}

	/// <summary>
	/// Oracle: the table prefix is the owner of the tables.
	/// </summary>
	internal class OracleDatabaseManagement : DatabaseManagement
	{
		internal OracleDatabaseManagement(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
			: base(major, minor, tablePrefix, connection, log, progress)
		{
		}

		protected override string ParameterMarker(string name)
		{
			// Named binds, e.g. the parameter schema becomes :schema.
			return ":" + name;
		}

		/// <summary>Text columns are NVARCHAR2 and NCLOB.</summary>
		protected internal override bool TextColumnsAreUnicode()
		{
			return true;
		}

		protected override string LongTextType
		{
			get { return "NCLOB"; }
		}

		protected override string CatalogSql
		{
			// Oracle stores unquoted names in upper case, hence UPPER on the schema. Columns come
			// back in table and position order.
			get { return "SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, CHAR_LENGTH FROM ALL_TAB_COLUMNS WHERE OWNER = UPPER({@schema}) ORDER BY TABLE_NAME, COLUMN_ID"; }
		}

		protected override string ColumnType(FieldModel field, bool autoIncrement)
		{
			switch (KindOf(field.Type))
			{
				// autoIncrement is not read in this class, so a key column is NUMBER(10) like any
				// integer.
				case ColumnKind.Key:
				case ColumnKind.Integer:
					return "NUMBER(10)";
				case ColumnKind.SmallInteger:
					return "NUMBER(5)";
				case ColumnKind.BigInteger:
					return "NUMBER(19)";
				case ColumnKind.DateTime:
					// Oracle DATE holds the time of day as well, to the second.
					return "DATE";
				case ColumnKind.Double:
					return "FLOAT";
				case ColumnKind.Money:
					return "NUMBER(19,4)";
				case ColumnKind.Binary:
					return "BLOB";
				case ColumnKind.Guid:
					return "CHAR(36)";
				case ColumnKind.LongText:
					return "NCLOB";
				default:
					int length = TextLength(field);
					// The limit here is 2000 characters, not 4000: e.g. 2000 gives NVARCHAR2(2000)
					// and 2001 gives NCLOB.
					return length > 2000 ? "NCLOB" : "NVARCHAR2(" + length.ToString(CultureInfo.InvariantCulture) + ")";
			}
		}
	}

	/// <summary>
	/// DB2, through its OLE DB provider: parameters go by position.
	/// </summary>
	internal class Db2DatabaseManagement : DatabaseManagement
	{
		internal Db2DatabaseManagement(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
			: base(major, minor, tablePrefix, connection, log, progress)
		{
		}

		protected override string ParameterMarker(string name)
		{
			// The name is ignored, so values bind by their order in the statement.
			return "?";
		}

		protected override string LongTextType
		{
			get { return "CLOB"; }
		}

		protected override string CatalogSql
		{
			// DB2 stores unquoted schema names in upper case, hence UPPER. Columns come back in
			// table and column-number order.
			get { return "SELECT TABNAME, COLNAME, TYPENAME, LENGTH FROM SYSCAT.COLUMNS WHERE TABSCHEMA = UPPER({@schema}) ORDER BY TABNAME, COLNO"; }
		}

		protected override string ColumnType(FieldModel field, bool autoIncrement)
		{
			switch (KindOf(field.Type))
			{
				case ColumnKind.Key:
					// BY DEFAULT, unlike ALWAYS, accepts explicit key values on insert, so no
					// switch like SQL Server's IDENTITY_INSERT is needed.
					return autoIncrement ? "INTEGER GENERATED BY DEFAULT AS IDENTITY" : "INTEGER";
				case ColumnKind.Integer:
					return "INTEGER";
				case ColumnKind.SmallInteger:
					return "SMALLINT";
				case ColumnKind.BigInteger:
					return "BIGINT";
				case ColumnKind.DateTime:
					// DB2 DATE has no time part, so date-times use TIMESTAMP.
					return "TIMESTAMP";
				case ColumnKind.Double:
					return "DOUBLE";
				case ColumnKind.Money:
					return "DECIMAL(19,4)";
				case ColumnKind.Binary:
					return "BLOB";
				case ColumnKind.Guid:
					return "CHAR(36)";
				case ColumnKind.LongText:
					return "CLOB";
				default:
					int length = TextLength(field);
					// E.g. 100 gives VARCHAR(100) and 4001 gives CLOB.
					return length > 4000 ? "CLOB" : "VARCHAR(" + length.ToString(CultureInfo.InvariantCulture) + ")";
			}
		}
	}

	/// <summary>
	/// Sybase SQL Anywhere, through its OLE DB provider: parameters go by position.
	/// </summary>
	internal class SybaseDatabaseManagement : DatabaseManagement
	{
		internal SybaseDatabaseManagement(string major, string minor, string tablePrefix, IDbConnection connection, ILog log, IProgressNotification progress)
			: base(major, minor, tablePrefix, connection, log, progress)
		{
		}

		protected override string ParameterMarker(string name)
		{
			// Positional, as for DB2: the name is ignored.
			return "?";
		}

		protected override string LongTextType
		{
			get { return "LONG VARCHAR"; }
		}

		protected override string CatalogSql
		{
			// Tables are found through the creator's user name, compared with the schema as given
			// and without UPPER. Columns come back in table and column order.
			get { return "SELECT t.table_name, c.column_name, d.domain_name, c.width FROM SYS.SYSTABLE t JOIN SYS.SYSCOLUMN c ON c.table_id = t.table_id JOIN SYS.SYSDOMAIN d ON d.domain_id = c.domain_id JOIN SYS.SYSUSER u ON u.user_id = t.creator WHERE u.user_name = {@schema} ORDER BY t.table_name, c.column_id"; }
		}

		protected override string ColumnType(FieldModel field, bool autoIncrement)
		{
			switch (KindOf(field.Type))
			{
				case ColumnKind.Key:
					// DEFAULT AUTOINCREMENT only fills the key when the insert leaves it out, so
					// given values are kept.
					return autoIncrement ? "INTEGER DEFAULT AUTOINCREMENT" : "INTEGER";
				case ColumnKind.Integer:
					return "INTEGER";
				case ColumnKind.SmallInteger:
					return "SMALLINT";
				case ColumnKind.BigInteger:
					return "BIGINT";
				case ColumnKind.DateTime:
					return "TIMESTAMP";
				case ColumnKind.Double:
					return "DOUBLE";
				case ColumnKind.Money:
					return "MONEY";
				case ColumnKind.Binary:
					return "LONG BINARY";
				case ColumnKind.Guid:
					return "UNIQUEIDENTIFIER";
				case ColumnKind.LongText:
					return "LONG VARCHAR";
				default:
					int length = TextLength(field);
					// E.g. 4000 gives VARCHAR(4000) and 4001 gives LONG VARCHAR.
					return length > 4000 ? "LONG VARCHAR" : "VARCHAR(" + length.ToString(CultureInfo.InvariantCulture) + ")";
			}
		}
	}
}
