namespace ZenreTix.CD.DSL
{
	/// <summary>
	/// Reports the progress of a long task.
	/// </summary>
	public interface IProgressNotification
	{
		/// <summary>Moves the progress on by <paramref name="count"/> items.</summary>
		void Step(long count);

		/// <summary>Marks the task as failed.</summary>
		void Fail(string message);
	}

	/// <summary>
	/// Names of the tables the dictionary keeps its own data in.
	/// </summary>
	public static class StepMetadataHolder
	{
		/// <summary>The table that holds the next id of each table.</summary>
		public const string SequenceTableName = "sequence";
	}

	/// <summary>
	/// Field names of the sequence table.
	/// </summary>
	public static class SequenceTableConsts
	{
		public const string IdField = "id";
		public const string NextIdField = "next_id";
		public const string TableNameField = "TableName";
	}
}
