namespace ZenreTix.Utilities.Configurator
{
	/// <summary>
	/// A kind of database the configuration can name: the values written to DatabaseMajor and
	/// DatabaseMinor, and the text the database list shows for them. All holds the kinds the
	/// data layer has a dialect for.
	/// </summary>
	internal class Database
	{
		internal static readonly Database[] All = new Database[]
		{
			new Database("MSSQL", "", "Microsoft SQL Server"),
			new Database("Oracle", "8", "Oracle 8"),
			new Database("Oracle", "9", "Oracle 9"),
			new Database("Oracle", "10", "Oracle 10"),
			new Database("Oracle", "11", "Oracle 11"),
			new Database("Oracle", "12", "Oracle 12"),
			new Database("Sybase", "", "Sybase"),
			new Database("DB2", "", "DB2"),
			new Database("MySql", "10", "MySQL / MariaDB"),
		};

		internal Database(string major, string minor, string description)
		{
			Major = major;
			Minor = minor;
			Description = description;
		}

		internal string Major { get; private set; }

		internal string Minor { get; private set; }

		internal string Description { get; private set; }
	}
}
