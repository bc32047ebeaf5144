using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data
{
	/// <summary>
	/// Static class for short-hand access to Select, Insert, etc.
	///
	/// Follows the syntax for generating SQL queries that is used in usual SQL syntax, e.g. varchar, char, count, distinct
	/// Example
	///	TargetedSelect<ContactsAndPersons> contactsSelect = S.NewSelect<ContactsAndPersons>();
	///	contactsSelect.Where(t => t.IsPrivate == S.Parameter(1));
	/// </summary>
	public static class S
	{
		#region Parameter

		/// <summary>
		/// Defaults to sending the value as a real SQL parameter rather than inlining it as a
		/// constant.
		/// </summary>
		public static SQL.Parameter Parameter(object parameter)
		{
			return Parameter(parameter, true);
		}

		/// <summary>
        /// Creates a parameter from a value of a supported type.
        /// </summary>
        /// <param name="useSqlParameter">If the parameters ought to be placed into the parameterized query and sent to SQL server as parameters (on what SQL will need a ?) or put into the SQL query directly as a constant. (Default:true). Setting this to false also means that the NO_ENCODE is automatically set.</param>
        public static SQL.Parameter Parameter(object parameter, bool useSqlParameter)
		{
			// Null and DBNull share one path, so a plain null is cast to DBNull here; the cast
			// succeeds for null and yields a null DBNull reference passed on to the DBNull
			// constructor.
			if (parameter == null || parameter is DBNull)
				return new SQL.Parameter((DBNull)parameter, useSqlParameter);

			// The enum check must come before the numeric checks, because a boxed enum is not "is
			// int"; enums are always sent as their Int32 value.
			if (parameter != null && parameter.GetType().IsEnum)
				return new SQL.Parameter(Convert.ToInt32(parameter), useSqlParameter);

			if (parameter is int)
				return new SQL.Parameter((int)parameter, useSqlParameter);

			if (parameter is uint)
				return new SQL.Parameter((uint)parameter, useSqlParameter);

			// short and ushort are widened to int and uint, so only the int, uint and other listed
			// constructors are ever reached for small integer types.
			if (parameter is short)
				return new SQL.Parameter((int)(short)parameter, useSqlParameter);

			if (parameter is ushort)
				return new SQL.Parameter((uint)(ushort)parameter, useSqlParameter);

			if (parameter is string)
				return new SQL.Parameter((string)parameter, useSqlParameter);

			if (parameter is DateTime)
				return new SQL.Parameter((DateTime)parameter, useSqlParameter);

			// bool goes through the bool overload, which stores it as 1 or 0 rather than as a
			// boolean value; true becomes 1.
			if (parameter is bool)
				return Parameter((bool)parameter, useSqlParameter);

			if (parameter is double)
				return new SQL.Parameter((double)parameter, useSqlParameter);

			// Streams ignore useSqlParameter, because the Stream constructor takes no such flag.
			if (parameter is System.IO.Stream)
				return new SQL.Parameter((System.IO.Stream)parameter);

			// A Guid is passed as its string form, so it is compared as text, not as a native guid
			// type.
			if (parameter is Guid)
				return new SQL.Parameter(parameter.ToString(), useSqlParameter);

			// Only int[] is accepted as an array; other array or collection types fall through to
			// the exception below.
			int[] intArray = parameter as int[]; // "as" instead of "is" because is seems to be differently handled for "as" and "is"
			if (intArray != null)
				return new SQL.Parameter(intArray, useSqlParameter);

			// Any other type, including long, decimal, float and byte, ends here; the message
			// includes the runtime type name and the value.
			throw new SoInvalidArgumentException("ConceptualType not supported. ConceptualType: " + parameter.GetType().Name + ", value: " + parameter.ToString(), typeof(object), parameter, true);
		}

		/// <summary>
		/// The rows' form for a field that may hold NULL: a null value (allowNull, allowNulls) goes as NULL, and
		/// with treatZeroAsNull a zero number or false goes as NULL too.
		/// </summary>
		public static SQL.Parameter Parameter(object parameter, bool allowNull = false, bool allowNulls = false, bool treatZeroAsNull = false)
		{
			if (treatZeroAsNull && parameter != null && (parameter.GetType().IsPrimitive || parameter.GetType().IsEnum) && !(parameter is char) && Convert.ToDouble(parameter) == 0)
				parameter = DBNull.Value;
			return Parameter(parameter, true);
		}

		/// <summary>
		/// Lets the caller choose the FieldDataType explicitly instead of having it inferred from
		/// the runtime type as in Parameter(object, bool).
		/// </summary>
		public static SQL.Parameter Parameter(object parameter, FieldDataType dataType)
		{
			return Parameter(parameter, dataType, true);
		}

		public static SQL.Parameter Parameter(object parameter, FieldDataType dataType, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, dataType, useSqlParameter);
		}

		public static SQL.Parameter Parameter(int parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(short parameter, bool useSqlParameter = true)
		{
			return new SQL.Parameter((int)parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(int parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(uint parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(uint parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(string parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(string parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(DateTime parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(DateTime parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(bool parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(bool parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter ? 1 : 0, useSqlParameter);
		}

		public static SQL.Parameter Parameter(double parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(double parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(DBNull parameter)
		{
			return Parameter(parameter, true);
		}

		public static SQL.Parameter Parameter(DBNull parameter, bool useSqlParameter)
		{
			return new SQL.Parameter(parameter, useSqlParameter);
		}

		public static SQL.Parameter Parameter(System.IO.Stream parameter)
		{
			return new SQL.Parameter(parameter);
		}

		#endregion

		#region Select

		public static SQL.Select NewSelect()
		{
			return new SQL.Select();
		}

		public static SQL.TargetedSelect<MainTableInfo> NewSelect<MainTableInfo>(Func<MainTableInfo, SQL.Restriction> initialRestriction) where MainTableInfo : SQL.TableInfo
		{
			SQL.TargetedSelect<MainTableInfo> retVal = new SQL.TargetedSelect<MainTableInfo>();
			// The restriction delegate receives the table instance held by the new select, so
			// fields referenced in it belong to that same instance.
			retVal.Restriction = initialRestriction(retVal.Table);

			return retVal;
		}

		public static SQL.TargetedSelect<MainTableInfo> NewSelect<MainTableInfo>() where MainTableInfo : SQL.TableInfo
		{
			return new SQL.TargetedSelect<MainTableInfo>();
		}

		public static SQL.TargetedSelect<MainTableInfo> NewSelect<MainTableInfo>(SQL.TableInfo targetTable, Func<MainTableInfo, SQL.Restriction> initialRestriction)
			where MainTableInfo : SQL.TableInfo
		{
			// The check applies only when the type parameter is a concrete subclass; with
			// TableInfo itself, any table instance is accepted. For example,
			// NewSelect<TableInfo>(contactTable, ...) passes, while a table instance of another
			// type than MainTableInfo throws.
			if (typeof(MainTableInfo) != typeof(SQL.TableInfo) && targetTable.GetType() != typeof(MainTableInfo))
				throw new SoIllegalOperationException("This overload of S.NewSelect can only be used with the <TableInfo> specialization, OR to set an explicit instance of the SAME type that is the type parameter. We have <" + typeof(MainTableInfo).Name + "> mismatched to " + targetTable.GetType().Name, true);

			SQL.TargetedSelect<MainTableInfo> retVal = new SQL.TargetedSelect<MainTableInfo>(targetTable);
			retVal.Restriction = initialRestriction(retVal.Table);

			return retVal;
		}


		/// <summary>
		/// Creates a select on a specific main table info and adds "WHERE (@pk0 = @pk1)" as restriction
		///   or an "WHERE pk[0] IN @pk[int].Select(c=>c.Value).Cast<int>())" if there are more (so it is usable as fallback for too generic method)
		/// </summary>
		/// <typeparam name="MainTableInfo">the main tables info</typeparam>
		/// <param name="primaryKey"> the primary key restriction to be added to make it not fail</param>
		/// <returns>A select with a restriction that can only give at max 1 result (or none if not existing)</returns>
		public static SQL.TargetedSelect<MainTableInfo> NewSelect<MainTableInfo>(params int[] primaryKey) where MainTableInfo : SQL.TableInfo
		{
			SQL.TargetedSelect<MainTableInfo> retVal = new SQL.TargetedSelect<MainTableInfo>();
			// A null or empty key list still yields a restriction, so the select never runs
			// without a WHERE clause.
			if (!CollectionOps.IsNullOrEmpty(primaryKey))
			{
				// Uses the first field in All as the key field and restricts it with IN over all
				// given keys; for keys 5 and 7 this is "first field IN (5, 7)".
				retVal.Restriction = retVal.Table.All.First().In(SQL.Argument.ToArgumentArray(primaryKey));
			}
			else
			{
				// Comparing parameter 0 with parameter 1 is always false, so an empty key list
				// returns no rows instead of the whole table.
				retVal.Restriction = Parameter(0).Equal(Parameter(1));
			}

			return retVal;
		}

		/// <summary>
		/// Creates a select on a specific main table info and adds "WHERE (@pk0 = @pk1)" as restriction
		///   or an "WHERE pk[0] IN @pk[int].Select(c=>c.Value).Cast<int>())" if there are more (so it is usable as fallback for too generic method)
		///   (in all cases making sure the type used for query is "int" there and not "long"))
		/// </summary>
		/// <typeparam name="MainTableInfo">the main tables info</typeparam>
		/// <param name="primaryKey"> the primary key restriction to be added to make it not fail</param>
		/// <returns>A select with a restriction that can only give at max 1 result (or none if not existing)</returns>
		public static SQL.TargetedSelect<MainTableInfo> NewSelect<MainTableInfo>(IEnumerable<int> primaryKey) where MainTableInfo : SQL.TableInfo
		{
			// Materialises the sequence once; a null sequence throws here before the null check in
			// the array overload is reached.
			return S.NewSelect<MainTableInfo>(primaryKey.ToArray());
		}

		#endregion

		/// <summary>
		/// Just load a single field from a table with 1 primary key restriction
		/// </summary>
		/// <typeparam name="T">The type of table to query</typeparam>
		/// <typeparam name="R">The type of the field to get the value from</typeparam>
		/// <param name="getField">the lambda to reference the correct field to get the value from</param>
		/// <param name="primaryKey">the primary key value</param>
		/// <returns></returns>
		public static R LookupSingleField<T, R>(Func<T, SQL.FieldInfo> getField, int primaryKey)
			where T : SQL.TableInfo
			where R : new()
		{
			IEnumerable<object> res = S.NewSelect<T>(primaryKey)
				.Records(t => getField(t))
				.Select(r => r.GetValue(getField(r.Table)));

			object value = res.FirstOrDefault();
			return value == null ? default(R) : (R)value;
		}

		#region Insert

		public static SQL.Insert NewInsert()
		{
			return new SQL.Insert();
		}

		#endregion

		#region Update

		public static SQL.Update NewUpdate()
		{
			return new SQL.Update();
		}

		#endregion

		#region Delete

		public static SQL.Delete NewDelete()
		{
			return new SQL.Delete();
		}

		public static SQL.Delete NewDelete(SQL.FieldInfo keyField, int keyValue)
		{
			SQL.Delete del = new SQL.Delete();
			// The key field must be set before its value so the delete knows which column the
			// value belongs to.
			del.SetPrimaryKey(keyField);
			del.SetPrimaryKeyValue(Parameter(keyValue));
			return del;
		}

		public static SQL.Delete NewDelete<TI>(int keyValue) where TI : SQL.TableInfo
		{
			// Takes the first field in All of the registered table info as the primary key, the
			// same choice as NewSelect with keys.
			return NewDelete(TablesInfo.GetTableInfo(typeof(TI)).All.First(), keyValue);
		}

		/// <summary>
		/// Deletes the primary keys of rows found by the query.
		/// </summary>
		/// <typeparam name="TI">Table Info</typeparam>
		/// <param name="select">The query</param>
		/// <param name="batch">Optional existing batch to add results on to</param>
		/// <param name="cancellationToken">Support for cancellation</param>
		/// <returns></returns>
		public async static Task<SQL.BatchSave> DeleteFromSelectAsync<TI>(SQL.TargetedSelect<TI> select, SQL.BatchSave batch = null, CancellationToken cancellationToken = default) where TI : SQL.TableInfo
		{
			// When a batch is passed in, the deletes are appended to it and the same instance is
			// returned.
			SQL.BatchSave retVal = batch ?? new SQL.BatchSave();
			// Only the primary key field is read, and one Delete is built for each returned row;
			// all rows are loaded into an array before the batch is changed, so cancellation
			// during the read leaves the batch untouched.
			SQL.Delete[] res = await select.RecordsAsync(t => t.PrimaryKeyField, cancellationToken)
				.Select(r => NewDelete<TI>(r.Table.PrimaryKeyField[r]))
				.ToArrayAsync(cancellationToken);
			retVal.AddRange(res);

			return retVal;
		}

		#endregion

		#region InsertFromSelect

		public static SQL.InsertFromSelect NewInsertFromSelect()
		{
			return new SQL.InsertFromSelect();
		}

		#endregion

		#region Add Orign

		/// <summary>
		/// Adds the origin as a comment when the SQL statement is run on the server. Used for trouble shooting
		/// </summary>
		public static SQL.Select NewSelect(string origin)
		{
			// The origin is only attached as a comment on the statement and does not change what
			// it selects or modifies.
			return new SQL.Select() { Origin = origin };
		}

		public static SQL.Insert NewInsert(string origin)
		{
			return new SQL.Insert() { Origin = origin };
		}

		public static SQL.Update NewUpdate(string origin)
		{
			return new SQL.Update() { Origin = origin };
		}

		public static SQL.Delete NewDelete(string origin)
		{
			return new SQL.Delete() { Origin = origin };
		}

		#endregion

		/// <summary>
		/// Performs ANDing on all restrictions in the list.
		/// Each restriction in the order enumerated will be used as left side operator for an And clause, until there are no more
		///    restrictions to use.
		/// </summary>
		/// <param name="instance">List of SQL.Restriction objects to AND together or null (nulls in the list are discarded)</param>
		/// <returns>NULL or an query object you can further modify</returns>
		public static SQL.Restriction And(this IEnumerable<SQL.Restriction> instance)
		{
			// A null list is treated as empty and null entries are dropped; if nothing is left,
			// the result is null, not an always-true restriction.
			SQL.Restriction[] all = (instance ?? new SQL.Restriction[0]).Where(i => i != null).ToArray();

			SQL.Restriction retValue = null;
			// Combines left to right, so for A, B, C the result is (A And B) And C; a single entry
			// is returned as is, without wrapping.
			foreach (SQL.Restriction restriction in all)
			{
				if (retValue == null)
					retValue = restriction;
				else
					retValue = retValue.And(restriction);
			}

			return retValue;
		}

		/// <summary>
		/// ANDs the given restrictions together, as the list form does.
		/// </summary>
		public static SQL.Restriction And(params SQL.Restriction[] restrictions)
		{
			return And((IEnumerable<SQL.Restriction>)restrictions);
		}

		/// <summary>
		/// ORs the given restrictions together, as the list form does.
		/// </summary>
		public static SQL.Restriction Or(params SQL.Restriction[] restrictions)
		{
			return Or((IEnumerable<SQL.Restriction>)restrictions);
		}

		/// <summary>
		/// Performs ORing on all restrictions in the list.
		/// Each restriction in the order enumerated will be used as left side operator for an Or clause, until there are no more
		///    restrictions to use.
		/// </summary>
		/// <param name="instance">List of SQL.Restriction objects to OR together or null (nulls in the list are discarded)</param>
		/// <returns>NULL or an query object you can further modify</returns>
		public static SQL.Restriction Or(this IEnumerable<SQL.Restriction> instance)
		{
			// A null list is treated as empty and null entries are dropped; if nothing is left,
			// the result is null, not an always-false restriction.
			SQL.Restriction[] all = (instance ?? new SQL.Restriction[0]).Where(i => i != null).ToArray();

			SQL.Restriction retValue = null;
			// Combines left to right, so for A, B, C the result is (A Or B) Or C; a single entry
			// is returned as is.
			foreach (SQL.Restriction restriction in all)
			{
				if (retValue == null)
					retValue = restriction;
				else
					retValue = retValue.Or(restriction);
			}

			return retValue;
		}

		/// <summary>
		/// Math functions
		/// </summary>
		public static class Math
		{
			public static SQL.Add NewAdd(SQL.Argument left, SQL.Argument right)
			{
				return new SQL.Add(left, right);
			}

			/// <summary>
			/// The params overloads take any number of arguments and pass the array straight on to
			/// the expression.
			/// </summary>
			public static SQL.Add NewAdd(params SQL.Argument[] arguments)
			{
				return new SQL.Add(arguments);
			}

			public static SQL.Greatest NewGreatest(SQL.Argument left, SQL.Argument right)
			{
				return new SQL.Greatest(left, right);
			}

			public static SQL.Greatest NewGreatest(params SQL.Argument[] arguments)
			{
				return new SQL.Greatest(arguments);
			}

			public static SQL.Subtract NewSubtract(SQL.Argument left, SQL.Argument right)
			{
				return new SQL.Subtract(left, right);
			}

			public static SQL.Subtract NewSubtract(params SQL.Argument[] arguments)
			{
				return new SQL.Subtract(arguments);
			}

			public static SQL.Multiply NewMultiply(SQL.Argument left, SQL.Argument right)
			{
				return new SQL.Multiply(left, right);
			}


			public static SQL.Multiply NewMultiply(params SQL.Argument[] arguments)
			{
				return new SQL.Multiply(arguments);
			}

			public static SQL.Divide NewDivide(SQL.Argument left, SQL.Argument right)
			{
				return new SQL.Divide(left, right);
			}

			public static SQL.Divide NewDivide(params SQL.Argument[] arguments)
			{
				return new SQL.Divide(arguments);
			}
		}

		public static class ResultModifier
		{
			/// <summary>
			/// Marked as an error, so any call to Top fails at compile time; the body can never be
			/// reached from compiled callers.
			/// </summary>
			[Obsolete("The TOP operator is obsolete and no longer supported. Use the paging functionality on SoCommand.ExecuteReader instead.", true)]
			public static SQL.Top Top(SQL.FieldInfo mainField, int numberOfRows)
			{
				return new SQL.Top(mainField, numberOfRows);
			}
		}

		public static class ArgumentFunctions
		{
			public static SQL.Upper Upper(SQL.Argument arg)
			{
				return new SQL.Upper(arg);
			}

			public static SQL.Lower Lower(SQL.Argument arg)
			{
				return new SQL.Lower(arg);
			}

			public static SQL.Trim Trim(SQL.Argument arg)
			{
				return new SQL.Trim(arg);
			}

			public static SQL.Year Year(SQL.Argument arg)
			{
				return new SQL.Year(arg);
			}

			public static SQL.Month Month(SQL.Argument arg)
			{
				return new SQL.Month(arg);
			}

			public static SQL.Day Day(SQL.Argument arg)
			{
				return new SQL.Day(arg);
			}

			public static SQL.Hour Hour(SQL.Argument arg)
			{
				return new SQL.Hour(arg);
			}

			public static SQL.Minute Minute(SQL.Argument arg)
			{
				return new SQL.Minute(arg);
			}

			public static SQL.Second Second(SQL.Argument arg)
			{
				return new SQL.Second(arg);
			}

			public static SQL.Soundex Soundex(SQL.Argument arg)
			{
				return new SQL.Soundex(arg);
			}

			public static SQL.DateAdd DateAdd(SQL.DateAdd.DatePart datePart, SQL.Argument number, SQL.Argument date)
			{
				return new SQL.DateAdd(datePart, number, date);
			}

			public static SQL.DateDiff DateDiff(SQL.DateDiff.DatePart datePart, SQL.Argument startDate, SQL.Argument endDate)
			{
				return new SQL.DateDiff(datePart, startDate, endDate);
			}
		}

		public static class FieldExpression
		{
			public static SQL.Count Count(SQL.Argument arg)
			{
				return new SQL.Count(arg);
			}

			/// <summary>
			/// CountAll still takes an argument, like Count.
			/// </summary>
			public static SQL.CountAll CountAll(SQL.Argument arg)
			{
				return new SQL.CountAll(arg);
			}

			public static SQL.Sum Sum(SQL.Argument arg)
			{
				return new SQL.Sum(arg);
			}

			public static SQL.Max Max(SQL.Argument arg)
			{
				return new SQL.Max(arg);
			}

			public static SQL.Min Min(SQL.Argument arg)
			{
				return new SQL.Min(arg);
			}

			public static SQL.Distinct Distinct(SQL.FieldInfo field)
			{
				return new SQL.Distinct(field);
			}

			public static SQL.Alias NewAlias(string alias)
			{
				return new SQL.Alias(alias);
			}

			public static SQL.FieldTypeConvert FieldTypeConvert(SQL.FieldInfo field, FieldDataType newType)
			{
				return new SQL.FieldTypeConvert(field, newType);
			}

			/// <summary>
			/// newLength sets the target length, for example for a text type.
			/// </summary>
			public static SQL.FieldTypeConvert FieldTypeConvert(SQL.FieldInfo field, FieldDataType newType, int newLength)
			{
				return new SQL.FieldTypeConvert(field, newType, newLength);
			}

			public static SQL.JsonValue JsonValue(SQL.FieldInfo field, string jsonAccessor)
			{
				return new SQL.JsonValue(field, jsonAccessor);
			}

			public static SQL.Case Case()
			{
				return new SQL.Case();
			}
		}

		public static class TableExpression
		{
			public static SQL.Union NewUnion()
			{
				return new SQL.Union();
			}

			public static SQL.Difference NewDifference()
			{
				return new SQL.Difference();
			}
		}
	}
}
