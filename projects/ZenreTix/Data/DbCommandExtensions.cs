using System;
using System.Data;

namespace ZenreTix.Data
{
    /// <summary>
    /// Helpers for raw provider commands.
    /// </summary>
    public static class DbCommandExtensions
    {
        /// <summary>
        /// Adds a parameter with the given name and value (DBNull for null) to the command.
        /// </summary>
        public static IDbDataParameter AddParameter(this IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return parameter;
        }
    }
}
