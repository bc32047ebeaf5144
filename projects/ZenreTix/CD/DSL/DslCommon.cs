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

		/// <summary>Starts the task <paramref name="name"/>, expecting <paramref name="estimate"/> items.</summary>
		void Start(string name, long estimate);

		/// <summary>Sets the number of items the task is expected to take.</summary>
		void Estimate(long count);

		/// <summary>Shows <paramref name="text"/> as what the task is doing now.</summary>
		void Text(string text);

		/// <summary>Marks the task <paramref name="name"/> as finished.</summary>
		void Finish(string name);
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
