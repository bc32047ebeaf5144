using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.Sql;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// How the values of an encoded integer array are matched: any of them (Or) or all of them (And).
	/// </summary>
	public enum EncodedArraySearchType
	{
		Or,
		And
	}

	/// <summary>
	/// Base of the SQL dialects. It turns the query objects of ZenreTix.Data.SQL into SQL text with
	/// parameters, and reads values back for the database it speaks for. Every query element has
	/// its own ToSql overload; InvokeToSql picks the overload that fits the element's runtime type,
	/// so a dialect only overrides the overloads where its database differs.
	/// </summary>
	/// <remarks>
	/// The default SQL is the common ANSI form: tables as prefix."TABLE", columns as T0."COLUMN",
	/// joins written out as INNER/LEFT OUTER/RIGHT OUTER JOIN and parameters named @P0, @P1 and so on.
	/// A dialect instance keeps state while it builds one command, so it is not shared between threads.
	/// </remarks>
	public abstract class Dialect
	{
		/// <summary>
		/// What a dialect knows while it writes one command.
		/// </summary>
		public class DialectState
		{
			/// <summary>Values go out as bound parameters rather than literals.</summary>
			public bool DoUseParameters { get; set; } = true;
			public bool IsUnion { get; set; }
			public SqlType CurrentSqlType { get; set; } = SqlType.IsNoType;
			internal SqlSection CurrentSqlSection { get; set; } = SqlSection.None;
			/// <summary>Set around a case-insensitive comparison, so string values are bound upper-cased.</summary>
			public bool DoConvertParameterValueToUpperCase { get; set; }
		}

		/// <summary>
		/// Oracle 8 writes outer joins as sub-selects; a sub-select shares the parameters of its parent.
		/// </summary>
		public class OracleState : DialectState
		{
			public bool IsSubSelect { get; set; }
		}

		private static readonly ConcurrentDictionary<Type, System.Reflection.MethodInfo> _toSqlMethods = new ConcurrentDictionary<Type, System.Reflection.MethodInfo>();

		protected DialectState _state;
		protected SqlCommand _cmd;
		protected TableInfoCollection _tables = new TableInfoCollection();
		protected ArrayList _returnDBFields = new ArrayList();
		protected HashSet<string> _usedAliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private ReturnFieldsIndexer _returnFieldsIndexer;

		protected Dialect()
		{
			_state = new DialectState();
		}

		#region Properties

		protected internal DialectState State
		{
			get { return _state; }
		}

		protected TableInfoCollection Tables
		{
			get { return _tables; }
		}

		/// <summary>
		/// The kind of command being written.
		/// </summary>
		protected SqlType CurrentSqlType { get; set; } = SqlType.IsNoType;

		/// <summary>
		/// Maps the columns of the last select this dialect wrote to their arguments, so that a reader
		/// can find a field's column and type.
		/// </summary>
		public ReturnFieldsIndexer ReturnFieldsIndexer
		{
			get { return _returnFieldsIndexer; }
		}

		/// <summary>
		/// The connection string used when the configuration gives none. Placeholders [@Server],
		/// [@Database], [@User] and [@Password] are filled in by SoConnection.
		/// </summary>
		public abstract string DefaultConnectionString { get; }

		/// <summary>
		/// True when the database compares strings case-sensitively, so comparisons are upper-cased.
		/// </summary>
		protected virtual bool CaseSensitiveDatabase
		{
			get { return false; }
		}

		protected virtual bool HasAliasOnDelete
		{
			get { return false; }
		}

		protected virtual bool HasAliasOnInsert
		{
			get { return false; }
		}

		protected virtual bool HasAliasOnUpdate
		{
			get { return false; }
		}

		/// <summary>
		/// When true, ORDER BY does not upper-case string columns (a DISTINCT select may only order on
		/// the columns it returns).
		/// </summary>
		protected virtual bool BlockUpperInOrderBy
		{
			get { return false; }
		}

		/// <summary>
		/// Name of the variable length string type in CAST expressions.
		/// </summary>
		protected virtual string VarcharType
		{
			get { return "VARCHAR"; }
		}

		#endregion

		#region Command generation

		/// <summary>
		/// Generates the SQL of a command together with the parameters it binds.
		/// </summary>
		public virtual JalvoLorParameter GenerateSql(SqlCommand cmd)
		{
			if (cmd == null)
				return null;

			_cmd = cmd;
			if (!_state.IsUnion)
				_cmd.ParameterCollection.Clear();
			CurrentSqlType = cmd.SqlType;
			_state.CurrentSqlType = CurrentSqlType;

			string sql;
			switch (CurrentSqlType)
			{
				case SqlType.IsSelect:
					sql = SelectSql((PrivateSelect)cmd);
					break;
				case SqlType.IsInsert:
					sql = InsertSql((PrivateSave)cmd);
					break;
				case SqlType.IsUpdate:
					sql = UpdateSql((PrivateSave)cmd);
					break;
				case SqlType.IsDelete:
					sql = DeleteSql((PrivateSave)cmd);
					break;
				case SqlType.IsRaw:
					sql = RawSql((RawSqlCommand)cmd);
					break;
				case SqlType.IsUnion:
					_state.IsUnion = true;
					try
					{
						sql = UnionSql((TableExpression)cmd);
					}
					finally
					{
						_state.IsUnion = false;
					}
					break;
				case SqlType.IsIntersect:
					sql = TableExpressionSql((TableExpression)cmd, " INTERSECT ");
					break;
				case SqlType.IsDifference:
					sql = DifferenceSql((TableExpression)cmd);
					break;
				case SqlType.IsInsertFromSelect:
					sql = InsertFromSelectSql((InsertFromSelect)cmd);
					break;
				default:
					throw new SoIllegalOperationException("The sql-type you requested is illegal! Source: " + GetType().ToString());
			}

			return new JalvoLorParameter(sql, _cmd.ParameterCollection);
		}

		/// <summary>
		/// Starts a fresh statement: forgets the tables, aliases and return fields of the last one.
		/// </summary>
		private void ResetStatement()
		{
			_tables = new TableInfoCollection();
			_returnDBFields = new ArrayList();
			_usedAliases.Clear();
		}

		/// <summary>
		/// Writes a SELECT: return fields, FROM with the joins, WHERE, GROUP BY and ORDER BY.
		/// </summary>
		protected virtual string SelectSql(PrivateSelect cmd)
		{
			if (cmd == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName + ".SelectSql( PrivateSelect cmd ).", true);

			ResetStatement();
			cmd.ValidateCommand();
			_returnFieldsIndexer = new ReturnFieldsIndexer(cmd.InternalReturnFields, cmd.InternalReturnFields.Count);

			StringBuilder sb = new StringBuilder("SELECT ");
			if (cmd.IsDistinct && CheckForDistinct(cmd))
				sb.Append("DISTINCT ");
			sb.Append(ToSqlField(cmd.InternalReturnFields));

			// Restriction and joins are written before FROM, since writing them registers their tables.
			string restriction = string.Empty;
			if (cmd.InternalRestriction != null)
			{
				_state.CurrentSqlSection = SqlSection.Restriction;
				restriction = InvokeToSql(cmd.InternalRestriction);
				_state.CurrentSqlSection = SqlSection.None;
			}

			string joins = string.Empty;
			List<TableInfo> joinedTables = new List<TableInfo>();
			if (cmd.InternalJoinRestriction != null && cmd.InternalJoinRestriction.GetNumberOfItems() > 0)
			{
				foreach (JoinCompare join in cmd.InternalJoinRestriction.Joins)
				{
					FieldInfo right = join.Compare.Right as FieldInfo;
					if (right != null)
						joinedTables.Add(right.Parent);
				}
				_state.CurrentSqlSection = SqlSection.Join;
				joins = ParseJoinClause(cmd.InternalJoinRestriction);
				_state.CurrentSqlSection = SqlSection.None;
			}

			string groupBy = cmd.InternalGroupBy != null && cmd.InternalGroupBy.GetNumberOfItems() > 0 ? InvokeToSql(cmd.InternalGroupBy) : string.Empty;
			string orderBy = cmd.InternalOrderBy != null && cmd.InternalOrderBy.Count > 0 ? InvokeToSql(cmd.InternalOrderBy) : string.Empty;

			sb.Append(" FROM");
			sb.Append(ToSqlFrom(joinedTables, joins.Length > 0));
			sb.Append(joins);
			if (restriction.Length > 0)
			{
				sb.Append(" WHERE ");
				sb.Append(restriction);
			}
			sb.Append(groupBy);
			sb.Append(orderBy);
			return sb.ToString();
		}

		/// <summary>
		/// The tables of the statement, each with its alias, separated by commas.
		/// </summary>
		protected virtual string ToSqlFrom()
		{
			return ToSqlFrom(new List<TableInfo>(), false);
		}

		/// <summary>
		/// The tables that are not brought in by a join, in the order they were first used. With
		/// joins following, several such tables are CROSS JOINed so the joins bind to all of them.
		/// </summary>
		private string ToSqlFrom(List<TableInfo> joinedTables, bool joinsFollow)
		{
			List<TableInfo> tables = new List<TableInfo>();
			foreach (DictionaryEntry entry in _tables)
			{
				TableInfo table = (TableInfo)entry.Key;
				if (!joinedTables.Contains(table))
					tables.Add(table);
			}
			tables.Sort((a, b) => AliasNumber(_tables.GetAlias(a)).CompareTo(AliasNumber(_tables.GetAlias(b))));

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < tables.Count; i++)
			{
				if (i > 0)
					sb.Append(joinsFollow ? " CROSS JOIN" : ",");
				sb.Append(" ");
				sb.Append(ToSql(tables[i]));
				sb.Append(" ");
				sb.Append(_tables.GetAlias(tables[i]));
			}
			return sb.ToString();
		}

		private static int AliasNumber(string alias)
		{
			int number;
			return int.TryParse(alias.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : int.MaxValue;
		}

		/// <summary>
		/// The return fields of a select, each followed by its alias if it has one.
		/// </summary>
		protected virtual string ToSqlField(ReturnFieldsCollection arg)
		{
			StringBuilder sb = new StringBuilder();
			if (arg != null)
			{
				_state.CurrentSqlSection = SqlSection.None;
				for (int i = 0; i < arg.Count; i++)
				{
					if (i > 0)
						sb.Append(", ");
					Argument field = arg[i];
					_returnDBFields.Add(field);
					sb.Append(InvokeToSql(field));
					if (field.Alias != null && !string.IsNullOrEmpty(field.Alias.Name))
					{
						sb.Append(" AS ");
						sb.Append(field.Alias.Name);
						_usedAliases.Add(field.Alias.Name);
					}
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// The return fields as Oracle 8 lists them; other dialects use the ReturnFieldsCollection form.
		/// </summary>
		protected virtual string ToSqlField(FieldInfoCollection arg)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; arg != null && i < arg.GetNumberOfItems(); i++)
			{
				if (i > 0)
					sb.Append(", ");
				sb.Append(InvokeToSql(arg[i]));
			}
			return sb.ToString();
		}

		/// <summary>
		/// The join clauses of a select, one after the other.
		/// </summary>
		protected virtual string ParseJoinClause(JoinRestriction res)
		{
			if (res == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName + ".ParseJoinClause res ).", true);

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < res.GetNumberOfItems(); i++)
				sb.Append(InvokeToSql(res[i]));
			return sb.ToString();
		}

		/// <summary>
		/// Writes an INSERT of the field values of the command.
		/// </summary>
		protected virtual string InsertSql(PrivateSave cmd)
		{
			ResetStatement();
			TableInfo table = GetSaveTable(cmd);
			_tables.Add(table);

			StringBuilder columns = new StringBuilder();
			StringBuilder values = new StringBuilder();
			bool first = true;
			foreach (FieldInfo field in cmd.InternalFieldValuePairs.FieldInfos)
			{
				if (!first)
				{
					columns.Append(", ");
					values.Append(", ");
				}
				first = false;
				_state.CurrentSqlSection = SqlSection.None;
				columns.Append(InvokeToSql(field));
				_state.CurrentSqlSection = SqlSection.Values;
				values.Append(InvokeToSql(cmd.InternalFieldValuePairs[field]));
			}
			_state.CurrentSqlSection = SqlSection.None;

			return "INSERT INTO " + ToSql(table) + (HasAliasOnInsert ? " " + _tables.GetAlias(table) : string.Empty) +
				" (" + columns + ") VALUES (" + values + ")";
		}

		/// <summary>
		/// Writes an UPDATE of the field values of the row with the command's primary key.
		/// </summary>
		protected virtual string UpdateSql(PrivateSave cmd)
		{
			ResetStatement();
			TableInfo table = GetSaveTable(cmd);
			_tables.Add(table);

			StringBuilder sb = new StringBuilder("UPDATE ");
			sb.Append(ToSql(table));
			if (HasAliasOnUpdate)
			{
				sb.Append(" ");
				sb.Append(_tables.GetAlias(table));
			}
			sb.Append(" SET ");

			bool first = true;
			foreach (FieldInfo field in cmd.InternalFieldValuePairs.FieldInfos)
			{
				if (!first)
					sb.Append(", ");
				first = false;
				_state.CurrentSqlSection = SqlSection.None;
				sb.Append(InvokeToSql(field));
				sb.Append(" = ");
				_state.CurrentSqlSection = SqlSection.Values;
				sb.Append(InvokeToSql(cmd.InternalFieldValuePairs[field]));
			}

			_state.CurrentSqlSection = SqlSection.Restriction;
			sb.Append(" WHERE ");
			sb.Append(InvokeToSql(cmd.InternalPrimaryKey));
			sb.Append(" = ");
			sb.Append(InvokeToSql(cmd.InternalPrimaryKeyValue));
			Update update = cmd as Update;
			if (update != null && update.AdditionalRestriction != null)
			{
				sb.Append(" AND ");
				sb.Append(InvokeToSql(update.AdditionalRestriction));
			}
			_state.CurrentSqlSection = SqlSection.None;
			return sb.ToString();
		}

		/// <summary>
		/// Writes a DELETE of the row with the command's primary key.
		/// </summary>
		protected virtual string DeleteSql(PrivateSave cmd)
		{
			ResetStatement();
			TableInfo table = GetSaveTable(cmd);
			_tables.Add(table);

			_state.CurrentSqlSection = SqlSection.Restriction;
			string where = InvokeToSql(cmd.InternalPrimaryKey) + " = " + InvokeToSql(cmd.InternalPrimaryKeyValue);
			_state.CurrentSqlSection = SqlSection.None;

			if (HasAliasOnDelete)
				return "DELETE " + _tables.GetAlias(table) + " FROM " + ToSql(table) + " " + _tables.GetAlias(table) + " WHERE " + where;
			return "DELETE FROM " + ToSql(table) + " WHERE " + where;
		}

		/// <summary>
		/// Writes an INSERT of the rows the command's select returns, into the mapped target fields.
		/// </summary>
		protected virtual string InsertFromSelectSql(InsertFromSelect cmd)
		{
			ResetStatement();
			StringBuilder columns = new StringBuilder();
			for (int i = 0; i < cmd.TargetFields.Count; i++)
			{
				if (i > 0)
					columns.Append(", ");
				FieldInfo target = cmd.TargetFields[i];
				columns.Append(QuoteName(target.Definition != null ? target.Definition.DbName : target.Name));
			}
			return "INSERT INTO " + ToSql(cmd.TargetTable) + " (" + columns + ") " + SubSelectSql(cmd.Select);
		}

		private static TableInfo GetSaveTable(PrivateSave cmd)
		{
			if (cmd.SqlType != SqlType.IsInsert)
				return cmd.InternalPrimaryKey.Parent;
			foreach (FieldInfo field in cmd.InternalFieldValuePairs.FieldInfos)
				return field.Parent;
			throw new SoIllegalOperationException("An insert needs at least one field value");
		}

		/// <summary>
		/// Raw SQL goes out as it was written.
		/// </summary>
		private protected virtual string RawSql(RawSqlCommand cmd)
		{
			return cmd.CommandText;
		}

		/// <summary>
		/// Writes the selects of a union, each in its own parentheses, followed by the union's ORDER BY.
		/// </summary>
		protected virtual string UnionSql(TableExpression cmd)
		{
			return TableExpressionSql(cmd, " UNION ");
		}

		protected virtual string DifferenceSql(TableExpression cmd)
		{
			return TableExpressionSql(cmd, " EXCEPT ");
		}

		/// <summary>
		/// Lets a dialect fix the selects of a union before they are written.
		/// </summary>
		protected virtual void PreParseUnion(TableExpression cmd)
		{
		}

		private string TableExpressionSql(TableExpression cmd, string setOperator)
		{
			PreParseUnion(cmd);
			StringBuilder sb = new StringBuilder();
			ReturnFieldsIndexer firstIndexer = null;
			for (int i = 0; i < cmd.TableExp.Count; i++)
			{
				if (i > 0)
					sb.Append(setOperator);
				sb.Append("(");
				sb.Append(SubSelectSql(cmd.TableExp[i]));
				sb.Append(")");
				if (i == 0)
					firstIndexer = _returnFieldsIndexer;
			}
			_returnFieldsIndexer = firstIndexer;

			// The order of a table expression names the columns by their aliases.
			if (cmd.TableExpOrderBy != null && cmd.TableExpOrderBy.Count > 0)
			{
				StringBuilder order = new StringBuilder(" ORDER BY ");
				bool first = true;
				foreach (Argument sortArg in cmd.TableExpOrderBy.Argument)
				{
					if (!first)
						order.Append(", ");
					first = false;
					if (sortArg.Alias != null && !string.IsNullOrEmpty(sortArg.Alias.Name))
						order.Append(sortArg.Alias.Name);
					else if (sortArg is Parameter)
						order.Append(((Parameter)sortArg).Value.ToString());
					else
						order.Append((cmd.TableExp[0].ReturnFields.GetReturnFieldList().IndexOf(sortArg) + 1).ToString(CultureInfo.InvariantCulture));
					order.Append(ToSqlSortOrder(cmd.TableExpOrderBy.SortOrder[sortArg]));
				}
				sb.Append(order);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Writes a select inside another statement; the outer statement keeps its tables and aliases.
		/// </summary>
		protected string SubSelectSql(PrivateSelect select)
		{
			TableInfoCollection tables = _tables;
			ArrayList returnFields = _returnDBFields;
			HashSet<string> aliases = new HashSet<string>(_usedAliases, StringComparer.OrdinalIgnoreCase);
			SqlSection section = _state.CurrentSqlSection;
			try
			{
				return SelectSql(select);
			}
			finally
			{
				_tables = tables;
				_returnDBFields = returnFields;
				_usedAliases = aliases;
				_state.CurrentSqlSection = section;
			}
		}

		#endregion

		#region Dispatch

		/// <summary>
		/// Writes any query element through the ToSql overload for its runtime type, or the closest
		/// base type that has one.
		/// </summary>
		protected string InvokeToSql(object arg)
		{
			if (arg == null)
				throw new SoIllegalOperationException("Cannot generate SQL for a null element. Source: " + GetType().FullName);

			System.Reflection.MethodInfo method = _toSqlMethods.GetOrAdd(arg.GetType(), FindToSql);
			if (method == null)
				throw new SoNotSupportedException("There is no SQL for elements of type " + arg.GetType().FullName + " in " + GetType().FullName);
			try
			{
				return (string)method.Invoke(this, new[] { arg });
			}
			catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		private static System.Reflection.MethodInfo FindToSql(Type type)
		{
			System.Reflection.MethodInfo[] methods = typeof(Dialect).GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
				.Where(m => m.Name == "ToSql" && m.GetParameters().Length == 1)
				.ToArray();
			for (Type t = type; t != null; t = t.BaseType)
			{
				System.Reflection.MethodInfo method = methods.FirstOrDefault(m => m.GetParameters()[0].ParameterType == t);
				if (method != null)
					return method;
			}
			return null;
		}

		/// <summary>
		/// Whether columns are written with their table alias in the current command.
		/// </summary>
		protected bool CheckForAlias()
		{
			switch (_state.CurrentSqlType)
			{
				case SqlType.IsInsert:
					return HasAliasOnInsert;
				case SqlType.IsUpdate:
					return HasAliasOnUpdate;
				case SqlType.IsDelete:
					return HasAliasOnDelete;
				default:
					return true;
			}
		}

		/// <summary>
		/// Quotes an identifier for this database.
		/// </summary>
		protected virtual string QuoteName(string name)
		{
			return "\"" + name.ToUpper() + "\"";
		}

		#endregion

		#region Tables, fields and values

		/// <summary>
		/// A table: the table prefix followed by the table's name in the database.
		/// </summary>
		protected virtual string ToSql(TableInfo tableInfo)
		{
			string name = tableInfo.Definition != null ? tableInfo.Definition.DbName : tableInfo.DbName;
			return QuadaDor.GetCurrent().TablePrefix + "." + QuoteName(name);
		}

		/// <summary>
		/// A column, with the alias of its table where the command uses aliases.
		/// </summary>
		protected virtual string ToSql(FieldInfo arg)
		{
			if (arg == null)
				return null;

			string column = QuoteName(arg.Definition != null ? arg.Definition.DbName : arg.Name);
			_tables.Add(arg.Parent);
			string sql = CheckForAlias() ? _tables.GetAlias(arg.Parent) + "." + column : column;
			return HandleDateAndTimeWrapping(sql, arg.DataType);
		}

		/// <summary>
		/// A value: a bound parameter (@P0, @P1 ...) or, when parameters are off, a literal.
		/// </summary>
		protected virtual string ToSql(Parameter arg)
		{
			if (arg == null)
				throw new SoIllegalOperationException("The Parameter cannot be null! Source: " + GetType().FullName + ".ToSql( Parameter arg ).");

			if (_state.DoUseParameters && arg.UseSqlParameter)
			{
				if (!_cmd.ParameterCollection.Contains(arg))
				{
					arg.ParameterName = "@P" + _cmd.ParameterCollection.Count.ToString(CultureInfo.InvariantCulture);
					arg.ParameterNameInSql = arg.ParameterName;
					arg.Value = ConvertToDbParameterType(arg.Value, arg.DataType);
					if (_state.DoConvertParameterValueToUpperCase && arg.Value is string)
						arg.Value = ((string)arg.Value).ToUpper();
					_cmd.ParameterCollection.Add(arg);
				}
				return HandleDateAndTimeWrapping(arg.ParameterNameInSql, arg.DataType);
			}

			if (arg.Value != null && arg.Value.GetType().IsEnum)
				return ConvertToDbType(Convert.ToInt16(arg.Value), arg.DataType);
			return HandleDateAndTimeWrapping(ConvertToDbType(arg.Value, arg.DataType), arg.DataType);
		}

		/// <summary>
		/// Lets a dialect wrap date and time values; the default leaves them as they are.
		/// </summary>
		protected virtual string HandleDateAndTimeWrapping(string sql, FieldDataType dataType)
		{
			return sql;
		}

		/// <summary>
		/// The date part of a date/time value as text (YYYY-MM-DD).
		/// </summary>
		protected virtual string DateToVarchar(string innerValue)
		{
			return "CAST(" + innerValue + " AS DATE)";
		}

		/// <summary>
		/// The time part of a date/time value as text (HH:MM:SS).
		/// </summary>
		protected virtual string TimeToVarchar(string innerValue)
		{
			return "CAST(" + innerValue + " AS TIME)";
		}

		protected virtual string ToSql(FieldTypeConvert arg)
		{
			if (arg == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName, true);

			string field = InvokeToSql(arg.Field);
			if (IsStringType(arg.ConvertFieldType))
			{
				if (IsDateTimeArgument(arg.Field))
					return "CONCAT(" + DateToVarchar(field) + ", ' ', " + TimeToVarchar(field) + ")";
				return "CAST(" + field + " AS CHAR(" + (arg.ConvertLength > 0 ? arg.ConvertLength : 255).ToString(CultureInfo.InvariantCulture) + "))";
			}
			if (IsDateTimeType(arg.ConvertFieldType))
				return "CAST(" + field + " AS DATETIME)";
			if (arg.ConvertFieldType == FieldDataType.Double || arg.ConvertFieldType == FieldDataType.Float || arg.ConvertFieldType == FieldDataType.Real)
				return "CAST(" + field + " AS DOUBLE)";
			return "CAST(" + field + " AS SIGNED)";
		}

		#endregion

		#region Restrictions

		protected virtual string ToSql(And arg)
		{
			return "(" + InvokeToSql(arg.Left) + " AND " + InvokeToSql(arg.Right) + ")";
		}

		protected virtual string ToSql(Or arg)
		{
			return "(" + InvokeToSql(arg.Left) + " OR " + InvokeToSql(arg.Right) + ")";
		}

		protected virtual string ToSql(Equal arg)
		{
			if (arg == null || arg.Left == null || arg.Right == null)
				return null;
			if (IsNullParameter(arg.Right))
				return InvokeToSql(arg.Left) + " IS NULL";
			return ToSqlUpperIfNeeded(arg.Left, arg.Right) + " = " + ToSqlUpperIfNeeded(arg.Right, arg.Left);
		}

		protected virtual string ToSql(UnEqual arg)
		{
			if (arg == null || arg.Left == null || arg.Right == null)
				return null;
			if (IsNullParameter(arg.Right))
				return InvokeToSql(arg.Left) + " IS NOT NULL";
			return ToSqlUpperIfNeeded(arg.Left, arg.Right) + " <> " + ToSqlUpperIfNeeded(arg.Right, arg.Left);
		}

		protected virtual string ToSql(LessThan arg)
		{
			return InvokeToSql(arg.Left) + " < " + InvokeToSql(arg.Right);
		}

		protected virtual string ToSql(LessThanOrEqual arg)
		{
			return InvokeToSql(arg.Left) + " <= " + InvokeToSql(arg.Right);
		}

		protected virtual string ToSql(GreaterThan arg)
		{
			return InvokeToSql(arg.Left) + " > " + InvokeToSql(arg.Right);
		}

		protected virtual string ToSql(GreaterThanOrEqual arg)
		{
			return InvokeToSql(arg.Left) + " >= " + InvokeToSql(arg.Right);
		}

		protected virtual string ToSql(Like arg)
		{
			if (arg == null || arg.Left == null || arg.Right == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName, true);
			return ToSqlUpperIfNeeded(arg.Left, arg.Right) + " LIKE " + ToSqlUpperIfNeeded(arg.Right, arg.Left);
		}

		protected virtual string ToSql(NotLike arg)
		{
			if (arg == null || arg.Left == null || arg.Right == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName, true);
			return ToSqlUpperIfNeeded(arg.Left, arg.Right) + " NOT LIKE " + ToSqlUpperIfNeeded(arg.Right, arg.Left);
		}

		protected virtual string ToSql(HasFlag arg)
		{
			return "(" + InvokeToSql(arg.Left) + " & " + InvokeToSql(arg.Right) + ") <> 0";
		}

		protected virtual string ToSql(HasNoFlag arg)
		{
			return "(" + InvokeToSql(arg.Left) + " & " + InvokeToSql(arg.Right) + ") = 0";
		}

		protected virtual string ToSql(In arg)
		{
			if (arg == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName + ".ToSql( In arg ).", true);
			FieldInfo field = arg.Left as FieldInfo;
			if (field != null && IsIntegerArrayField(field))
				return EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.Or);
			if (arg.Right.Length == 0)
				return "1 = 0";
			return InvokeToSql(arg.Left) + " IN (" + JoinSql(arg.Right) + ")";
		}

		protected virtual string ToSql(NotIn arg)
		{
			if (arg == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName + ".ToSql( Not In arg ).", true);
			FieldInfo field = arg.Left as FieldInfo;
			if (field != null && IsIntegerArrayField(field))
				return "NOT (" + EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.Or) + ")";
			if (arg.Right.Length == 0)
				return "1 = 1";
			return InvokeToSql(arg.Left) + " NOT IN (" + JoinSql(arg.Right) + ")";
		}

		/// <summary>
		/// The left holds every one of the values: for an integer array column each value is in the
		/// array, for another column it equals each of them.
		/// </summary>
		protected virtual string ToSql(InAll arg)
		{
			FieldInfo field = arg.Left as FieldInfo;
			if (field != null && IsIntegerArrayField(field))
				return EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.And);
			string left = InvokeToSql(arg.Left);
			return "(" + string.Join(" AND ", arg.Right.Select(r => left + " = " + InvokeToSql(r))) + ")";
		}

		/// <summary>
		/// The left does not hold every one of the values.
		/// </summary>
		protected virtual string ToSql(NotInAll arg)
		{
			FieldInfo field = arg.Left as FieldInfo;
			if (field != null && IsIntegerArrayField(field))
				return "NOT (" + EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.And) + ")";
			return InvokeToSql(arg.Left) + " NOT IN (" + JoinSql(arg.Right) + ")";
		}

		protected virtual string ToSql(Between arg)
		{
			return InvokeToSql(arg.Left) + " BETWEEN " + InvokeToSql(arg.Right[0]) + " AND " + InvokeToSql(arg.Right[1]);
		}

		protected virtual string ToSql(NotBetween arg)
		{
			return InvokeToSql(arg.Left) + " NOT BETWEEN " + InvokeToSql(arg.Right[0]) + " AND " + InvokeToSql(arg.Right[1]);
		}

		/// <summary>
		/// An integer array column holds at least one of the values; a flag column has at least one of the flags.
		/// </summary>
		protected virtual string ToSql(HasAny arg)
		{
			if (IsIntegerArrayArgument(arg.Left))
				return EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.Or);
			return "(" + InvokeToSql(arg.Left) + " & " + FlagMask(arg.Right) + ") <> 0";
		}

		/// <summary>
		/// An integer array column holds all of the values; a flag column has all of the flags.
		/// </summary>
		protected virtual string ToSql(HasAll arg)
		{
			if (IsIntegerArrayArgument(arg.Left))
				return EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.And);
			string mask = FlagMask(arg.Right);
			return "(" + InvokeToSql(arg.Left) + " & " + mask + ") = " + mask;
		}

		/// <summary>
		/// An integer array column lacks at least one of the values; a flag column lacks at least one of the flags.
		/// </summary>
		protected virtual string ToSql(MissingAny arg)
		{
			if (IsIntegerArrayArgument(arg.Left))
				return "NOT (" + EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.And) + ")";
			string mask = FlagMask(arg.Right);
			return "(" + InvokeToSql(arg.Left) + " & " + mask + ") <> " + mask;
		}

		/// <summary>
		/// An integer array column holds none of the values; a flag column has none of the flags.
		/// </summary>
		protected virtual string ToSql(MissingAll arg)
		{
			if (IsIntegerArrayArgument(arg.Left))
				return "NOT (" + EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.Or) + ")";
			return "(" + InvokeToSql(arg.Left) + " & " + FlagMask(arg.Right) + ") = 0";
		}

		/// <summary>
		/// The flags ORed together into one mask.
		/// </summary>
		private string FlagMask(Argument[] flags)
		{
			return "(" + string.Join(" | ", flags.Select(f => InvokeToSql(f))) + ")";
		}

		private static bool IsIntegerArrayArgument(Argument arg)
		{
			FieldInfo field = arg as FieldInfo;
			return field != null && IsIntegerArrayField(field);
		}

		protected virtual string ToSql(IsNull arg)
		{
			return InvokeToSql(arg.Left) + " IS NULL";
		}

		protected virtual string ToSql(IsNotNull arg)
		{
			return InvokeToSql(arg.Left) + " IS NOT NULL";
		}

		/// <summary>
		/// Searches an integer array column, which holds its values encoded as ",1,2,3,": one LIKE
		/// per value, joined by OR or AND.
		/// </summary>
		protected string EncodedArraySearch(Argument left, Argument[] right, EncodedArraySearchType searchType)
		{
			List<Argument> values = new List<Argument>();
			foreach (Argument value in right)
			{
				Parameter parameter = value as Parameter;
				if (parameter != null && parameter.Value is int[])
				{
					foreach (int item in (int[])parameter.Value)
						values.Add(new Parameter(item));
				}
				else
				{
					values.Add(value);
				}
			}
			if (values.Count == 0)
				return searchType == EncodedArraySearchType.Or ? "1 = 0" : "1 = 1";

			string column = InvokeToSql(left);
			List<string> parts = new List<string>();
			foreach (Argument value in values)
			{
				Parameter parameter = value as Parameter;
				string pattern = parameter != null
					? InvokeToSql(new Parameter("%," + Convert.ToString(parameter.Value, CultureInfo.InvariantCulture) + ",%"))
					: ConcatSql("'%,'", InvokeToSql(value), "',%'");
				parts.Add(column + " LIKE " + pattern);
			}
			return "(" + string.Join(searchType == EncodedArraySearchType.Or ? " OR " : " AND ", parts) + ")";
		}

		/// <summary>
		/// A string comparison on a case-sensitive database upper-cases the string sides.
		/// </summary>
		private string ToSqlUpperIfNeeded(Argument arg, Argument other)
		{
			if (CaseSensitiveDatabase && (FieldIsString(arg) || FieldIsString(other)) && !(arg is Upper) && !(arg is Lower))
				return ToSqlUpperIfNeeded(arg);
			return InvokeToSql(arg);
		}

		/// <summary>
		/// The SQL of an argument as used in a case-insensitive comparison.
		/// </summary>
		protected virtual string ToSqlUpperIfNeeded(Argument arg)
		{
			return "UPPER(" + InvokeToSql(arg) + ")";
		}

		/// <summary>
		/// Oracle 8 writes a LIKE on a field as a sub-select that is true for the rows where the
		/// field matches case-insensitively; this writes that condition.
		/// </summary>
		protected string GenerateCaseInsensitivity(FieldInfo field, Parameter parameter, string sqlOperator)
		{
			bool doUpper = _state.DoConvertParameterValueToUpperCase;
			_state.DoConvertParameterValueToUpperCase = true;
			try
			{
				return "UPPER(" + InvokeToSql(field) + ")" + sqlOperator + InvokeToSql(parameter);
			}
			finally
			{
				_state.DoConvertParameterValueToUpperCase = doUpper;
			}
		}

		#endregion

		#region Joins, grouping and order

		protected virtual string ToSql(InnerJoin arg)
		{
			return JoinSql("INNER JOIN", arg);
		}

		protected virtual string ToSql(LeftOuterJoin arg)
		{
			return JoinSql("LEFT OUTER JOIN", arg);
		}

		protected virtual string ToSql(RightOuterJoin arg)
		{
			return JoinSql("RIGHT OUTER JOIN", arg);
		}

		/// <summary>
		/// A join brings in the table of the right-hand field of its compare; the compare and any
		/// extra restriction of the join make up its ON clause.
		/// </summary>
		private string JoinSql(string joinType, JoinCompare arg)
		{
			if (arg == null || !(arg.Compare.Right is FieldInfo) || !(arg.Compare.Left is FieldInfo))
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName + ".ToSql( " + joinType + " ).", true);

			TableInfo table = ((FieldInfo)arg.Compare.Right).Parent;
			string on = InvokeToSql(arg.Compare);
			if (arg.Restriction != null)
				on += " AND " + InvokeToSql(arg.Restriction);
			return " " + joinType + " " + ToSql(table) + " " + _tables.GetAlias(table) + " ON (" + on + ")";
		}

		protected virtual string ToSql(GroupBy arg)
		{
			StringBuilder sb = new StringBuilder(" GROUP BY ");
			for (int i = 0; i < arg.Grouping.Count; i++)
			{
				if (i > 0)
					sb.Append(", ");
				sb.Append(InvokeToSql(arg.Grouping[i]));
			}
			return sb.ToString();
		}

		protected virtual string ToSql(OrderBy arg)
		{
			if (arg == null)
				throw new SoException("The in-parameter cannot be null! Source: " + GetType().FullName, true);

			StringBuilder order = new StringBuilder(" ORDER BY ");
			bool first = true;
			foreach (Argument sortArg in arg.Argument)
			{
				if (!first)
					order.Append(", ");
				first = false;

				Parameter parameter = sortArg as Parameter;
				if (parameter != null)
				{
					// A parameter in ORDER BY names an alias used earlier in the statement.
					string alias = parameter.Value.ToString();
					if (!_usedAliases.Contains(alias))
						throw new SoIllegalOperationException("Alias " + alias + " used in the order-by clause must be known from earlier!");
					order.Append(alias);
				}
				else if (sortArg.Alias != null && !string.IsNullOrEmpty(sortArg.Alias.Name) && _usedAliases.Contains(sortArg.Alias.Name))
				{
					order.Append(sortArg.Alias.Name);
				}
				else if (CaseSensitiveDatabase && !BlockUpperInOrderBy && FieldIsString(sortArg))
				{
					order.Append(ToSqlUpperIfNeeded(sortArg));
				}
				else
				{
					order.Append(InvokeToSql(sortArg));
				}
				order.Append(ToSqlSortOrder(arg.SortOrder[sortArg]));
			}
			return order.ToString();
		}

		private static string ToSqlSortOrder(OrderBySortType sortType)
		{
			return sortType == OrderBySortType.DESC ? " DESC" : " ASC";
		}

		#endregion

		#region Functions and calculations

		protected virtual string ToSql(Add arg)
		{
			if (IsStringArgument(arg))
				return ConcatSql(MathematicalArguments(arg).Select(a => InvokeToSql(a)).ToArray());
			return ParseMathematicalArguments(arg, "+");
		}

		protected virtual string ToSql(Subtract arg)
		{
			return ParseMathematicalArguments(arg, "-");
		}

		protected virtual string ToSql(Multiply arg)
		{
			return ParseMathematicalArguments(arg, "*");
		}

		protected virtual string ToSql(Divide arg)
		{
			return ParseMathematicalArguments(arg, "/");
		}

		protected virtual string ToSql(Greatest arg)
		{
			return "GREATEST(" + JoinSql(MathematicalArguments(arg)) + ")";
		}

		/// <summary>
		/// The arguments of a calculation joined by the operator, in parentheses.
		/// </summary>
		protected string ParseMathematicalArguments(MathematicalExpression arg, string sqlOperator)
		{
			if (arg == null)
				throw new SoException("In-parameters cannot be null! Source: " + GetType().FullName, true);
			return "(" + string.Join(" " + sqlOperator + " ", MathematicalArguments(arg).Select(a => InvokeToSql(a))) + ")";
		}

		private static Argument[] MathematicalArguments(MathematicalExpression arg)
		{
			if (arg.Arguments != null && arg.Arguments.Length != 0)
				return arg.Arguments;
			if (arg.Left == null || arg.Right == null)
				throw new SoException("In-parameters cannot be null! Source: " + arg.GetType().FullName, true);
			return new[] { arg.Left, arg.Right };
		}

		/// <summary>
		/// Joins strings; CONCAT is understood by MySQL, SQL Server and DB2 alike.
		/// </summary>
		protected virtual string ConcatSql(params string[] parts)
		{
			return "CONCAT(" + string.Join(", ", parts) + ")";
		}

		protected virtual string ToSql(Upper arg)
		{
			return "UPPER(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Lower arg)
		{
			return "LOWER(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Trim arg)
		{
			return "TRIM(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Soundex arg)
		{
			return "SOUNDEX(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Year arg)
		{
			return "YEAR(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Month arg)
		{
			return "MONTH(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Day arg)
		{
			return "DAY(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Hour arg)
		{
			return "HOUR(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Minute arg)
		{
			return "MINUTE(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Second arg)
		{
			return "SECOND(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(DateAdd arg)
		{
			return "TIMESTAMPADD(" + DateAdd.DatePartToString(arg.Part).ToUpperInvariant() + ", " + InvokeToSql(arg.LeftArg) + ", " + InvokeToSql(arg.RightArg) + ")";
		}

		protected virtual string ToSql(DateDiff arg)
		{
			return "TIMESTAMPDIFF(" + DateDiff.DatePartToString(arg.Part).ToUpperInvariant() + ", " + InvokeToSql(arg.LeftArg) + ", " + InvokeToSql(arg.RightArg) + ")";
		}

		protected virtual string ToSql(Count arg)
		{
			return "COUNT(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(CountAll arg)
		{
			// The argument tells which table is counted: it is the FROM of a select with no other field.
			_tables.Add(arg.GetMainField().Parent);
			return "COUNT(*)";
		}

		protected virtual string ToSql(Sum arg)
		{
			return "SUM(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Avg arg)
		{
			return "AVG(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Max arg)
		{
			return "MAX(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Min arg)
		{
			return "MIN(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected virtual string ToSql(Distinct arg)
		{
			return "DISTINCT " + InvokeToSql(arg.ArgumentObject);
		}

		/// <summary>
		/// Pauses the database for the given number of seconds.
		/// </summary>
		protected virtual string ToSql(WaitFor arg)
		{
			return "SLEEP(" + InvokeToSql(arg.ArgumentObject) + ")";
		}

		/// <summary>
		/// A value inside a JSON column; the path is bound as a parameter.
		/// </summary>
		protected virtual string ToSql(JsonValue arg)
		{
			return "JSON_VALUE(" + InvokeToSql(arg.Field) + ", " + InvokeToSql(new Parameter(arg.JsonAccessor)) + ")";
		}

		protected virtual string ToSql(Case arg)
		{
			StringBuilder sb = new StringBuilder("CASE");
			foreach (var clause in arg.WhenClauses)
			{
				sb.Append(" WHEN ");
				sb.Append(InvokeToSql(clause.Condition));
				sb.Append(" THEN ");
				sb.Append(InvokeToSql(clause.Result));
			}
			if (arg.HasElse)
			{
				sb.Append(" ELSE ");
				sb.Append(InvokeToSql(arg.ElseArgument));
			}
			sb.Append(" END");
			return sb.ToString();
		}

		private string JoinSql(IEnumerable<Argument> args)
		{
			return string.Join(", ", args.Select(a => InvokeToSql(a)));
		}

		#endregion

		#region Type tests

		/// <summary>
		/// True for a long text column (a CLOB in Oracle).
		/// </summary>
		protected bool FieldIsClob(Argument arg)
		{
			FieldInfo field = arg as FieldInfo;
			return field != null && !field.HasNoDefinition && field.Definition != null &&
				field.Definition.ConceptualType == DictFieldType.String && field.Definition.Length > 4000;
		}

		/// <summary>
		/// True for an argument that holds text.
		/// </summary>
		protected bool FieldIsString(Argument arg)
		{
			if (arg is StringFieldInfo || arg is Upper || arg is Lower || arg is Trim)
				return true;
			FieldInfo field = arg as FieldInfo;
			if (field != null && !field.HasNoDefinition && field.Definition != null)
				return field.Definition.ConceptualType == DictFieldType.String;
			Parameter parameter = arg as Parameter;
			if (parameter != null)
				return parameter.Value is string;
			return arg != null && IsStringType(arg.DataType);
		}

		private bool IsStringArgument(MathematicalExpression arg)
		{
			Argument first = MathematicalArguments(arg)[0];
			FieldTypeConvert convert = first as FieldTypeConvert;
			if (convert != null)
				return IsStringType(convert.ConvertFieldType);
			return FieldIsString(first);
		}

		private static bool IsNullParameter(Argument arg)
		{
			Parameter parameter = arg as Parameter;
			return parameter != null && (parameter.Value == null || parameter.Value == DBNull.Value);
		}

		private static bool IsIntegerArrayField(FieldInfo field)
		{
			return field is Int32ArrayFieldInfo || field.DataType == FieldDataType.IntegerArray || field.DataType == FieldDataType.Int32Array || field.DataType == FieldDataType.Array ||
				(field.Definition != null && !field.HasNoDefinition && field.Definition.ConceptualType == DictFieldType.IntArray);
		}

		private static bool IsDateTimeArgument(Argument arg)
		{
			FieldInfo field = arg as FieldInfo;
			if (field != null && !field.HasNoDefinition && field.Definition != null)
				return field.Definition.Type == typeof(DateTime);
			return arg is DateTimeFieldInfo || IsDateTimeType(arg.DataType);
		}

		protected static bool IsStringType(FieldDataType type)
		{
			return type == FieldDataType.String || type == FieldDataType.StringFixedLength || type == FieldDataType.Text ||
				type == FieldDataType.Chars || type == FieldDataType.WideChars || type == FieldDataType.LongText ||
				type == FieldDataType.Text255 || type == FieldDataType.Text485 || type == FieldDataType.Varchar;
		}

		protected static bool IsDateTimeType(FieldDataType type)
		{
			return type == FieldDataType.DateTime || type == FieldDataType.Date || type == FieldDataType.Time || type == FieldDataType.Timestamp;
		}

		#endregion

		#region Value conversion

		/// <summary>
		/// Converts a value to what the provider's parameters take: enums and booleans as numbers,
		/// integer arrays in their encoded form.
		/// </summary>
		public virtual object ConvertToDbParameterType(object value, FieldDataType dataType)
		{
			if (value == null)
				return DBNull.Value;
			if (value.GetType().IsEnum)
				return Convert.ToInt32(value, CultureInfo.InvariantCulture);
			if (value is bool)
				return (short)((bool)value ? 1 : 0);
			if (value is int[])
				return EncodeIntArray((int[])value);
			// A binary column's stream goes as its bytes (Parameter.CopyTo sizes a blob by them).
			if (value is Stream)
				return ((Stream)value).ToByteArray();
			return value;
		}

		/// <summary>
		/// Writes a value as an SQL literal.
		/// </summary>
		public virtual string ConvertToDbType(object value, FieldDataType dataType)
		{
			if (value == null || value == DBNull.Value)
				return "NULL";
			if (value is string)
				return ConvertToDbString((string)value);
			if (value is DateTime)
				return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			if (value is bool)
				return (bool)value ? "1" : "0";
			if (value.GetType().IsEnum)
				return Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			if (value is int[])
				return ConvertToDbString(EncodeIntArray((int[])value));
			if (value is Guid)
				return ConvertToDbString(value.ToString());
			IFormattable formattable = value as IFormattable;
			if (formattable != null)
				return formattable.ToString(null, CultureInfo.InvariantCulture);
			return ConvertToDbString(value.ToString());
		}

		/// <summary>
		/// A string literal, with its quotes doubled.
		/// </summary>
		protected virtual string ConvertToDbString(string value)
		{
			return "'" + value.Replace("'", "''") + "'";
		}

		/// <summary>
		/// Converts a value read from the database to the value the field expects. No row gives null,
		/// which callers read as the type's zero (Convert.ToInt32(null) is 0).
		/// </summary>
		public virtual object ConvertFromDbType(object value, FieldDataType dataType)
		{
			// An integer expression (COUNT) is an int even where the database gives a wider type (MySQL's BIGINT).
			if (dataType == FieldDataType.Integer && value != null && value != DBNull.Value)
				return Convert.ToInt32(value, CultureInfo.InvariantCulture);
			// A binary column is read as a stream of its bytes, as the rows cast it ((Stream)reader[field]).
			if (value is byte[])
				return new MemoryStream((byte[])value);
			return value;
		}

		private static string EncodeIntArray(int[] values)
		{
			if (values.Length == 0)
				return string.Empty;
			return "," + string.Join(",", values.Select(v => v.ToString(CultureInfo.InvariantCulture))) + ",";
		}

		#endregion

		#region Reading

		/// <summary>
		/// Decides whether a distinct select may say DISTINCT in its SQL; a dialect that cannot may
		/// filter duplicates with CheckForDuplicateRow instead.
		/// </summary>
		public virtual bool CheckForDistinct(PrivateSelect cmd)
		{
			return cmd.IsDistinct;
		}

		/// <summary>
		/// True when the current row repeats one already read and is to be skipped.
		/// </summary>
		public virtual bool CheckForDuplicateRow(IDataReader reader)
		{
			return false;
		}

		/// <summary>
		/// The data type of the argument returned in column <paramref name="index"/> of the last select.
		/// </summary>
		public FieldDataType GetFieldDbDataType(int index)
		{
			return _returnFieldsIndexer.GetArgumentFromIndex(index).DataType;
		}

		/// <summary>
		/// The column of the last select that returns the argument, or -1.
		/// </summary>
		public int GetIndexOfField(Argument argument)
		{
			return _returnFieldsIndexer == null ? -1 : _returnFieldsIndexer.GetIndexOfField(argument);
		}

		/// <summary>
		/// The value of column <paramref name="i"/>, converted for the argument returned there.
		/// </summary>
		public object DataReaderGetValue(SoDataReader soReader, IDataReader innerReader, int i)
		{
			return DataReaderGetItem(soReader, innerReader, i);
		}

		protected virtual object DataReaderGetItem(SoDataReader soReader, IDataReader innerReader, int i)
		{
			FieldDataType dataType = _returnFieldsIndexer != null ? _returnFieldsIndexer.GetArgumentFromIndex(i).DataType : FieldDataType.Unknown;
			// An integer array field is decoded whatever data type it declares (the ticket's tags are VarSizeBinary).
			if (dataType == FieldDataType.IntegerArray || dataType == FieldDataType.Int32Array || _returnFieldsIndexer?.GetArgumentFromIndex(i) is Int32ArrayFieldInfo)
				return DataReaderGetInt32Array(soReader, innerReader, i);
			return ConvertFromDbType(innerReader[i], dataType);
		}

		public virtual string DataReaderGetString(SoDataReader soReader, IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return string.Empty;
			return Convert.ToString(innerReader.GetValue(i), CultureInfo.InvariantCulture);
		}

		public virtual short DataReaderGetInt16(SoDataReader soReader, IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return 0;
			return Convert.ToInt16(innerReader.GetValue(i), CultureInfo.InvariantCulture);
		}

		public virtual double DataReaderGetDouble(SoDataReader soReader, IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return 0;
			return Convert.ToDouble(innerReader.GetValue(i), CultureInfo.InvariantCulture);
		}

		public virtual decimal DataReaderGetDecimal(SoDataReader soReader, IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return decimal.Zero;
			return Convert.ToDecimal(innerReader.GetValue(i), CultureInfo.InvariantCulture);
		}

		public virtual float DataReaderGetFloat(SoDataReader soReader, IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return 0;
			return Convert.ToSingle(innerReader.GetValue(i), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Decodes an integer array column (",1,2,3,").
		/// </summary>
		public virtual int[] DataReaderGetInt32Array(SoDataReader soReader, IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return new int[0];
			string encoded = Convert.ToString(innerReader.GetValue(i), CultureInfo.InvariantCulture);
			return encoded.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture))
				.ToArray();
		}

		#endregion

		#region Connections and transactions

		/// <summary>
		/// The isolation level the database offers for the one asked for.
		/// </summary>
		public virtual IsolationLevel GetIsolationLevel(IsolationLevel requestedLevel)
		{
			return requestedLevel;
		}

		/// <summary>
		/// Statements run on every new connection; null when there are none.
		/// </summary>
		internal virtual string[] GetConnectionOpenCommands()
		{
			return null;
		}

		/// <summary>
		/// A batch of several saves runs in one transaction unless the caller gave one.
		/// </summary>
		internal virtual SoTransaction GetDefaultTransaction(SoConnection connection, SqlCommand command)
		{
			BatchSave batch = command as BatchSave;
			if (connection != null && batch != null && batch.Count > 1)
				return connection.BeginTransaction();
			return null;
		}

		#endregion
	}
}
