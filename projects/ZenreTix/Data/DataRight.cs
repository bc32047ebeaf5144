/*
 * Enumerates data access rights, from None (0) up to Delete (4).
 */
namespace ZenreTix.Data
{
	public enum DataRight
	{
		None = 0,
		Read = 1,
		Create = 2,
		Update = 3,
		Delete = 4
	}
}
