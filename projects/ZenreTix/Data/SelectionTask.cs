namespace ZenreTix.Data
{
	/// <summary>
	/// Defines all the tasks that can be taken on a selection
	/// </summary>
	public enum SelectionTask : short
	{
		/// <summary>
		/// Backed by short; Undefined is zero, so a task that was never set reads as Undefined.
		/// </summary>
		Undefined = 0,
		MailMerge = 1,
		PrintLabels = 2,
		PrintReports = 3,
		SendEmail = 4,
		GenerateTodo = 5,
		Clone = 6,
		EditInterests = 7,
		EditMembers = 8,
		DeleteMembers = 9
	}
}
