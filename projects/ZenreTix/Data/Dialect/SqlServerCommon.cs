using System;
using System.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Sql String dialect for Microsoft SQL Server (every version).
	/// </summary>
	public class SqlServerCommon : Dialect
	{
		internal SqlServerCommon()
		{
		}

		/// <summary>
		/// The default connection string for the database.
		/// </summary>
		public override string DefaultConnectionString
		{
			get { return "Server=[@Server];Database=[@Database];User ID=[@User];Password=[@Password]"; }
		}

		protected override string VarcharType
		{
			get { return "NVARCHAR"; }
		}

		protected override string ToSql(Hour arg)
		{
			return "DATEPART(hour, " + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected override string ToSql(Minute arg)
		{
			return "DATEPART(minute, " + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected override string ToSql(Second arg)
		{
			return "DATEPART(second, " + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected override string ToSql(DateAdd arg)
		{
			return "DATEADD(" + DateAdd.DatePartToString(arg.Part) + ", " + InvokeToSql(arg.LeftArg) + ", " + InvokeToSql(arg.RightArg) + ")";
		}

		protected override string ToSql(DateDiff arg)
		{
			return "DATEDIFF(" + DateDiff.DatePartToString(arg.Part) + ", " + InvokeToSql(arg.LeftArg) + ", " + InvokeToSql(arg.RightArg) + ")";
		}

		/// <summary>
		/// GREATEST is new in SQL Server 2022, so the largest value is taken from a table of the values.
		/// </summary>
		protected override string ToSql(Greatest arg)
		{
			Argument[] args = arg.Arguments != null && arg.Arguments.Length > 0 ? arg.Arguments : new[] { arg.Left, arg.Right };
			string values = string.Join(", ", Array.ConvertAll(args, a => "(" + InvokeToSql(a) + ")"));
			return "(SELECT MAX(V) FROM (VALUES " + values + ") AS G(V))";
		}

		protected override string ToSql(FieldTypeConvert arg)
		{
			if (arg == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName, true);

			string field = InvokeToSql(arg.Field);
			if (IsStringType(arg.ConvertFieldType))
				return "CAST(" + field + " AS " + VarcharType + "(" + (arg.ConvertLength > 0 ? arg.ConvertLength.ToString(CultureInfo.InvariantCulture) : "255") + "))";
			if (IsDateTimeType(arg.ConvertFieldType))
				return "CAST(" + field + " AS DATETIME)";
			if (arg.ConvertFieldType == FieldDataType.Double || arg.ConvertFieldType == FieldDataType.Float || arg.ConvertFieldType == FieldDataType.Real)
				return "CAST(" + field + " AS FLOAT)";
			return "CAST(" + field + " AS INT)";
		}

		/// <summary>
		/// Style 120 gives yyyy-mm-dd hh:mi:ss, of which the first ten characters are the date.
		/// </summary>
		protected override string DateToVarchar(string innerValue)
		{
			return "CONVERT(NVARCHAR(10), " + innerValue + ", 120)";
		}

		/// <summary>
		/// Style 108 gives hh:mi:ss.
		/// </summary>
		protected override string TimeToVarchar(string innerValue)
		{
			return "CONVERT(NVARCHAR(8), " + innerValue + ", 108)";
		}
	}
}
