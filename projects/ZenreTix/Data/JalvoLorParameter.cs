using System;
using System.Collections;
using System.Data;

using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

using Microsoft.Data.SqlClient;


namespace ZenreTix.Data
{
    /// <summary>
    /// The JalvoLorParameter base class.
    /// </summary>
    public class JalvoLorParameter
    {
        protected ArrayList _parameterCollection;
        protected string _sql = "";

        /// <summary>
        /// Constructs a new JalvoLorParameter object.
        /// </summary>
        internal JalvoLorParameter()
        {
        }

        /// <summary>
        /// Constructs a new JalvoLorParameter object.
        /// </summary>
        internal JalvoLorParameter(string sql, ArrayList parameterCollection)
        {
            // The collection is kept by reference, not copied, so later additions through
            // ParameterCollection are visible to the caller's list too.
            _sql = sql;
            _parameterCollection = parameterCollection;

            // A null collection is replaced by an empty list so callers can add parameters without
            // a null check.
            if (parameterCollection == null)
            {
                _parameterCollection = new ArrayList();
            }
        }

        /// <summary>
        /// Sql to execute on the server.
        /// </summary>
        internal string Sql
        {
            get { return this._sql; }
            set { this._sql = value; }
        }

        /// <summary>
        /// Arraylist with all the parameters used in the query.
        /// </summary>
        internal ArrayList ParameterCollection
        {
            get { return _parameterCollection; }
            // The setter accepts null, which would undo the empty-list guarantee the constructor
            // gives.
            set { _parameterCollection = value; }
        }
        /// <summary>
        /// Creates a parameter to use in an insert or update query.
        /// </summary>
        /// <param name="parameterName">
        /// Name of the parameter. 
        /// </param>
        /// <param name="fieldDataType">
        /// Type of the parameter.
        /// </param>
        /// <returns>
        /// An IDataParameter containing the created parameter.
        /// </returns>
        protected internal virtual IDbDataParameter CreateParameter(string parameterName, FieldDataType fieldDataType)
        {
            // Only these four field types map to a SqlDbType; any other type throws rather than
            // guessing a database type.
            switch (fieldDataType)
            {
                case FieldDataType.Int:
                    return new SqlParameter(parameterName, SqlDbType.Int);

                case FieldDataType.Double:
                    return new SqlParameter(parameterName, SqlDbType.Float);

                case FieldDataType.Short:
                    return new SqlParameter(parameterName, SqlDbType.SmallInt);

                case FieldDataType.String:
                    // VarChar is non-Unicode, so strings bound here are sent as single-byte text,
                    // not nvarchar.
                    return new SqlParameter(parameterName, SqlDbType.VarChar);

                default:
                    throw new SoException("Unexpected datatype for CreateParamter; " + fieldDataType.ToString(), true);
            }
        }

        /// <summary>
        /// Normally not usefull because the value is inherited from context in query template.
        /// </summary>
        protected internal virtual IDbDataParameter CreateParameter(string parameterName, object value)
        {
            // The SqlDbType is inferred from the runtime type of value, so a null value gives no
            // type information.
            return new SqlParameter(parameterName, value);
        }
    }
}
