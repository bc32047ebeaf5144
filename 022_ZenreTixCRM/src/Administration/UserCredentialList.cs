namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// Users a credential plug-in found: one column heading per value in each user's Columns.
	/// </summary>
	public class UserCredentialList
	{
		public string[] Headings { get; set; }

		public UserCredentialInfo[] Users { get; set; }
	}
}
