using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'SentryAgent' service.
	///   <para>This service handles the selections, associates and groups security, e.g. which functions are enabled and which tables can be accessed in different ways.</para>
	/// </summary>
	public class SentryAgent : AgentBase<ZenreTix.CRM.Services.ISentryAgent>, ISentryAgent
	{
		/// <summary>Creates a new table right object for the specified table and returns it.</summary>
		/// <returns>The table right object tied to the specified table</returns>
		/// <param name="tableName">Table name</param>
		public TableRight GetNewTableRight(string tableName)
		{
			// The table right uses the shared custom converter rather than a type-specific one.
			return CustomConverters.ToServices86(InnerAgent.GetNewTableRight(tableName));
		}

		/// <summary>Creates a new table right object for the specified table with the specified ownership and returns it.</summary>
		/// <returns>The table right object tied to the specified table</returns>
		/// <param name="tableName">Table name</param>
		/// <param name="contactGroupId">Contact group ID</param>
		/// <param name="contactAssociateId">Contact associate ID</param>
		public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
		{
			// Both owner ids are int and are forwarded in group-then-associate order, so swapping
			// them would still compile.
			return CustomConverters.ToServices86(InnerAgent.GetTableRightByOwnership(tableName, contactGroupId, contactAssociateId))
			;
		}

		/// <summary>Gets the function rights that are available for the current user.</summary>
		/// <returns>The available function rights</returns>
		public string[] GetFunctionRights()
		{
			// The function right names come back as plain strings with no conversion.
			return InnerAgent.GetFunctionRights()
			;
		}

		/// <summary>
		///   <para>Determines whether a specified functional right is allowed.</para>
		/// </summary>
		/// <returns>true if the function is right valid for the current session; Otherwise, false.</returns>
		/// <param name="functionRight">The functional right to check against.</param>
		public bool HasFunctionRight(string functionRight)
		{
			return InnerAgent.HasFunctionRight(functionRight);
		}

		/// <summary>
		///   <para>Checks if the current user has the right to create appointments in an associates diary and the associate has right to see the appointment.</para>
		/// </summary>
		/// <returns>true if the current user has the right to create appointment in the associates diary; Otherwise, false.</returns>
		/// <param name="associateIds">The selected associates</param>
		public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
		{
			// The whole array of associates is checked in one call, so the result covers all of
			// them together.
			return InnerAgent.CanCreateAppointmentInAssociateDiaries(associateIds);
		}

		/// <summary>
		///   <para>Checks if the current user has the right to create appointment in all diaries.</para>
		/// </summary>
		/// <returns>true if the current user has the right to create appointment in all diaries; Otherwise, false.</returns>
		public bool CanCreateAppointmentInAllDiaries()
		{
			return InnerAgent.CanCreateAppointmentInAllDiaries();
		}

	}
}
