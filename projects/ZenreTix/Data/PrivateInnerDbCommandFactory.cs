using System;
using System.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
    [ClassFactory(typeof(IDbCommand))]
    public class PrivateInnerDbCommandFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // value at index 0 is the parent connection of type IDbConnection
            if ((constructorArgumentTypes.Length >= 1) && (typeof(IDbConnection).IsAssignableFrom(constructorArgumentTypes[0])))
            {
                IDbConnection parentConnection = (IDbConnection)constructorArguments[0];

                // The command comes from the connection itself, so it matches that provider.
                IDbCommand dbCommand = parentConnection.CreateCommand();
                if (dbCommand == null)
                {
                    throw new SoException("Failed to create inner command for SoCommand using IDbConnection of type '" + parentConnection.GetType().FullName + "'.", true);
                }
                return dbCommand;
            }
            return null; // I have no oppinion about the given type, so let someone else handle it
        }
        #endregion
    }
}
