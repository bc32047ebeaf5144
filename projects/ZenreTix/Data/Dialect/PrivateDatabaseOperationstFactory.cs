/*
 * Creates the per-database operations object from two constructor arguments, a database type name
 * and a version string. It first checks that services run in local mode and that exactly two
 * argument types were given. The type name picks the class, and for MSSQL only, the version picks
 * between two classes. The second Create method passes its strings straight to
 * DatabaseOperations.GetSpecific.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Database;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data.Dialect
{
	[ClassFactory(typeof(DatabaseOperations))]
    public class PrivateDatabaseOperationstFactory : IPrivateFactory, IDatabaseOperationsFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (ConfigFile.Services.DefaultMode != ZenreTix.CRM.Services.ServiceMode.Local)
            {				
                throw new ZenreTix.Exceptions.SoSessionException("It is not permitted to comunnicate directly to the database while using remote mode to communicate with NetServer Application Server with Web services", true);
            }

            #region Check arguments
            // Only the length of the type array is checked; the values are then read from
            // constructorArguments by index.
            if (constructorArgumentTypes.Length != 2)
            {
                throw new SoClassFactoryException("Unexpected arguments for creating a Dialect");
            }
            #endregion

            string minor = constructorArguments[0] as string;
            string major = constructorArguments[1] as string;
            switch (minor)
            {
                case "MSSQL":
                    {
						// int.Parse throws on a non-numeric or null version. For example, "7"
						// yields SqlServerOperations, and "8" or higher yields
						// SqlServer8Operations.
						if (int.Parse(major) <= 7)
						{
							return new SqlServerOperations(minor, major);
						}
						else
						{
							return new SqlServer8Operations(minor, major);
						}
                    }
				case "Oracle":
					{
						return new OracleOperations(minor, major);
					}
				case "Sybase":
					{
						return new SybaseOperations(minor, major);
					}
				case "DB2":
					{
						return new DB2Operations(minor, major);
					}
				case "MySql":
					{
						return new MySqlOperations(minor, major);
					}
                default:
                    {
                        throw new SoException("There is no implementation of Databaseoperations for database of type Major: '" + minor + "', Minor: '" + major + "'.",true);
                    }
            }		
     
		}

		IDatabaseOperations IDatabaseOperationsFactory.Create(string major, string minor)
		{
			return DatabaseOperations.GetSpecific(major, minor);
		}
	}
}
