using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
	/// <summary>
	/// The hooks follow one command in order: transform, generate, execute, then read or fail.
	/// </summary>
	internal interface IQueryProcessorPlugin
	{
		// Successively transforms the input SQL command.
		void InitialTransform(SqlCommand original, ref SqlCommand clone);

		// Called after the initial transform has been done; before generating SQL code.
		void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy);

		// Called after the SQL code has been generated; before executing the SQL code.
		void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy);

		// Called after the SQL code has been generated; prior to executing it.
		void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy);

		// Called after the SQL code have been executed.
		void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected);

		// Called by CommandRowEnumerator  for each row read.  Allows modification of the result set, such as swapping pkeys, and allowing skipping of rows.
		void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow);

		// If execution fails, but the error is caught.
		void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy);

		/// <summary>
		/// This is called on the real execution. Either an explicit commit at the end of a ServerRunnableWrapper or an autocommit at the end of each Execute().
		/// Note that in most cases, where autocommit is on, this will be called ONLY for a real execution, while all test cases will be ignored.
		/// Ie. this is different from AfterCommitOrAutoCommit, which is also called for test executions.
		/// Note also that you should never call commit within your own code to check if QueryProcessorPlugins behave correctly, since this can screw up the code of others.
		/// Instead, call DoAfterCommitOrAutoCommit() directly on a QueryProcessor instance.
		/// </summary>
		void AfterCommit();

		/// <summary>
		/// This is almost never called. Think twice before you use it.
		/// </summary>
		void AfterRollback();

		/// <summary>
		/// This is called at the end of a ServerRunnableWrapper, if autoCommit is on and no explicit commit has been done, or if an explicit commit has been done.
		/// Note that in most cases, where autocommit is on, this will be called BOTH for dummy checks and for a real execution.
		/// Always use this for queueing events.
		/// </summary>
		void AfterCommitOrAutoCommit();
	}
}
