using System;
using ZenreTix.Data.Schema;
using ZenreTix.Diagnostics;
using Npgsql;
using ZenreTix.Data.SQL;
using System.Collections;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.Factory;
using ZenreTix.Data.Dialect;
using ZenreTix.Configuration;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.Data
{
	public static partial class Sequence
	{
		/// <summary>
		/// Retrieves the next sequence number of a specified table.
		/// </summary>
		/// <param name="soTable">The table</param>
		/// <param name="cancellationToken">A cancellation token to cancel the operation</param>
		/// <returns>The next available sequence number on the specified table.</returns>
		/// <exception cref="SoException">If the call to Next Sequence Id fails.</exception>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<int> GetNextAsync(SoTable soTable, CancellationToken cancellationToken = default(CancellationToken))
		{
			// CS extra tables get their key from the database's identity auto-increment rather
			// than the sequence table.
			if (soTable.Kind == SoTable.TableKind.CSExtraTable)
				return GetNextFromAutoIdentity(soTable);

			return await GetNextFromSequenceAsync(soTable.SequenceId, 1, cancellationToken);
		}

		/// <summary>
		/// Retrieves the next sequence number of a specified table.
		/// </summary>
		/// <param name="tableInfo">The TableInfo object.</param>
		/// <param name="cancellationToken">A cancellation token to cancel the operation</param>
		/// <returns>The next available sequence number on the specified table.</returns>
		/// <exception cref="SoException">If the call to Next Sequence Id fails.</exception>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<int> GetNextAsync(TableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await GetNextAsync(tableInfo.Definition, cancellationToken);
		}

		/// <summary>
		/// Retrieves and reserves a range of sequence numbers from a specified sequence.
		/// </summary>
		/// <param name="soTable">The table.</param>
		/// <param name="count">The number of sequence numbers to reserve.</param>
		/// <param name="cancellationToken">A cancellation token to cancel the operation</param>
		/// <returns>The lower bound in the range of sequence numbers that were reserved.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<int> GetNextAsync(SoTable soTable, int count, CancellationToken cancellationToken = default(CancellationToken))
		{
			if (soTable.Kind == SoTable.TableKind.CSExtraTable)
			{
				// Identity columns hand out one value per insert, so a block cannot be reserved
				// for these tables.
				if (count > 1)
					throw new SoIllegalOperationException("Table {0} is a CS 'extratable' with identity autoincrement in the database; you can only insert one record at a time for such tables, not {1}".FormatWith(soTable.Name, count), true);

				return GetNextFromAutoIdentity(soTable);
			}

			return await GetNextFromSequenceAsync(soTable.SequenceId, count, cancellationToken);
		}

		/// <summary>
		/// Retrieves and reserves a range of sequence numbers from a specified sequence.
		/// </summary>
		/// <param name="tableInfo">The TableInfo object.</param>
		/// <param name="count">The number of sequence numbers to reserve.</param>
		/// <param name="cancellationToken">A cancellation token to cancel the operation</param>
		/// <returns>The lower bound in the range of sequence numbers that were reserved.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<int> GetNextAsync(TableInfo tableInfo, int count, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await GetNextAsync(tableInfo.Definition, count, cancellationToken);
		}

		/// <summary>
		/// Assigns keys to every pending row in the container, grouped by sequence id.
		/// Sequence-backed groups reserve one block sized to the list and number the rows in list
		/// order starting at the returned lower bound.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task GetNextBatchAsync(PKContainer pkContainer, CancellationToken cancellationToken = default(CancellationToken))
		{
			foreach (int seqId in pkContainer._sequenceList.Keys)
			{
				ArrayList list = (ArrayList)pkContainer._sequenceList[seqId];
				// The first row decides the table kind for the whole group; a group whose first
				// entry is not a TableRowBase is treated as sequence-backed.
				TableRowBase firstRow = list[0] as TableRowBase;
				if ((firstRow != null) && (firstRow.TableInfo.Definition.Kind == SoTable.TableKind.CSExtraTable))
				{
					foreach (TableRowBase row in list)
					{
                        // Identity tables take one auto-increment value per row, since they cannot
                        // reserve a block.
                        int key = GetNextFromAutoIdentity(firstRow.TableInfo.Definition);
						pkContainer._keys.Add(row, key);
					}
				}
				else
				{
					int key = await GetNextFromSequenceAsync(seqId, list.Count, cancellationToken);
					foreach (object o in list)
						pkContainer._keys.Add(o, key++);
				}
			}
		}

		[Obsolete("Please use an overload taking TableInfo or SoTable; not all tables have a sequence number! - the overloads will handle those as well.")]
		public static int GetNext(int sequenceID, int count)
		{
			return GetNextFromSequence(sequenceID, count);
		}

		/// <summary>
		/// Generic path for other databases: increment next_id by count, then read it back inside
		/// one RepeatableRead transaction, so the reserved block is next_id - count up to next_id -
		/// 1.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		private static async Task<int> GetNextFromSequenceAsync(int sequenceID, int count, CancellationToken cancellationToken = default(CancellationToken))
		{
			QuadaDor database = QuadaDor.GetCurrent();
			if (DatabaseManagement.IsMsSql(database.DatabaseMajor))
			{
				return MsSqlOptimized_GetNextFromSequence(sequenceID, count, database.TablePrefix);
			}
			else if (DatabaseManagement.IsPostgreSql(database.DatabaseMajor))
			{
				return PostgreSqlOptimized_GetNextFromSequence(sequenceID, count, database.TablePrefix);
			}


			SequenceTableInfo seqInfo = TablesInfo.GetSequenceTableInfo();
			
			//Define the next call to NextSequence
			Update updateCmd = S.NewUpdate();
			updateCmd.FieldValuePairs.Add(seqInfo.NextId, S.Math.NewAdd(seqInfo.NextId, S.Parameter(count)));
			updateCmd.SetPrimaryKey(seqInfo.Id);
			updateCmd.SetPrimaryKeyValue(S.Parameter(sequenceID));

			Select selectCmd = S.NewSelect();
			selectCmd.ReturnFields.Add(seqInfo.NextId);
			selectCmd.Restriction = seqInfo.Id.Equal(S.Parameter(sequenceID));

			int RetVal = -1;

			// to avoid deadlocks, we retry in cases where the transaction is rolled back because of a deadlock

			SoConnection conn = ConnectionFactory.GetConnection();
			conn.Open();
			SoCommand cmd = conn.CreateCommand();

			// first retry delay (if needed) is 10 ms
			int nextRetryDelay = 10;		// then increases by increments of two (20, 40, 80), ...
			int triesLeft = 8;              // giving: the 'easy' deadlock will reslove in the second or third round, the harder ones will take longer (about 8*10*2^8)

			while (triesLeft > 0)
			{
				SoTransaction tran = conn.BeginTransaction(System.Data.IsolationLevel.RepeatableRead);
				cmd.Transaction = tran;

				try
				{
					cmd.SqlCommand = updateCmd;
					await cmd.ExecuteNonQueryAsync(cancellationToken);

					cmd.SqlCommand = selectCmd;
					object nextId = await cmd.ExecuteScalarAsync(cancellationToken);

					// The update has already run, so nextId is the new value; subtracting count
					// yields the first number of the reserved block.
					RetVal = ((int)nextId) - count;

					tran.Commit();

					// Setting triesLeft to zero makes the loop end after this pass; the decrement
					// below only takes it negative.
					triesLeft = 0;			// break outer 'while'

					conn.Close();
				}
				catch (Exception ex)
				{
					try
					{
						tran.Rollback();
					}
					catch
					{
					}

					string s = ex.SimpleMessageStack().ToUpper();

					// Deadlock-type failures are rolled back and retried with a delay that doubles
					// each time: 10, 20, 40 ms and so on over at most eight passes. Any other
					// failure is logged and rethrown wrapped in SoException.
					if (s.Contains("ORA-08177") || s.Contains("DEADLOCK"))
					{
						// oracle "DEADLOCK" or ms sql "DEADLOCK VICTIM"
						SoLogger.LogWarning(nameof(Sequence), "Transaction failure during SEQUENCE get-next on id {sequenceID}, retries left: {sequenceID}, delay {nextRetryDelay} ms\n" + s, sequenceID, triesLeft, nextRetryDelay);
						await Task.Delay(nextRetryDelay, cancellationToken);
						nextRetryDelay *= 2;
					}
					else
					{
						// not a DEADLOCK; log and exit
						triesLeft = 0;

						conn.Close();

                        SoLogger.LogExceptionError("ZenreTix.Data.Sequence", ex);

						throw new SoException("Failed to retrieve NextSequenceId", ex);
					}
				}

				--triesLeft;
			}

			// triesLeft ends at zero only when every pass hit a deadlock; a successful pass
			// leaves it negative.
			if (triesLeft == 0)
			{
				conn.Close();
				throw new SoDbException("Ran out of DEADLOCK retries");
			}

			return RetVal;
		}



		#region MsSql optimized

		/// <summary>
		/// SQL Server path: one round trip runs the update and read-back in a single batch. The
		/// returned next_id is the value after the increment, so subtracting count gives the first
		/// reserved number. Example: next_id 100 and count 5 reserves 100..104, the update stores
		/// 105 and the call returns 100.
		/// </summary>
		private static int MsSqlOptimized_GetNextFromSequence(int sequenceID, int count, string prefix)
		{
			// The prefix is placed inside square brackets, so any closing bracket in it is doubled
			// to keep the identifier quoting intact.
			string sql = @"
BEGIN TRANSACTION;
UPDATE [{0}].[sequence] SET [next_id] = [next_id] + @count WHERE [id] = @seqId;
SELECT [next_id] FROM [{0}].[sequence] WHERE [id] = @seqId;
COMMIT TRANSACTION".FormatWith(prefix?.Replace("]", "]]"));

			int retries = 5;
			while (retries-- > 0)
			{
				try
				{
					using (SoConnection conn = ConnectionFactory.GetRawConnection())
					using (var cmd = conn.InnerConnection.CreateCommand())
					{
						conn.Open();
						cmd.CommandText = sql;
						cmd.AddParameter("@seqId", sequenceID);
						cmd.AddParameter("@count", count);

						return Convert.ToInt32(cmd.ExecuteScalar()) - count;
					}
				}
				catch (Microsoft.Data.SqlClient.SqlException e)
				{
					// Only error 1205 (deadlock victim) is retried, after 500 ms, up to five
					// attempts in all; any other SQL error propagates at once.
					if (e.Number == 1205)
					{
						System.Threading.Thread.Sleep(500);
						continue;
					}
					throw;
				}
			}
			throw new SoDbException("Ran out of DEADLOCK VICTIM retries");
		}

		#endregion

		#region Postgres optimized

		/// <summary>
		/// PostgreSQL path: UPDATE ... RETURNING increments and reads in one statement, so no
		/// explicit transaction is needed. The returned value again minus count is the first
		/// reserved number.
		/// </summary>
		private static int PostgreSqlOptimized_GetNextFromSequence(int sequenceID, int count, string prefix)
		{
			// The prefix is placed inside double quotes, so any double quote in it is doubled.
			string sql = @"UPDATE ""{0}"".""sequence"" SET ""next_id"" = ""next_id"" + @count WHERE ""id"" = @seqId RETURNING ""next_id"";".FormatWith(prefix?.Replace("\"", "\"\""));

			int retries = 5;
			while (retries-- > 0)
			{
				try
				{
					using (SoConnection conn = ConnectionFactory.GetRawConnection())
					using (var cmd = conn.InnerConnection.CreateCommand())
					{
						conn.Open();
						cmd.CommandText = sql;
						cmd.AddParameter("@seqId", sequenceID);
						cmd.AddParameter("@count", count);

						return Convert.ToInt32(cmd.ExecuteScalar()) - count;
					}
				}
				catch (PostgresException e)
				{
					// SQLSTATE 40001 is a serialization failure; it is the only error retried
					// here, with the same five attempts and 500 ms pause as the SQL Server path.
					if (e.SqlState == "40001")
					{
						System.Threading.Thread.Sleep(500);
						continue;
					}
					throw;
				}
			}
			throw new SoDbException("Ran out of SERIALIZATION FAILURE retries");
		}

		#endregion

		private static int GetNextFromAutoIdentity(SoTable soTable)
		{
			IDatabaseOperationsFactory dbOpsFactory = ClassFactory.CreateRequired<IDatabaseOperationsFactory>();
			IDatabaseOperations dbOps = dbOpsFactory.Create(ConfigFile.Data.Database.DatabaseMajor, ConfigFile.Data.Database.DatabaseMinor);

			return dbOps.GetIdentityFromAutoIncrement(soTable);
		}
	}
}
