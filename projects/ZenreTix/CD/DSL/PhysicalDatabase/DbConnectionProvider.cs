using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.OracleClient;
using Microsoft.Data.SqlClient;
using MySqlConnector;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// Creates the driver connection for a kind of database (the configuration's DatabaseMajor):
	/// MySql through MySqlConnector, MSSQL through Microsoft.Data.SqlClient, Oracle through
	/// System.Data.OracleClient, and DB2 and Sybase through their OLE DB providers.
	/// </summary>
	public static class DbConnectionProvider
	{
		/// <summary>
		/// True when this program has a driver for the kind of database.
		/// </summary>
		public static bool MachineHasDrivers(string databaseMajor, string databaseMinor)
		{
			return DatabaseManagement.IsMySql(databaseMajor) || DatabaseManagement.IsMsSql(databaseMajor) || DatabaseManagement.IsOracle(databaseMajor) ||
				DatabaseManagement.IsDb2(databaseMajor) || DatabaseManagement.IsSybase(databaseMajor);
		}

		/// <summary>
		/// A new, closed connection of the driver for the kind of database, with no connection string.
		/// </summary>
		public static IDbConnection CreateConnection(string databaseMajor, string databaseMinor)
		{
			if (DatabaseManagement.IsMySql(databaseMajor))
				return new MySqlConnection();
			if (DatabaseManagement.IsMsSql(databaseMajor))
				return new SqlConnection();
			if (DatabaseManagement.IsOracle(databaseMajor))
				return new OracleConnection();
			if (DatabaseManagement.IsDb2(databaseMajor) || DatabaseManagement.IsSybase(databaseMajor))
				return new OleDbConnection();
			throw new NotSupportedException("There is no database driver for database major '" + databaseMajor + "', minor '" + databaseMinor + "'");
		}

		/// <summary>
		/// A closed connection with the given connection string, from the driver assembly and type
		/// when they are given, else from the driver for the kind of database.
		/// </summary>
		public static IDbConnection GetConnection(string connectionString, string databaseMajor, string databaseMinor, string driverAssembly, string driverType)
		{
			IDbConnection connection = global::ZenreTix.Data.PrivateDbConnectionFactory.CreateExplicit(databaseMajor, databaseMinor, driverAssembly, driverType);
			connection.ConnectionString = connectionString;
			return connection;
		}

		/// <summary>
		/// Microsoft.Data.SqlClient encrypts by default, which servers without a trusted certificate
		/// refuse; a connection string that does not say is given Encrypt=False, as the older
		/// SqlClient defaulted to.
		/// </summary>
		public static string EnsureEncryptValueInConnectionString(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
			if (builder.ContainsKey("Encrypt"))
				return connectionString;
			builder["Encrypt"] = "False";
			return builder.ConnectionString;
		}
	}
}
