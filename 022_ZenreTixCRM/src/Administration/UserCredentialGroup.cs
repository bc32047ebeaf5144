namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// A group a credential plug-in can list users from (e.g. an Active Directory security group).
	/// </summary>
	public class UserCredentialGroup
	{
		/// <summary>
		/// The name shown to the administrator.
		/// </summary>
		public string DisplayName { get; set; }

		/// <summary>
		/// The plug-in's key for the group (e.g. the group's SID).
		/// </summary>
		public string Name { get; set; }
	}
}
