/*
 * Turns query objects into MySQL text. Table and column names are upper-cased inside backquotes,
 * and tables get the current TablePrefix. Each column seen is registered in _tables, so an alias
 * can be looked up for it and for later joins. A parameter becomes a numbered @P placeholder on
 * the command, or is written inline as a converted literal. Date and time values pass through the
 * wrapping hook, and the DATE() and TIME() overrides supply its wrappers.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Sql String dialect for MySQL.
	/// </summary>
	public class MySqlCommon : Dialect
	{
		/// <summary>
		/// Constructs the MySqlCommon object.
		/// </summary>
		public MySqlCommon()
			: base()
		{
		}

		public override string DefaultConnectionString
		{
			get
			{
				// There is no default, so any read of this property throws and the connection
				// string must come from configuration.
				throw new ZenreTix.Exceptions.SoException("Connection string is required in the database!", true);
			}
		}

		/// <summary>
		/// Names are upper-cased inside backquotes, as the tables and fields below.
		/// </summary>
		protected override string QuoteName(string name)
		{
			return "`" + name.ToUpper() + "`";
		}

		/// <summary>
		/// Outputs the Sql that represents a TableInfo object.
		/// </summary>
		/// <param name="tableInfo">The object to output SQL for.</param>
		/// <returns>SQL transformation of TableInfo</returns>
		protected override String ToSql(TableInfo tableInfo)
		{
			// A table with a definition uses the definition's database name; for example
			// TablePrefix "crm" and DbName "contact" give crm.`CONTACT`.
			if (tableInfo.Definition != null)
				return QuadaDor.GetCurrent().TablePrefix + ".`" + tableInfo.Definition.DbName.ToUpper() + "`";
			return QuadaDor.GetCurrent().TablePrefix + ".`" + tableInfo.DbName.ToUpper() + "`";
		}

		protected override string ToSql(FieldInfo arg)
		{
			if (arg != null)
			{
				String columnName = String.Empty;

				if (arg.Definition != null)
					columnName = "`" + arg.Definition.DbName.ToUpper() + "`";
				else
					columnName = "`" + arg.Name.ToUpper() + "`";

				// Registers the owning table first, so GetAlias below and later joins can find an
				// alias for it.
				this._tables.Add(arg.Parent);

				String conversion = String.Empty;

				if (CheckForAlias())
					conversion = _tables.GetAlias(arg.Parent) + "." + columnName;
				else
					conversion = columnName;

				return HandleDateAndTimeWrapping(conversion, arg.DataType);
			}
			else
			{
				return null;
			}
		}

		protected override string ToSql(InnerJoin arg)
		{
			// Only comparisons with a column on both sides are accepted. A null join or any other
			// comparison shape throws. The joined table is taken from the right-hand column.
			if (arg != null && ((arg.Compare.Right.GetType().IsFieldInfo() && arg.Compare.Left.GetType().IsFieldInfo())))
			{
				TableInfo table = ((FieldInfo)arg.Compare.Right).Parent;

				return " INNER JOIN " + ToSql(table) + " " + _tables.GetAlias(table) +
					" ON (" + InvokeToSql(arg.Compare) + (arg.Restriction != null ? " AND " + InvokeToSql(arg.Restriction) : "") + ")";
			}
			else
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName + ".ToSql( InnerJoin arg ).", true);
		}

		protected override String ToSql(Parameter arg)
		{
			if (arg != null)
			{
				// Names come from the current collection count, so the first new parameter becomes
				// @P0 and the next @P1. A parameter already in the collection keeps its name and
				// is not added again.
				if (_state.DoUseParameters && arg.UseSqlParameter)
				{
					if (!_cmd.ParameterCollection.Contains(arg))
					{
						arg.ParameterName = "@P" + _cmd.ParameterCollection.Count;
						arg.ParameterNameInSql = arg.ParameterName;
						arg.Value = ConvertToDbParameterType(arg.Value, arg.DataType);
						_cmd.ParameterCollection.Add(arg);
					}
					
					return HandleDateAndTimeWrapping(arg.ParameterNameInSql, arg.DataType);
				}
				else
				{
					// Inline enum values are written as their Int16 number, without the date and
					// time wrapping that other inline values get.
					if (arg.Value != null && arg.Value.GetType().IsEnum)
						return ConvertToDbType(Convert.ToInt16(arg.Value), arg.DataType);

					else
						return HandleDateAndTimeWrapping(ConvertToDbType(arg.Value, arg.DataType), arg.DataType);
				}
			}
			else
				throw new SoIllegalOperationException("The Parameter cannot be null! Source: " + GetType().FullName + ".ToSql( Parameter arg ).");
		}
		protected override string DateToVarchar(string innerValue)
		{
			return "DATE(" + innerValue + ")";
		}
		protected override string TimeToVarchar(string innerValue)
		{
			return "TIME(" + innerValue + ")";
		}
	}

}
