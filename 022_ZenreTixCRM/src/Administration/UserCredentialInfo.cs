namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// One user found by a credential plug-in.
	/// </summary>
	public class UserCredentialInfo
	{
		/// <summary>
		/// The value shown for the credential (e.g. the logon name).
		/// </summary>
		public string DisplayValue { get; set; }

		/// <summary>
		/// The values under the list's headings.
		/// </summary>
		public string[] Columns { get; set; }

		/// <summary>
		/// The value stored in the credentials row (e.g. the user's SID).
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// True when the plug-in can create a person from this user.
		/// </summary>
		public bool CanCreatePerson { get; set; }
	}
}
