namespace ZenreTix.Data
{
	/// <summary>
	/// One preference as the preference cache holds it: its row id, section, key, value and the
	/// level it was set at.
	/// </summary>
	public class UserPreferenceCacheObject
	{
		public int PrimaryId { get; set; }
		public string Section { get; set; }
		public string Key { get; set; }
		public string Value { get; set; }
		public PreferenceLevel Level { get; set; }
	}
}
