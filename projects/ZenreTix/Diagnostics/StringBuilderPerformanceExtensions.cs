/*
 * Plain data holders describing an executed SQL command and its parameters: the text, origin,
 * timing, affected row count and exception message, plus each parameter's name, type and value.
 */
using System;

namespace ZenreTix.Diagnostics
{
    public class SqlCommandParameterInfo
    {
        public string Name { get; set; }
        public string DbType { get; set; }
        public object Value { get; set; }
    }
    public class SqlCommandInfo
    {
        public string CommandText { get; set; }
        public string Comment { get; set; }
        public string Origin { get; set; }
        public string SqlType { get; set; }
        public TimeSpan ExecutionTime { get; set; }
        public int RowsAffected { get; set; }
        public SqlCommandParameterInfo[] Parameters { get; set; }
        public string ExecptionMessage { get; set; }
    }
}
