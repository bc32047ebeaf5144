/*
 * Creates the SQL dialect object for a database type name and version passed as two constructor
 * arguments, and refuses unless services run in local mode. The type name selects the dialect
 * family, and only Oracle also looks at the version. An unknown type name throws SoException.
 */
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data.Dialect
{
	[ClassFactory(typeof(ZenreTix.Data.Dialect.Dialect))]
    public class PrivateDialectFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
            if (ConfigFile.Services.DefaultMode != ZenreTix.CRM.Services.ServiceMode.Local)
            {
                throw new ZenreTix.Exceptions.SoSessionException("It is not permitted to comunnicate directly to the database while using remote mode to communicate with NetServer Application Server with Web services", true);
            }

            #region Check arguments
            // Only the count of argument types is checked, not their values.
            if (constructorArgumentTypes.Length != 2)
            {
                throw new SoClassFactoryException("Unexpected arguments for creating a Dialect");
            }
            #endregion

			string minor = constructorArguments[0] as string;
			string major = constructorArguments[1] as string;
            switch (minor)
            {
                // The version string is ignored here, so every MSSQL version shares
                // SqlServerCommon.
                case "MSSQL":
                    {
                        // No need to differentiate between versions	
                        return new SqlServerCommon();
                    }
				case "Oracle" : 
				{
					// The version is matched as an exact string: "8" through "12" get their own
					// class, while anything else, such as "13", "10.2" or null, falls back to
					// OracleCommon.
					switch(major)
					{
						case "8" : 
							return new Oracle8();
						case "9" :
							return new Oracle9();
						case "10" :
							return new Oracle10();
						case "11" :
							return new Oracle11();
						case "12" :
							return new Oracle12();
						default:
							return new OracleCommon();
					}
				}
				case "Sybase" : 
				{
					return new SybaseCommon();
				}
				case "DB2" : 
				{
					return new DB2Common();
				}
				case "MySql" : 
				{
					return new MySqlCommon();
				}
                default:
                    {
                        throw new SoException("There is no implementation of Dialect for database of type Major: '" + minor + "', Minor: '" + major + "'.",true);
                    }
            }		
		}
	}
}
