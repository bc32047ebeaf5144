using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a whole RoleElement record in SQL form.
	/// </summary>
	/// <remarks>
	/// Represents a whole RoleElement record in SQL form.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class RoleElementRecordData
	{
		/// <summary>RoleElement.RoleElementId.</summary>
		public int RoleElementId;

		/// <summary>RoleElement.Role.</summary>
		public int Role = -1;

		/// <summary>RoleElement.ElementProfile.</summary>
		public int ElementProfile = -1;

		/// <summary>RoleElement.CrmRole.</summary>
		public int CrmRole;

	}
}
