/*
 * Creates the mass-operations object for a database type name and version given as two constructor
 * arguments, and refuses unless services run in local mode. Only MSSQL and Oracle are handled, and
 * the version never affects the result; any other type name throws SoException.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Database;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data.Dialect
{
	[ClassFactory(typeof(MassOperations))]
    public class PrivateMassOperationsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (ConfigFile.Services.DefaultMode != ZenreTix.CRM.Services.ServiceMode.Local)
            {				
                throw new ZenreTix.Exceptions.SoSessionException("It is not permitted to comunnicate directly to the database while using remote mode to communicate with NetServer Application Server with Web services", true);
            }

            #region Check arguments
            if (constructorArgumentTypes.Length != 2)
            {
                throw new SoClassFactoryException("Unexpected arguments for creating a Dialect");
            }
            #endregion

            // The first argument is the database type name and the second the version. A
            // non-string value becomes null through the as cast and so reaches the default case.
            string minor = constructorArguments[0] as string;
            string major = constructorArguments[1] as string;
            switch (minor)
            {
                case "MSSQL":
                    {
						// No need to diferentiate between versions.
                        return new SqlServerMassOperations();
                    }
				case "Oracle":
					{
						// The returned object's Upsert throws NotImplementedException, so creation
						// succeeds here but a mass upsert still fails on Oracle.
						return new OracleMassOperations();
					}
                default:
                    {
                        throw new SoException("There is no implementation of MassOperations for database of type Major: '" + minor + "', Minor: '" + major + "'.",true);
                    }
            }		
     
		}
	}
}
