using System;
using System.Data;
using System.Linq;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Runs one statement with named parameters on a raw connection, for the database operations
	/// classes whose queries take values.
	/// </summary>
	internal static class OperationsCommand
	{
		internal static object ExecuteScalar(string sql, params (string Name, object Value)[] parameters)
		{
			using (SoConnection connection = ConnectionFactory.GetRawConnection())
			{
				connection.Open();
				using (IDbCommand command = CreateCommand(connection.InnerConnection, sql, parameters))
				{
					return command.ExecuteScalar();
				}
			}
		}

		internal static int ExecuteNonQuery(string sql, params (string Name, object Value)[] parameters)
		{
			using (SoConnection connection = ConnectionFactory.GetRawConnection())
			{
				connection.Open();
				using (IDbCommand command = CreateCommand(connection.InnerConnection, sql, parameters))
				{
					return command.ExecuteNonQuery();
				}
			}
		}

		internal static IDbCommand CreateCommand(IDbConnection connection, string sql, params (string Name, object Value)[] parameters)
		{
			IDbCommand command = connection.CreateCommand();
			command.CommandText = sql;
			command.CommandTimeout = 3600;
			foreach (var parameter in parameters)
			{
				IDbDataParameter dbParameter = command.CreateParameter();
				dbParameter.ParameterName = parameter.Name;
				dbParameter.Value = parameter.Value ?? DBNull.Value;
				command.Parameters.Add(dbParameter);
			}
			return command;
		}

		/// <summary>
		/// Inserts the rows of a batch one statement per row, for databases without a bulk copy.
		/// Parameters are positional (?), which the OLE DB providers of DB2 and Sybase take.
		/// </summary>
		internal static void InsertRows(string qualifiedTableName, Func<string, string> quoteName, DataTable data)
		{
			string columns = string.Join(", ", data.Columns.Cast<DataColumn>().Select(c => quoteName(c.ColumnName)));
			string values = string.Join(", ", data.Columns.Cast<DataColumn>().Select(c => "?"));
			string sql = "INSERT INTO " + qualifiedTableName + " (" + columns + ") VALUES (" + values + ")";

			using (SoConnection connection = ConnectionFactory.GetRawConnection())
			{
				connection.Open();
				using (IDbTransaction transaction = connection.InnerConnection.BeginTransaction())
				{
					foreach (DataRow row in data.Rows)
					{
						using (IDbCommand command = CreateCommand(connection.InnerConnection, sql, data.Columns.Cast<DataColumn>().Select(c => ("P" + c.Ordinal, row[c])).ToArray()))
						{
							command.Transaction = transaction;
							command.ExecuteNonQuery();
						}
					}
					transaction.Commit();
				}
			}
		}
	}
}
