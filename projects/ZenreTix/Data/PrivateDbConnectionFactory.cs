/*
 * Builds IDbConnection instances for the class factory. Create reads up to four string constructor
 * arguments: database major, database minor, driver assembly path and driver type name. It takes
 * each missing or non-string one from the config file, then hands all four to CreateExplicit. A
 * driver assembly and type that are both given win, and the connection is built by reflection.
 * Otherwise an Oracle major with minor "9" or "10" gets an OracleConnection. Failing that,
 * DbConnectionProvider is asked, and if it has no drivers an SoException is thrown.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Reflection;
using System.Security.Policy;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
    [ClassFactory(typeof(IDbConnection))]
    public class PrivateDbConnectionFactory : IPrivateFactory
    {
        public PrivateDbConnectionFactory()
        {
        }

        #region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Each argument is used by position only when its declared type is exactly string. For
            // example, types [string, int] take the major from the argument and the minor from
            // ConfigFile.
            string databaseMajor = constructorArgumentTypes.Length >= 1 && constructorArgumentTypes[0] == typeof(string) ? (string)constructorArguments[0] : ConfigFile.Data.Database.DatabaseMajor;
            string databaseMinor = constructorArgumentTypes.Length >= 2 && constructorArgumentTypes[1] == typeof(string) ? (string)constructorArguments[1] : ConfigFile.Data.Database.DatabaseMinor;
            string driverAssembly = constructorArgumentTypes.Length >= 3 && constructorArgumentTypes[2] == typeof(string) ? (string)constructorArguments[2] : ConfigFile.Data.Database.DynamicLoadedDataBaseDriver;
            string driverType = constructorArgumentTypes.Length >= 4 && constructorArgumentTypes[3] == typeof(string) ? (string)constructorArguments[3] : ConfigFile.Data.Database.DynamicLoadedConnectionType;

            return CreateExplicit(databaseMajor, databaseMinor, driverAssembly, driverType);
        }

        #endregion

        public static IDbConnection CreateExplicit(string databaseMajor, string databaseMinor, string driverAssembly, string driverType)
        {
            // Both the assembly and the type must be non-blank for the dynamic path. If only one
            // is set, the code falls through to the built-in choices.
            if (!String.IsNullOrWhiteSpace(driverAssembly) &&
                !String.IsNullOrWhiteSpace(driverType))
                return CreateDynamicallyLoadedDbDriverConnection(driverAssembly, driverType);

            if (DatabaseManagement.IsOracle(databaseMajor))
            {
                // Other Oracle minor versions do not return here and go on to
                // DbConnectionProvider.
                if (databaseMinor == "9" || databaseMinor == "10")
                    return new OracleConnection();
            }

            // Direct processing of connectionrdlDatabase
            if (DbConnectionProvider.MachineHasDrivers(databaseMajor, databaseMinor))
            {
                return DbConnectionProvider.CreateConnection(databaseMajor, databaseMinor);
            }

            throw new SoException(string.Format("{0}.{1} does not have drivers available on this machine, and no explicit drivers were specified in the config file", databaseMajor, databaseMinor), true);
        }

        [SoInject("Database")]
        internal class DriverInfo
        {
            /// <summary>
            /// Driver assembly that may already be set on the DriverInfo; when it is null, it is
            /// loaded from the path below.
            /// </summary>
            public Assembly DynamicDriver;
            public Evidence Evidence;
        }

        private static IDbConnection CreateDynamicallyLoadedDbDriverConnection(string driverAssembly, string driverType)
        {
            try
            {
                // ClassFactory creates DriverInfo, which lets values be injected into its fields
                // before they are checked below.
                var info = ClassFactory.Create<DriverInfo>(); // Use this to inject the evidence
                if (info.Evidence == null)
                {
                    info.Evidence = new Evidence(); // Inject an empty evidence if none is injected (plain ctor). Prevents using GetEntryAssembly()'s evidence.
                }
                if (info.DynamicDriver == null)
                {
                    info.DynamicDriver = Assembly.LoadFrom(driverAssembly); // Won't load twice, but perhaps inefficient
                }

                // Uses the public parameterless constructor; a type without one fails here.
                return (IDbConnection)info.DynamicDriver
                    .GetType(driverType)
                    .GetConstructor(Type.EmptyTypes)
                    .Invoke(null);
            }
            catch (BadImageFormatException ex)
            {
                // The Oracle hint is chosen from the configured driver path, matched
                // case-insensitively, not from the driverAssembly argument.
                bool isOracle = ConfigFile.Data.Database.DynamicLoadedDataBaseDriver.ToLowerInvariant().Contains("oracle");
                string msg = "Database driver .DLL format does not fit the current " + (Environment.Is64BitProcess ? "64-bit" : "32-bit") + " environment.";
                if (isOracle && Environment.Is64BitProcess)
                {
                    msg += " When using Oracle, drivers are 32- or 64-bit specific and must match your execution mode. The normal mode for CRM.Web and related applications is 32-bit, with 32-bit drivers, even on 64-bit environments";
                }

                // The BadImageFormatException is kept as the inner exception.
                throw new SoException("Unable to load database driver - " + msg, ex);
            }
            catch (SoClassFactoryException ex)
            {
                // Only factory errors are wrapped here; any other exception from loading or
                // invoking passes through unchanged.
                throw new SoException("Error instantiating dynamically loaded database driver", ex);
            }
        }
    }
}
