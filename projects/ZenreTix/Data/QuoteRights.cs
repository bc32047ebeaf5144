/*
 * One-letter right codes: None is N, ReadOnly R, Writable W and Mandatory M.
 */
namespace ZenreTix.Data
{
	public static class QuoteRights
	{
		public const string None = "N";
		public const string ReadOnly = "R";
		public const string Writable = "W";
		public const string Mandatory = "M";
	}
}
