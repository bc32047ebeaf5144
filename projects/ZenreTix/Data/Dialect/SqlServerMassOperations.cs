namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Mass operations on SQL Server: the common implementation, whose statements are written for it.
	/// </summary>
	public class SqlServerMassOperations : MassOperations
	{
	}
}
